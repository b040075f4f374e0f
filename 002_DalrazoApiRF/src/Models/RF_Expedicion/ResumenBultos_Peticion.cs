/*
 * Request for a package summary with the same order, delivery note, mode, vehicle, package,
 * weight, label and line fields as Expedir_Peticion, but without the printing options; no field is
 * validated.
 */
namespace Dalrazo.Api.RF.Models.RF_Expedicion
{
    public class ResumenBultos_Peticion
    {
        public string EMPGRUPO_COD { get; set; }
        public string EMP_COD { get; set; }
        public string GGPEDTIP_COD { get; set; }
        public int N_PEDIDO { get; set; }
        public string GGALBTIP_COD { get; set; }
        /// <summary>
        /// Null when no delivery note number is sent.
        /// </summary>
        public int? N_ALBARAN { get; set; }
        public string GGMENVIO_COD { get; set; }
        public string GGVEHICULO_COD { get; set; }
        public int N_BULTOS { get; set; }
        public Bulto[] Bultos { get; set; }
        public decimal PESO { get; set; }
        public int N_ETIQUETAS { get; set; }
        public Linea[] Lineas { get; set; }
        public class Linea
        {
            public int N_LIN { get; set; }
            public decimal C_UNI1 { get; set; }
            public decimal? C_UNI2 { get; set; }
            /// <summary>
            /// Each line can break its quantity down by GAUBIC_COD and LOTE.
            /// </summary>
            public DetalleLinea[] Detalles { get; set; }
        }
        public class DetalleLinea
        {
            public string GAUBIC_COD { get; set; }
            public string LOTE { get; set; }
            public decimal C_UNI1 { get; set; }
            public decimal? C_UNI2 { get; set; }
        }
        public class Bulto
        {
            public int? N_BULTO { get; set; }
            public string GVPALLETIP_COD { get; set; }
            public string GAART_COD { get; set; }
            public string GAART_DESCRIP { get; set; }
            public decimal C_UNI1 { get; set; }
            /// <summary>
            /// A plain int here, whereas Expedir_Peticion.Bulto uses int?, so a package with no
            /// line number carries 0.
            /// </summary>
            public int GGPEDLIN_N_LIN { get; set; }

        }
    }
}
