namespace Dalrazo.Api.RF
{
    /// <summary>
    /// Otro nombre con el que los controladores de RF piden la conexión a la base de datos: es el enlazador de Dalrazo.Api.
    /// </summary>
    public class ParamConnModelBinder : BdModelBinder { }
}
