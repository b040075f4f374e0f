using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;
using System.Web.Http.ModelBinding;

namespace Dalrazo.Api.Models
{
    /// <summary>
    /// Da a una acción las <see cref="Opciones"/> de la URL (opciones, $filter, $orderby, $top, $skip),
    /// comprobadas contra la tabla <c>{Acción}Config()</c> de su controlador: lo que la tabla no declara
    /// se rechaza con 400.
    /// </summary>
    public class OpcionesBinder : IModelBinder
    {
        public bool BindModel(HttpActionContext p_contexto, ModelBindingContext p_enlace)
        {
            var v_parametros = p_contexto.Request.GetQueryNameValuePairs().ToLookup(p_par => p_par.Key, p_par => p_par.Value, StringComparer.OrdinalIgnoreCase);
            var v_opciones = new Opciones();

            var v_propiedades = v_parametros["opciones"].SelectMany(Opciones.Dividir).ToList();
            if (v_propiedades.Count > 0) v_opciones.Propiedades = v_propiedades;

            var v_filtros = string.Join(" and ", v_parametros["$filter"].Where(p_filtro => !string.IsNullOrWhiteSpace(p_filtro)).Select(p_filtro => $"({p_filtro})"));
            if (v_filtros.Length > 0) v_opciones.Filtros = v_filtros;

            var v_orden = v_parametros["$orderby"].SelectMany(Opciones.Dividir)
                .Select(p_campo => p_campo.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                .Select(p_partes => new Ordenar
                {
                    Campo = p_partes[0],
                    Descendente = p_partes.Length > 1 && p_partes[1].Equals("desc", StringComparison.OrdinalIgnoreCase)
                }).ToArray();
            if (v_orden.Length > 0) v_opciones.Orden = v_orden;

            var v_desde = Numero(p_contexto, v_parametros["$skip"].LastOrDefault(), "$skip");
            var v_cantidad = Numero(p_contexto, v_parametros["$top"].LastOrDefault(), "$top");
            if (v_desde != null || v_cantidad != null) v_opciones.Pagina = new MarcarPagina { Desde = v_desde, Cantidad = v_cantidad };

            Comprobar(p_contexto, v_opciones);
            p_enlace.Model = v_opciones;
            return true;
        }

        private static int? Numero(HttpActionContext p_contexto, string p_valor, string p_nombre)
        {
            if (string.IsNullOrWhiteSpace(p_valor)) return null;
            if (int.TryParse(p_valor, out var v_numero) && v_numero >= 0) return v_numero;
            throw Rechazo(p_contexto, $"'{p_nombre}' debe ser un número entero no negativo");
        }

        /// <summary>
        /// La tabla de la acción: el método estático {Acción}Config() de su controlador, o null si no tiene.
        /// </summary>
        public static TablaFiltros Tabla(HttpActionDescriptor p_accion)
        {
            var v_metodo = p_accion.ControllerDescriptor.ControllerType.GetMethod(p_accion.ActionName + "Config",
                BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase, null, Type.EmptyTypes, null);
            return v_metodo?.Invoke(null, null) as TablaFiltros;
        }

        /// <summary>
        /// Rechaza la petición si las opciones piden algo que la tabla de la acción no declara.
        /// </summary>
        public static void Comprobar(HttpActionContext p_contexto, Opciones p_opciones)
        {
            if (p_opciones == null || (p_opciones.Propiedades == null && p_opciones.Filtros == null && p_opciones.Orden == null)) return;
            var v_tabla = Tabla(p_contexto.ActionDescriptor);
            var v_error = v_tabla == null ? "Esta petición no admite opciones, filtros ni orden" : v_tabla.Comprobar(p_opciones);
            if (v_error != null) throw Rechazo(p_contexto, v_error);
        }

        private static HttpResponseException Rechazo(HttpActionContext p_contexto, string p_mensaje)
            => new HttpResponseException(p_contexto.Request.CreateResponse(HttpStatusCode.BadRequest, Resultado.EsError<object>(p_mensaje)));

        /// <summary>
        /// Registra el enlazador para los parámetros Opciones y la comprobación de las opciones que llegan
        /// en el cuerpo (<see cref="ConOpciones"/>).
        /// </summary>
        public static void Registrar(HttpConfiguration p_config)
        {
            p_config.BindParameter(typeof(Opciones), new OpcionesBinder());
            p_config.Filters.Add(new ComprobarOpcionesFilter());
        }

        private class ComprobarOpcionesFilter : ActionFilterAttribute
        {
            public override void OnActionExecuting(HttpActionContext p_contexto)
            {
                foreach (var v_argumento in p_contexto.ActionArguments.Values.OfType<ConOpciones>())
                    Comprobar(p_contexto, v_argumento.Opciones);
            }
        }
    }
}
