using Filtro;
using Dalrazo.Api.Documentacion;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Web.Http;
using System.Web.Http.ModelBinding;

namespace Dalrazo.Api.RF.Controllers
{
#pragma warning disable CA1707 // Elimina los caracteres de subrayado de los identificadores
    /// <summary>
    /// Funciones de los artículos
    /// </summary>
    [DocApp("RF", "RadioFrecuencia")]
    [LicenciaDalrazo("*CSLICRF_GRL", "*CSLICSGA_GRL")]
    public class RF_ArticuloController : ApiController
    {
        /// <summary>
        /// Obtiene los artículos a partir del código de barras
        /// </summary>
        /// <param name="p_conexion">Conexión a la base de datos</param>
        /// <param name="p_empresa">Empresa sobre la que se realiza la consulta</param>
        /// <param name="p_peticion">Parámetros generales enviados en la consulta</param>
        /// <returns>Resultado con los datos de los artículos</returns>
        [HttpGet]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<Articulo[]>))]
        public IHttpActionResult Articulos([ModelBinder(BinderType = typeof(ConexionModelBinder))] IDbConnection p_conexion, [FromUri] Empresa p_empresa, [FromUri] GetArticulos p_peticion)
        {
            // Only the company group is used from the company parameters. OPCION is optional and
            // is passed on as received, null included.
            var r = CodigoBarras.DameArticulo(p_conexion, p_empresa.EMPGRUPO_COD, p_peticion.CODIGOBARRAS, p_peticion.OPCION);
            // Crear builds the response directly from whatever result DameArticulo returns.
            return ResultadoActionResult.Crear(this, r);
        }

        /// <summary>
        /// Parámetros de cara a obtener los artículos por código de barras
        /// </summary>
        public class GetArticulos
        {
            /// <summary>
            /// Código de barras a consultar
            /// </summary>
            [Required(ErrorMessage = "Se debe indicar un código de barras")]
            public string CODIGOBARRAS { get; set; }

            /// <summary>
            /// Opciones disponibles para esta consulta
            /// </summary>
            public string OPCION { get; set; }
        }
    }
#pragma warning restore CA1707 // Elimina los caracteres de subrayado de los identificadores
}
