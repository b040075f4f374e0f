/*
 * Defines requests that look up an order by a read value and an article by code, plus their
 * replies. The order reply carries the GGCLIPR code and name, order type and number, and an array
 * of lines. Each line holds an article code, a description and a first-unit quantity. Both request
 * classes require company group and company, and [Required] rejects null, empty or whitespace
 * strings. Constructors fix the reply values, except Lineas, whose setter is public.
 */
using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using System.Web.Http;
namespace Dalrazo.Api.RF.Models.RF_Etiquetas
{
    public class Pedido_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar un pedido")]
        public string LECTURA_PEDIDO { get; set; }
    }

    public class Articulo_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar un artículo")]
        public string GAART_COD { get; set; }
    }

    public class Pedido_Respuesta
    {
        public int GGCLIPR_COD { get; private set; }
        public string GGCLIPR_NOMBRE { get; private set; }
        public string GGPEDTIP_COD { get; private set; }
        public int N_PEDIDO { get; private set; }

        /// <summary>
        /// Its public setter lets any holder replace the line array after construction, unlike the
        /// other members.
        /// </summary>
        public Linea[] Lineas { get; set; }

        public Pedido_Respuesta(int p_ggclipr_cod,
                                string p_ggclipr_nombre,
                                string p_ggpedtip_cod,
                                int p_n_pedido,
                                Pedido_Respuesta.Linea[] p_lineas)
        {
            GGCLIPR_COD = p_ggclipr_cod;
            GGCLIPR_NOMBRE = p_ggclipr_nombre;
            GGPEDTIP_COD = p_ggpedtip_cod;
            N_PEDIDO = p_n_pedido;

            Lineas = p_lineas;
        }

        public class Linea
        {
            public string GAART_COD { get; private set; }
            public string GAART_DESCRIP { get; private set; }
            public decimal C_UNI1 { get; private set; }

            /// <summary>
            /// The argument p_c_unid1 is stored in C_UNI1, a non-nullable decimal, so every line
            /// has a quantity.
            /// </summary>
            public Linea(string p_gaart_cod,
                         string p_gaart_descrip,
                         decimal p_c_unid1)
            {
                GAART_COD = p_gaart_cod;
                GAART_DESCRIP = p_gaart_descrip;
                C_UNI1 = p_c_unid1;
            }
        }
    }

    /// <summary>
    /// Same shape as Articulos_Respuesta, but a distinct type.
    /// </summary>
    public class Articulo_Respuesta
    {
        public string COD { get; private set; }
        public string DESCRIP { get; private set; }

        public Articulo_Respuesta(string p_cod, string p_descrip)
        {
            COD = p_cod;
            DESCRIP = p_descrip;
        }
    }
}
