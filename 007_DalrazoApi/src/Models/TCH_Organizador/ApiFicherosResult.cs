namespace Dalrazo.Api.Models.TCH_Organizador
{
    /// <summary>
    /// Objeto de la respuesta de la API de ficheros (url_api_ficheros) al guardar un documento; de ella
    /// solo se mira si fue Ok.
    /// </summary>
    public class ApiFicherosResult
    {
    }
}
