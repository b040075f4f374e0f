/*
 * Groups a client's order lines: client code and name, remarks, a BultosPorLinea flag, and a flat
 * array of lines. Each line names its own order type and number, so lines from several orders can
 * sit in one response. Each line also carries its stock entries, reduced to location, lot and
 * quantities.
 */
#region using
using System.Web;
#endregion
namespace Dalrazo.Api.RF.Models.RF_Expedicion
{
    public class PedidosCliente_Respuesta
    {
        #region Properties
        public int GGCLIPR_COD { get; private set; }
        public string GGCLIPR_NOMBRE { get; private set; }
        public string OBSER { get; private set; }
        public Linea[] Lineas { get; private set; }
        /// <summary>
        /// The only publicly settable property, so it can be set after either constructor.
        /// </summary>
        public bool BultosPorLinea { get; set; }
        #endregion Properties

        #region Constructors
        /// <summary>
        /// Leaves the client code at 0, the strings and Lineas null, and the flag false.
        /// </summary>
        public PedidosCliente_Respuesta()
        {
        }
        public PedidosCliente_Respuesta(int p_ggclipr_cod, string p_ggclipr_nombre, string p_obser, Linea[] p_lineas, bool p_bultosPorLinea)
        {
            this.GGCLIPR_COD = p_ggclipr_cod;
            this.GGCLIPR_NOMBRE = p_ggclipr_nombre;
            this.OBSER = p_obser;
            this.Lineas = p_lineas;
            this.BultosPorLinea = p_bultosPorLinea;
        }
        #endregion Constructors

        #region Nested classes
        /// <summary>
        /// Like Pedido_Respuesta.Linea but without default location, derived data or RECORRIDO, and
        /// with GGPEDTIP_COD and N_PEDIDO so each line identifies its order.
        /// </summary>
        public class Linea
        {
            public string GGPEDTIP_COD { get; private set; }
            public int N_PEDIDO { get; private set; }
            public int N_LIN { get; private set; }
            public string GAART_COD { get; private set; }
            public string DESCRIP { get; private set; }
            public string GAART_DESCRIP { get; private set; }
            public string GAALMNOM_COD { get; private set; }
            public decimal C_PDTE { get; private set; }
            public decimal? C_PDTE2 { get; private set; }
            public string GAART_LOTES_SN { get; private set; }
            public string GAART_UBIC_SN { get; private set; }
            public Existencias[] Existencias { get; private set; }
            /// <summary>
            /// The parameterless constructor leaves all properties at their defaults, with
            /// Existencias null.
            /// </summary>
            public Linea() { }
            /// <summary>
            /// As in Pedido_Respuesta.Linea, the article description precedes DESCRIP and the
            /// location flag precedes the lot flag in the parameters, unlike the property order.
            /// </summary>
            public Linea(string p_ggpedtip_cod, int p_n_pedido, int p_n_lin, string p_gaart_cod, string p_gaart_descrip, string p_descrip, string p_gaalmnom_cod, decimal p_c_pdte, decimal? p_c_pdte2, string p_gaart_ubic_sn, string p_gaart_lotes_sn, Existencias[] p_existencias)
            {
                this.GGPEDTIP_COD = p_ggpedtip_cod;
                this.N_PEDIDO = p_n_pedido;
                this.N_LIN = p_n_lin;
                this.GAART_COD = p_gaart_cod;
                this.GAART_DESCRIP = p_gaart_descrip;
                this.DESCRIP = p_descrip;
                this.GAALMNOM_COD = p_gaalmnom_cod;
                this.C_PDTE = p_c_pdte;
                this.C_PDTE2 = p_c_pdte2;
                this.GAART_LOTES_SN = p_gaart_lotes_sn;
                this.GAART_UBIC_SN = p_gaart_ubic_sn;
                this.Existencias = p_existencias;
            }
        }
        /// <summary>
        /// A stock entry reduced to location, lot and two quantities; the second quantity may be
        /// null.
        /// </summary>
        public class Existencias
        {
            public string GAUBIC_COD { get; private set; }
            public string LOTE { get; private set; }
            public decimal C_UNI1 { get; private set; }
            public decimal? C_UNI2 { get; private set; }
            public Existencias() { }
            public Existencias(string p_gaubic_cod, string p_lote, decimal p_c_uni1, decimal? p_c_uni2)
            {
                this.GAUBIC_COD = p_gaubic_cod;
                this.LOTE = p_lote;
                this.C_UNI1 = p_c_uni1;
                this.C_UNI2 = p_c_uni2;
            }
        }
        #endregion Nested classes

    }
}
