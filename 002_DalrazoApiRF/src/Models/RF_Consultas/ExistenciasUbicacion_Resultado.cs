/*
 * Holds a location's stock rows as a read-only result, matching ExistenciasUbicacion_Respuesta
 * field for field. Values enter only through constructors. The two classes and their nested rows
 * are distinct types, so converting between them means copying each field.
 */
namespace Dalrazo.Api.RF.Models.RF_Consultas
{
    public class ExistenciasUbicacion_Resultado
    {
        public string GAUBIC_COD { get; private set; }
        /// <summary>
        /// Keeps the passed array reference; the private setter blocks reassignment but not edits
        /// to its elements.
        /// </summary>
        public DetalleExistencias[] Existencias { get; private set; }

        public ExistenciasUbicacion_Resultado(string p_gaubic_cod,
                                              DetalleExistencias[] p_existencias)
        {
            GAUBIC_COD = p_gaubic_cod;
            Existencias = p_existencias;
        }

        public class DetalleExistencias
        {
            public string GAART_COD { get; private set; }
            public string GAART_DESCRIP { get; private set; }
            public string LOTE { get; private set; }
            public decimal C_UNI1 { get; private set; }
            /// <summary>
            /// C_UNI2 and C_RESER2 are nullable; C_UNI1 and C_RESER1 always carry a decimal.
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
