namespace Dalrazo.Api.DocuWare.Models
{
    /// <summary>
    /// Result of a journal entry cancellation.
    /// </summary>
    public class AnulacionAsiento_Respuesta
    {
        /// <summary>
        /// Despliega si se ha reversado correctamente o no - No se anula si no existe en la tabla de rectificación
        /// </summary>
        public string ESTADO { get; private set; }

        /// <summary>
        /// Constructeur AnulacionAsiento_Respuesta 
        /// </summary>
        public AnulacionAsiento_Respuesta(string p_estado)
        {
            // ESTADO has a private setter, so the status given here is the only value it ever
            // holds.
            this.ESTADO = p_estado;

        }


    }
}
