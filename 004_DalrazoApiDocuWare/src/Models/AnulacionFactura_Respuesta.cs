namespace Dalrazo.Api.DocuWare.Models
{
    /// <summary>
    /// Result of an invoice cancellation. This class has no access modifier, so it is internal to
    /// its assembly.
    /// </summary>
    class AnulacionFactura_Respuesta
    {
        /// <summary>
        /// Despliega si se ha reversado correctamente o no - No se anula si no existe en la tabla de rectificación
        /// </summary>
        public string ESTADO { get; private set; }

        /// <summary>
        /// Constructeur AnulacionFactura_Respuesta 
        /// </summary>
        public AnulacionFactura_Respuesta(string p_estado)
        {
            // The status is fixed here and cannot change afterwards.
            this.ESTADO = p_estado;

        }
    }
}
