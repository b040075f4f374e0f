/*
 * Internal response row with private setters, filled once by the constructor. The p_xxclatip_
 * arguments feed CLATIP_COD and CLATIP_DESCRIP, F_BAJA is a nullable DateTime copied unchanged,
 * and DEFECTO_SN stays a raw string.
 */
using System;

namespace Dalrazo.Api.Models.TCH_Clasificaciones
{
    internal class Valores_Respuesta
    {
        public string CLATIP_COD { get; private set; }
        public string CLATIP_DESCRIP { get; private set; }
        public string COD { get; private set; }
        public string DESCRIP { get; private set; }
        public DateTime? F_BAJA { get; private set; }
        public string DEFECTO_SN { get; private set; }

        public Valores_Respuesta(string p_xxclatip_cod, string p_xxclatip_descrip, string p_cod, string p_descrip, DateTime? f_baja, string p_defecto_sn )
        {
            CLATIP_COD = p_xxclatip_cod;
            CLATIP_DESCRIP = p_xxclatip_descrip;
            COD = p_cod;
            DESCRIP = p_descrip;
            F_BAJA = f_baja;
            DEFECTO_SN = p_defecto_sn;
        }
    }
}
