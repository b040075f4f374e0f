/*
 * Carries an article's stock totals and per-row detail as a read-only result: every value enters
 * through a constructor, and private setters prevent later reassignment. It matches
 * ExistenciasArticulo_Respuesta field for field, but the two classes and their nested row classes
 * are separate types.
 */
namespace Dalrazo.Api.RF.Models.RF_Consultas
{
    public class ExistenciasArticulo_Resultado
    {
        public string GAART_COD { get; private set; }
        public string GAART_DESCRIP { get; private set; }
        public decimal C_EXIST1 { get; private set; }
        /// <summary>
        /// Second-unit totals are nullable; the first-unit totals always hold a decimal.
        /// </summary>
        public decimal? C_EXIST2 { get; private set; }
        public decimal C_EXIST1_ALMAGRU { get; private set; }
        public decimal? C_EXIST2_ALMAGRU { get; private set; }

        /// <summary>
        /// Stores the passed array reference unchanged, so a null argument leaves this property
        /// null.
        /// </summary>
        public DetalleExistencias[] Existencias { get; private set; }

        public ExistenciasArticulo_Resultado(string p_gaart_cod, string p_gaart_descrip, decimal p_c_exist1, decimal? p_c_exist2, decimal p_c_exist1_almagru, decimal? p_c_exist2_almagru, ExistenciasArticulo_Resultado.DetalleExistencias[] p_existencias)
        {
            GAART_COD = p_gaart_cod;
            GAART_DESCRIP = p_gaart_descrip;
            C_EXIST1 = p_c_exist1;
            C_EXIST2 = p_c_exist2;
            C_EXIST1_ALMAGRU = p_c_exist1_almagru;
            C_EXIST2_ALMAGRU = p_c_exist2_almagru;

            Existencias = p_existencias;
        }

        /// <summary>
        /// One detail row: C_UNI2 and C_RESER2 may be null, while C_UNI1 and C_RESER1 always have a
        /// value.
        /// </summary>
        public class DetalleExistencias
        {
            public string GAUBIC_COD { get; private set; }
            public string LOTE { get; private set; }
            public decimal C_UNI1 { get; private set; }
            public decimal? C_UNI2 { get; private set; }
            public decimal C_RESER1 { get; private set; }
            public decimal? C_RESER2 { get; private set; }

            public DetalleExistencias(string p_gaubic_cod, string p_lote, decimal p_c_uni1, decimal? p_c_uni2, decimal p_c_reser1, decimal? p_c_reser2)
            {
                GAUBIC_COD = p_gaubic_cod;
                LOTE = p_lote;
                C_UNI1 = p_c_uni1;
                C_UNI2 = p_c_uni2;
                C_RESER1 = p_c_reser1;
                C_RESER2 = p_c_reser2;
            }
        }
    }
}
