namespace Dalrazo.Api.Models.TCH_Encuestas
{
    /// <summary>
    /// Respuesta al POST de carga de fotos de una gestión de campaña en una encuesta
    /// </summary>
    public class Post_Fotos_Respuesta
    {
    }
}
