/*
 * Carries a delivery note's group, company, type and number, an optional date, and per-line
 * quantities with an optional second quantity; none of the fields is validated.
 */
using System;

namespace Dalrazo.Api.RF.Models.RF_Expedicion
{
    public class ResumenBultosAlbaranPendiente_Peticion
    {
        public string EMPGRUPO_COD { get; set; }
        public string EMP_COD { get; set; }
        public string GGALBTIP_COD { get; set; }
        public int N_ALBARAN { get; set; }
        public DateTime? F_ALBARAN { get; set; }
        public Linea[] Lineas { get; set; }
        public class Linea
        {
            public int N_LIN { get; set; }
            public decimal C_UNI1 { get; set; }
            public decimal? C_UNI2 { get; set; }
        }
    }
}
