namespace Dalrazo.Api.TCH.Models.TCH_Organizador
{
    /// <summary>
    /// Organizador_EliminarActa
    /// </summary>
    public class Organizador_EliminarActa
    {
        /// <summary>
        /// Código del tipo de mensaje
        /// </summary>
        public string USRTMENSA_COD { get; set; }

        /// <summary>
        /// Número de informe.
        /// </summary>
        public int? N_INFORME { get; set; }

        /// <summary>
        /// Número de secuencia.
        /// </summary> 
        public int? N_SEQ { get; set; }

        /// <summary>
        /// Opción de borrado.
        /// </summary> 
        public string OPCION { get; set; }
    }
}
