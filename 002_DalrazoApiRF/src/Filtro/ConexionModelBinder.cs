namespace Filtro
{
    /// <summary>
    /// Nombre con el que las consultas de RF piden la conexión a la base de datos: es el enlazador de Dalrazo.Api.
    /// </summary>
    public class ConexionModelBinder : Dalrazo.Api.BdModelBinder { }
}
