/*
 * Describes one order: its header (type, number, remarks, shipping mode, vehicle, client), display
 * flags, the delivery notes listed for it, and its order lines, each line carrying its stock
 * entries. Data comes in through constructors, with Lineas nesting Existencias and Albaranes
 * alongside. Most properties have private setters, while three flags remain publicly settable.
 */
#region using
using System;
using System.Web;
#endregion
namespace Dalrazo.Api.RF.Models.RF_Expedicion
{
    public class Pedido_Respuesta
    {
        #region Properties
        public string GGPEDTIP_COD { get; private set; }
        public int N_PEDIDO { get; private set; }
        public string OBSER { get; private set; }
        public string GGMENVIO_COD { get; private set; }
        public string GGMENVIO_DESCRIP { get; private set; }
        public string GGVEHICULO_COD { get; private set; }
        public string GGVEHICULO_DESCRIP { get; private set; }
        public int? GGCLIPR_COD { get; private set; }
        public string GGCLIPR_NOMBRE { get; private set; }
        /// <summary>
        /// MostrarAlbaranValorado and AlbaranValorado are separate flags, each passed in by the
        /// constructor; nothing in the class ties one to the other.
        /// </summary>
        public bool MostrarAlbaranValorado { get; private set; }
        public bool AlbaranValorado { get; private set; }
        /// <summary>
        /// A string rather than a bool, filled from the constructor parameter
        /// p_mostrarUbicacionDefLotes.
        /// </summary>
        public string MostrarUbicDefDetLotes { get; private set; }
        public Albaran[] Albaranes { get; private set; }
        public Linea[] Lineas { get; private set; }
        /// <summary>
        /// Unlike the properties above, these three flags have public setters, so they can be
        /// changed after construction or set after the parameterless constructor.
        /// </summary>
        public bool BultosPorLinea { get; set; }
        public bool DatosEnvioInicial { get; set; }
        public bool PermitirSuperarCantPedido { get; set; }
        #endregion Properties

        #region Constructors
        /// <summary>
        /// Leaves every property at its default: null strings and arrays, 0 for N_PEDIDO, null for
        /// GGCLIPR_COD and false for the flags.
        /// </summary>
        public Pedido_Respuesta()
        {
        }
        /// <summary>
        /// Assigns all seventeen properties from the seventeen parameters; the arrays are stored as
        /// passed, so a null Albaranes or Lineas stays null.
        /// </summary>
        public Pedido_Respuesta(string p_ggpedtip_cod, int p_n_pedido, string p_obser, string p_ggmenvio_cod, string p_ggmenvio_descrip, string p_ggvehiculo_cod, string p_ggvehiculo_descrip, int? p_ggclipr_cod, string p_ggclipr_nombre, bool p_mostrarAlbaranValorado, bool p_albaranValorado, string p_mostrarUbicacionDefLotes, Albaran[] p_albaranes, Linea[] p_lineas, bool p_bultosPorLinea, bool p_datosEnvioInicial, bool p_permitirSuperarCantPedido)
        {
            this.GGPEDTIP_COD = p_ggpedtip_cod;
            this.N_PEDIDO = p_n_pedido;
            this.OBSER = p_obser;
            this.GGMENVIO_COD = p_ggmenvio_cod;
            this.GGMENVIO_DESCRIP = p_ggmenvio_descrip;
            this.GGVEHICULO_COD = p_ggvehiculo_cod;
            this.GGVEHICULO_DESCRIP = p_ggvehiculo_descrip;
            this.GGCLIPR_COD = p_ggclipr_cod;
            this.GGCLIPR_NOMBRE = p_ggclipr_nombre;
            this.MostrarAlbaranValorado = p_mostrarAlbaranValorado;
            this.AlbaranValorado = p_albaranValorado;
            this.MostrarUbicDefDetLotes = p_mostrarUbicacionDefLotes;
            this.Albaranes = p_albaranes;
            this.Lineas = p_lineas;
            this.BultosPorLinea = p_bultosPorLinea;
            this.DatosEnvioInicial = p_datosEnvioInicial;
            this.PermitirSuperarCantPedido = p_permitirSuperarCantPedido;
        }
        #endregion Constructors

