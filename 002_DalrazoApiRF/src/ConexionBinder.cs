namespace Dalrazo.Api.RF
{
    /// <summary>
    /// Nombre con el que los controladores de RF piden la conexión a la base de datos: es el enlazador de Dalrazo.Api.
    /// </summary>
    public class ConexionBinder : BdModelBinder { }
}
