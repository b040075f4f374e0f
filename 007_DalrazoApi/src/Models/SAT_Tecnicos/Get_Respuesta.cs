/*
 * Result row pairing three settable identifying strings with a nested VisitasTecnico summary that
 * is fixed once constructed, since Visitas and every property of VisitasTecnico have private
 * setters. Both constructors copy their arguments unchanged, and p_visitas may be null.
 */
using System;


namespace Dalrazo.Api.Models.SAT_Tecnicos
{
    /// <summary>
    /// Encapsula y formatea la respuesta del servidor
    /// </summary>
    public class Get_Respuesta
    {
        public string COD { get; set; }

        public string NOMBRE { get; set; }

        public string USRNOM_COD { get; set; }

        public VisitasTecnico Visitas { get; private set; }

        public Get_Respuesta(string p_cod, string p_nombre, string USRNOM_COD, VisitasTecnico p_visitas)
        {
            COD = p_cod;
            NOMBRE = p_nombre;
            this.USRNOM_COD = USRNOM_COD;
            Visitas = p_visitas;
        }

        public class VisitasTecnico
        {
            /// <summary>
            /// N_VISI_TOTAL is a plain int while the other four visit fields are nullable, so a
            /// count of 0 can sit beside null last-visit details.
            /// </summary>
            public int N_VISI_TOTAL { get; private set; }

            public DateTime? F_VISI_ULT  { get; private set; }

            public int? N_INFORME_VISI_ULT { get; private set; }

            public string USRNOM_VISI_ULT { get; private set; }

            public string DESCRIPTOR_VISI_ULT { get; private set; }

            public VisitasTecnico(int p_n_visi_total, DateTime? p_f_visi_ult, int? p_n_informe_visi_ult, string p_usrnom_visi_ult, string p_descriptor_visi_ult)
            {
                N_VISI_TOTAL = p_n_visi_total;
                F_VISI_ULT = p_f_visi_ult;
                N_INFORME_VISI_ULT = p_n_informe_visi_ult;
                USRNOM_VISI_ULT = p_usrnom_visi_ult;
                DESCRIPTOR_VISI_ULT = p_descriptor_visi_ult;
            }

        }


    }






}
