namespace Dalrazo.Api.DocuWare.Atributos
{
    /// <summary>
    /// Da a las acciones de DocuWare la conexión a la base de datos; es el enlazador común <see cref="BdModelBinder"/>.
    /// </summary>
    public class ModelBinderBasesDatos : BdModelBinder { }
}