        #region Nested classes
        /// <summary>
        /// One delivery note listed for the order: its type, number, date and state code, fixed at
        /// construction.
        /// </summary>
        public class Albaran
        {
            public string GGALBTIP_COD { get; private set; }
            public int N_ALBARAN { get; private set; }
            public DateTime F_ALBARAN { get; private set; }
            public string GGESTADO_COD { get; private set; }
            public Albaran(string p_ggalbtip_cod, int p_n_albaran, DateTime p_f_albaran, string p_ggestado_cod)
            {
                this.GGALBTIP_COD = p_ggalbtip_cod;
                this.N_ALBARAN = p_n_albaran;
                this.F_ALBARAN = p_f_albaran;
                this.GGESTADO_COD = p_ggestado_cod;
            }
        }
        /// <summary>
        /// An order line: article code and descriptions, GAALMNOM_COD, quantities C_PDTE and
        /// optional C_PDTE2, lot and location flags held as strings, a default location, an untyped
        /// DATOS_DERIVADOS object, RECORRIDO and the stock entries.
        /// </summary>
        public class Linea
        {
            public int N_LIN { get; private set; }
            public string GAART_COD { get; private set; }
            public string DESCRIP { get; private set; }
            public string GAART_DESCRIP { get; private set; }
            public string GAALMNOM_COD { get; private set; }
            public decimal C_PDTE { get; private set; }
            public decimal? C_PDTE2 { get; private set; }
            public string GAART_LOTES_SN { get; private set; }
            public string GAART_UBIC_SN { get; private set; }
            public string GAUBIC_DEF { get; private set; }
            /// <summary>
            /// Typed as object, so its shape is whatever the caller passes to the constructor.
            /// </summary>
            public object DATOS_DERIVADOS { get; private set; }
            public string RECORRIDO { get; private set; }
            public Existencias[] Existencias { get; private set; }
            /// <summary>
            /// The parameterless constructor leaves every property at its default, with Existencias
            /// null.
            /// </summary>
            public Linea() { }
            /// <summary>
            /// Parameter order differs from property order: the article description comes before
            /// DESCRIP, and the location flag before the lot flag. For example, (1, "A1",
            /// articleText, lineText, ...) sets GAART_DESCRIP to articleText and DESCRIP to
            /// lineText.
            /// </summary>
            public Linea(int p_n_lin, string p_gaart_cod, string p_gaart_descrip, string p_descrip, string p_gaalmnom_cod, decimal p_c_pdte, decimal? p_c_pdte2, string p_gaart_ubic_sn, string p_gaart_lotes_sn, Existencias[] p_existencias, string p_gaubic_def, object p_datos_derivados, string p_recorrido)
            {
                this.N_LIN = p_n_lin;
                this.GAART_COD = p_gaart_cod;
                this.GAART_DESCRIP = p_gaart_descrip; ;
                this.DESCRIP = p_descrip;
                this.GAALMNOM_COD = p_gaalmnom_cod;
                this.C_PDTE = p_c_pdte;
                this.C_PDTE2 = p_c_pdte2;
                this.GAART_LOTES_SN = p_gaart_lotes_sn;
                this.GAART_UBIC_SN = p_gaart_ubic_sn;
                this.Existencias = p_existencias;
                this.GAUBIC_DEF = p_gaubic_def;
                this.DATOS_DERIVADOS = p_datos_derivados;
                this.RECORRIDO = p_recorrido;
            }
        }
        /// <summary>
        /// One stock entry of a line: location, lot, two quantities, the F_CADUCIDAD date, an
        /// untyped per-lot object and two optional C_RESFIRM quantities.
        /// </summary>
        public class Existencias
        {
            public string GAUBIC_COD { get; private set; }
            public string LOTE { get; private set; }
            public decimal C_UNI1 { get; private set; }
            public decimal? C_UNI2 { get; private set; }
            /// <summary>
            /// Nullable, yet the full constructor takes a non-nullable DateTime, so it is null only
            /// after the parameterless constructor.
            /// </summary>
            public DateTime? F_CADUCIDAD { get; private set; }
            public object DATOS_DERIVADOS_LOTE { get; private set; }
            public decimal? C_RESFIRM1 { get; private set; }
            public decimal? C_RESFIRM2 { get; private set; }
            public Existencias() { }
            public Existencias(string p_gaubic_cod, string p_lote, decimal p_c_uni1, decimal? p_c_uni2, DateTime p_f_caducidad, object p_datosDerivadosLote, decimal? p_c_resfirm1, decimal? p_c_resfirm2)
            {
                this.GAUBIC_COD = p_gaubic_cod;
                this.LOTE = p_lote;
                this.C_UNI1 = p_c_uni1;
                this.C_UNI2 = p_c_uni2;
                this.F_CADUCIDAD = p_f_caducidad;
                this.DATOS_DERIVADOS_LOTE = p_datosDerivadosLote;
                this.C_RESFIRM1 = p_c_resfirm1;
                this.C_RESFIRM2 = p_c_resfirm2;
            }
        }
        #endregion Nested classes
    }
}
