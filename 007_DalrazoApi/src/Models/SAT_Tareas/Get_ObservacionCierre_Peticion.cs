namespace Dalrazo.Api.Models.SAT_Tareas
{
    /// <summary>
    /// Encapsula las peticiones a la API para realizar una petición GET y obtener las observaciones de cierre de una OF
    /// </summary>
    public class Get_ObservacionCierre_Peticion
    {
        /// <summary>
        /// None of these fields has a Required attribute, so null values must be handled by whoever
        /// reads them.
        /// </summary>
        public string EMPGRUPO_COD { get; set; }

        public string EMP_COD { get; set; }

        public string SATTIP_COD { get; set; }

        public int? N_ORDEN { get; set; }
    }
}
