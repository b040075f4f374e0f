/*
 * Defines the request and response for stock held at one location code. The request needs company
 * group, company and location code, and [Required] fails on any of them that is null, empty or
 * whitespace. The response holds that code plus an array of rows. Each row names an article, its
 * description and lot, and carries nullable second-unit quantities. Constructors fix every value.
 */
using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using System.Web.Http;

namespace Dalrazo.Api.RF.Models.RF_Consultas
{
    public class ExistenciasUbicacion_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una ubicación")]
        public string GAUBIC_COD { get; set; }
    }

    public class ExistenciasUbicacion_Respuesta
    {
        public string GAUBIC_COD { get; private set; }
        /// <summary>
        /// Holds the caller's array reference; a null or empty array is kept as given.
        /// </summary>
        public DetalleExistencias[] Existencias { get; private set; }

        public ExistenciasUbicacion_Respuesta(string p_gaubic_cod,
                                              DetalleExistencias[] p_existencias)
        {
            GAUBIC_COD = p_gaubic_cod;
            Existencias = p_existencias;
        }

        /// <summary>
        /// Each row names an article and lot; the location code is held once on the parent rather
        /// than in each row.
        /// </summary>
        public class DetalleExistencias
        {
            public string GAART_COD { get; private set; }
            public string GAART_DESCRIP { get; private set; }
            public string LOTE { get; private set; }
            public decimal C_UNI1 { get; private set; }
            /// <summary>
            /// Second-unit quantity and reservation may be null; the first-unit ones always hold a
            /// decimal.
            /// </summary>
            public decimal? C_UNI2 { get; private set; }
            public decimal C_RESER1 { get; private set; }
            public decimal? C_RESER2 { get; private set; }

            public DetalleExistencias(string p_gaart_cod, 
                                      string p_gaart_descrip, 
                                      string p_lote, 
                                      decimal p_c_uni1, 
                                      decimal? p_c_uni2, 
                                      decimal p_c_reser1, 
                                      decimal? p_c_reser2)
            {
                GAART_COD = p_gaart_cod;
                GAART_DESCRIP = p_gaart_descrip;
                LOTE = p_lote;
                C_UNI1 = p_c_uni1;
                C_UNI2 = p_c_uni2;
                C_RESER1 = p_c_reser1;
                C_RESER2 = p_c_reser2;
            }
        }
    }
}
