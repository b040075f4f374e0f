/*
 * Request to ship an order: it names the order, optionally the delivery note to use, the shipping
 * mode and vehicle, the package count and package list, weight, label count, and per-line
 * quantities broken down by GAUBIC_COD and LOTE, plus printing and copy options. Nothing here is
 * validated. Lineas nests Linea, which nests DetalleLinea, while Bultos is a flat list of Bulto.
 */
#region using
using System;
using System.Web;
#endregion
namespace Dalrazo.Api.RF.Models.RF_Expedicion
{
    public class Expedir_Peticion
    {
        #region Properties
        public string EMPGRUPO_COD { get; set; }
        public string EMP_COD { get; set; }
        public string GGPEDTIP_COD { get; set; }
        public int N_PEDIDO { get; set; }
        public string GGALBTIP_COD { get; set; }
        /// <summary>
        /// Null when no delivery note number is given; F_ALBARAN is likewise optional.
        /// </summary>
        public int? N_ALBARAN { get; set; }
        public DateTime? F_ALBARAN { get; set; }
        public string GGMENVIO_COD { get; set; }
        public string GGVEHICULO_COD { get; set; }
        public int N_BULTOS { get; set; }
        public Bulto[] Bultos { get; set; }
        public decimal PESO { get; set; }
        public int N_ETIQUETAS { get; set; }
        public virtual Linea[] Lineas { get; set; }
        public bool ImprimirEtiquetas { get; set; }
        public string OPCION_ETIQUETAS { get; set; }
        public bool? ImprimirValorado { get; set; }
        /// <summary>
        /// These nullable flags and N_COPIAS separate "not sent" (null) from an explicit false or
        /// zero.
        /// </summary>
        public bool? DejarPendiente { get; set; }
        public int? N_COPIAS { get; set; }
        public string ggmenvio_ped { get; set; }
        public string ggvehiculo_ped { get; set; }
        #endregion Properties

        #region Nested classes
        public class Linea
        {
            public int N_LIN { get; set; }
            public decimal C_UNI1 { get; set; }
            public decimal? C_UNI2 { get; set; }
            public virtual DetalleLinea[] Detalles { get; set; }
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
            /// <summary>
            /// The parameterless constructor lets a deserializer create a Bulto and then fill its
            /// settable properties.
            /// </summary>
            public Bulto() { }
            /// <summary>
            /// Sets every property in one call; the package number and order line number may be
            /// null.
            /// </summary>
            public Bulto(int? P_n_bulto, string P_gvpalletip_cod, string P_gaart_cod, string P_gaart_descrip, decimal P_c_uni1, int? p_ggpedlin_n_lin)
            {
                this.N_BULTO = P_n_bulto;
                this.GVPALLETIP_COD = P_gvpalletip_cod;
                this.GAART_COD = P_gaart_cod;
                this.GAART_DESCRIP = P_gaart_descrip;
                this.C_UNI1 = P_c_uni1;
                this.GGPEDLIN_N_LIN = p_ggpedlin_n_lin;
            }
            public int? N_BULTO { get; set; }
            public string GVPALLETIP_COD { get; set; }
            public string GAART_COD { get; set; }
            public string GAART_DESCRIP { get; set; }
            public decimal C_UNI1 { get; set; }
            public int? GGPEDLIN_N_LIN { get; set; }
        }
        #endregion Nested classes
    }
}
