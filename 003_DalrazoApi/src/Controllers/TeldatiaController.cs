/*
 * Answers two kinds of request, each inside a database transaction that UtilidadesBd.Ejecutar
 * hands to a delegate. GET Dato looks up a fixed lookup function by menu code and data name and
 * calls it with the request parameters. POST Post turns the body parameters into an ExpandoObject,
 * finds the ".ecs" template named by its "programa" member under the "ruta_plantillas" folder,
 * compiles it as a C# script and runs it with Globales. Compiled scripts are kept in the
 * process-wide MemoryCache, keyed by file path, and are recompiled when the file's last-write time
 * is newer. Templates can call Inserta on their globals to run other templates in the same
 * transaction.
 */
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Newtonsoft.Json;
using Dalrazo.Api.Models.Teldatia;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using System.Dynamic;
using System.Runtime.Caching;
using System.Configuration;
using System.Text;

namespace Dalrazo.Api.Controllers
{
    public class TeldatiaController : ApiController
    {
        #region Datos

        /// <summary>
        /// Keys have the form "menu/data name" and compare ignoring case, so "100107/PAISES_NOMBRE"
        /// finds the "100107/paises_nombre" entry. Each function reads its inputs through Valor, so
        /// a missing parameter reaches the database package as null.
        /// </summary>
        private static Dictionary<string, Func<IDbTransaction, string, string, IDictionary<string, object>, object>> funciones = new Dictionary<string, Func<IDbTransaction, string, string, IDictionary<string, object>, object>>(StringComparer.OrdinalIgnoreCase)
        {
            { "100107/rsocial_nombre", (p_transaccion, p_empgrupo_cod, p_emp_cod, p_parametros) => Bd.Rsocial_pkg.DAME_NOMBRE_RSOCIAL(p_transaccion, Valor(p_parametros, "rsocial_cod") as string, null) },
            { "100107/idiomas_descrip", (p_transaccion, p_empgrupo_cod, p_emp_cod, p_parametros) => Bd.Idiomas_pkg.DAME_DESCRIP(p_transaccion, Valor(p_parametros, "idiomas_cod") as string, (Funcion.Config)null) },
            { "100107/monedas_descrip", (p_transaccion, p_empgrupo_cod, p_emp_cod, p_parametros) => Bd.Monedas_pkg.DAME_DESCRIP(p_transaccion, Valor(p_parametros, "monedas_cod") as string, null) },
            { "100107/ggestado_descrip", (p_transaccion, p_empgrupo_cod, p_emp_cod, p_parametros) => Bd.Ggestado_pkg.DAME_DESCRIP(p_transaccion, "V", Valor(p_parametros, "ggestado_cod") as string, null) },
            { "100107/central_nombre", (p_transaccion, p_empgrupo_cod, p_emp_cod, p_parametros) => Bd.Ggclipr_pkg.DAME_NOMBRE_CLIENTE(p_transaccion, p_empgrupo_cod, "V", Valor(p_parametros, "central_cod") as int? ?? (int?)(Valor(p_parametros, "central_cod") as long?)) },
            { "100107/poblac_nombre", (p_transaccion, p_empgrupo_cod, p_emp_cod, p_parametros) => Bd.Poblac_pkg.DAME_NOMBRE_POBLAC(p_transaccion, Valor(p_parametros, "paises_cod") as string, Valor(p_parametros, "provi_cod") as string, Valor(p_parametros, "poblac_cod") as string, null) },
            { "100107/provi_nombre", (p_transaccion, p_empgrupo_cod, p_emp_cod, p_parametros) => Bd.Provi_pkg.DAME_NOMBRE_PROVI(p_transaccion, Valor(p_parametros, "paises_cod") as string, Valor(p_parametros, "provi_cod") as string, null) },
            { "100107/paises_nombre", (p_transaccion, p_empgrupo_cod, p_emp_cod, p_parametros) => Bd.Paises_pkg.DAME_NOMBRE_PAIS(p_transaccion, Valor(p_parametros, "paises_cod") as string, (Funcion.Config)null) },
            { "100107/usrnom_nombre", (p_transaccion, p_empgrupo_cod, p_emp_cod, p_parametros) => Bd.Usrnom_pkg.NOMBRE(p_transaccion, Valor(p_parametros, "usrnom_cod") as string, (string)null, (Funcion.Config)null) },
        };

        #endregion

        #region Estructuras

        /// <summary>
        /// Pairs a compiled script with the file's write time at compile, so Ejecuta can tell when
        /// the template on disk has changed.
        /// </summary>
        private class EntradaCache
        {
            public DateTime Fecha { get; private set; }
            public Script<object> Script { get; private set; }
            public EntradaCache(DateTime p_fecha, Script<object> p_script)
            {
                Fecha = p_fecha;
                Script = p_script;
            }
        }

        /// <summary>
        /// Globals type passed to CSharpScript.Create, so template code reads Transaccion,
        /// Parametros and Inserta as top-level names.
        /// </summary>
        public class Globales
        {
            public IDbTransaction Transaccion { get; private set; }
            public dynamic Parametros { get; private set; }
            public Globales(IDbTransaction p_transaccion, dynamic p_parametros)
            {
                Transaccion = p_transaccion;
                Parametros = p_parametros;
            }
            public dynamic Inserta(dynamic p_parametros)
            {
                // Runs the template named by the "fichero" member with the same transaction, so
                // nested templates commit or fail together with the caller. Its parameters go as
                // an ExpandoObject, as in Post, so it reads them by member name.
                return TeldatiaController.Inserta(p_parametros.fichero as string, ConvierteAObject(Dyn2Dict(p_parametros)), Transaccion);
            }
            /// <summary>
            /// Copies each property that TypeDescriptor reports for the object into a new
            /// dictionary under its own name, giving ConvierteAObject the input it expects.
            /// </summary>
            private Dictionary<string, object> Dyn2Dict(dynamic dynObj)
            {
                Dictionary<string, object> dictionary = new Dictionary<string, object>();
                foreach (PropertyDescriptor propertyDescriptor in TypeDescriptor.GetProperties(dynObj))
                {
                    object obj = propertyDescriptor.GetValue(dynObj);
                    dictionary.Add(propertyDescriptor.Name, obj);
                }
                return dictionary;
            }
        }

        #endregion

        #region Funciones

        [HttpGet]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<dynamic>))]
        public IHttpActionResult Dato([ModelBinder]IDbConnection p_conexion, [FromUri]Dato_Peticion p_peticion)
        {
            Func<IDbTransaction, string, string, IDictionary<string, object>, object> v_funcion;
            // For example, USMENU_COD "100107" and NOMBRE_DATO "paises_nombre" give the key
            // "100107/paises_nombre".
            var v_clave = p_peticion.USMENU_COD + "/" + p_peticion.NOMBRE_DATO;
            if (!funciones.TryGetValue(v_clave, out v_funcion))
                return ResultadoActionResult.EsError(this, "No es un nombre de función válida");
            // Checked before Ejecutar is called, so a request with no parameters never opens a
            // transaction.
            if (p_peticion.PARAMETROS == null)
                return ResultadoActionResult.EsError(this, "No hay parámetros");
            // The chosen function runs with the transaction from Ejecutar, and its object result
            // is wrapped by EsOk.
            var v_resultado = UtilidadesBd.Ejecutar<object>(p_conexion, p_transaccion => v_funcion(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.PARAMETROS));
            return ResultadoActionResult.EsOk(this, v_resultado);
        }

        [HttpPost]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<dynamic>))]
        public IHttpActionResult Post([ModelBinder]IDbConnection p_conexion, [FromBody]Post_Peticion p_peticion)
        {
            // Logs the raw parameters as JSON before any conversion.
            Trace.WriteLine("Peticion ---> " + JsonConvert.SerializeObject(p_peticion.PARAMETROS));

            // As an ExpandoObject, v_parametros.programa resolves by member name. If the body has
            // no "programa" key, that dynamic member access throws.
            dynamic v_parametros = ConvierteAObject(p_peticion.PARAMETROS);
            var v_resultado = ResultadoActionResult.EsOk(this, UtilidadesBd.Ejecutar<object>(p_conexion, p_transaccion => Inserta(v_parametros.programa as string, v_parametros, p_transaccion)));
            return v_resultado;
        }

        #endregion

        #region Utilidades

        /// <summary>
        /// Recursively turns nested Dictionary&lt;string, dynamic&gt; values into nested
        /// ExpandoObjects. Any other value, such as a list, is stored as it is. A null dictionary
        /// makes Aggregate throw.
        /// </summary>
        private static dynamic ConvierteAObject(Dictionary<string, dynamic> p_parametros)
        {
            IDictionary<string, object> expando = new ExpandoObject();
            return p_parametros.Aggregate(expando, (p_expando, p_parametro) =>
            {
                dynamic v_valor;
                Dictionary<string, dynamic> v_parametros;
                if ((v_parametros = p_parametro.Value as Dictionary<string, dynamic>) != null)
                    v_valor = ConvierteAObject(v_parametros);
                else
                    v_valor = p_parametro.Value;
                p_expando.Add(p_parametro.Key, v_valor);
                return p_expando;
            });
        }

        /// <summary>
        /// Example: with ruta_plantillas "C:\plantillas" and p_fichero "ventas/factura", this tries
        /// "C:\plantillas\ventas\factura.ecs". ChangeExtension replaces any extension given, so
        /// "factura.txt" also becomes ".ecs". Extensions are tried in array order, and the first
        /// existing file inside the folder is run.
        /// </summary>
        private static dynamic Inserta(string p_fichero, dynamic p_parametros, IDbTransaction p_transaccion)
        {
            foreach (var v_extension in new string[] { ".ecs" })
            {
                var v_carpeta = ConfigurationManager.AppSettings["ruta_plantillas"];
                var v_fichero = Path.ChangeExtension(
                                    Path.Combine(v_carpeta, p_fichero),
                                    v_extension);
                if (DentroDeCarpeta(v_carpeta, v_fichero) && File.Exists(v_fichero))
                    return Ejecuta(v_fichero, p_parametros, p_transaccion);
            }
            // Reached when no candidate exists inside the folder. The message quotes the requested
            // name.
            throw new InvalidOperationException("No se ha encontrado plantilla para \"" + p_fichero + "\"");
        }

        /// <summary>
        /// Both paths are made absolute before comparing. The trailing separator is added so that
        /// base "C:\plantillas" does not accept "C:\plantillas2\x.ecs". An empty folder setting
        /// means the current directory. Case is ignored.
        /// </summary>
        private static bool DentroDeCarpeta(string p_carpeta, string p_fichero)
        {
            var v_base = Path.GetFullPath(string.IsNullOrEmpty(p_carpeta) ? "." : p_carpeta);
            if (!v_base.EndsWith(Path.DirectorySeparatorChar.ToString()))
                v_base += Path.DirectorySeparatorChar;
            return Path.GetFullPath(p_fichero).StartsWith(v_base, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Ejecuta la plantilla en el fichero pasado como parámetro y usando los parámetros y la transacción también como parámetros
        /// </summary>
        private static dynamic Ejecuta(string p_fichero, dynamic p_parametros, IDbTransaction p_transaccion)
        {
            // Read on every call so it can be compared with the time stored in the cache entry.
            var v_fecha = File.GetLastWriteTime(p_fichero);
            var v_globales = new Globales(p_transaccion, p_parametros);
            Script<object> v_script;
            if (!cache.Contains(p_fichero))
            {
                Trace.WriteLine(string.Format("Añadiendo a cache \"{0}\" con fecha {1:dd/MM/yyyy HH:mm:ss}", p_fichero, v_fecha));
                v_script = CompilaPlantilla(p_fichero);
                var v_entrada = new EntradaCache(v_fecha, v_script);
                cache.Add(p_fichero, v_entrada, ObjectCache.InfiniteAbsoluteExpiration);
            }
            else
            {
                var v_entrada = cache.Get(p_fichero) as EntradaCache;
                // Only a strictly newer write time triggers recompilation. An equal or older time
                // reuses the cached script.
                if (v_fecha > v_entrada.Fecha)
                {
                    Trace.WriteLine(string.Format("Actualizando en cache \"{0}\" con fecha {1:dd/MM/yyyy HH:mm:ss}. Antes {2:dd/MM/yyyy HH:mm:ss}", p_fichero, v_fecha, v_entrada.Fecha));
                    v_script = CompilaPlantilla(p_fichero);
                    v_entrada = new EntradaCache(v_fecha, v_script);
                }
                else
                    v_script = v_entrada.Script;
                // Stores either the freshly compiled entry or the existing one again, with no
                // absolute expiry.
                cache.Set(p_fichero, v_entrada, ObjectCache.InfiniteAbsoluteExpiration);
            }
            // Blocks until the script finishes. ReturnValue is the value of the template's final
            // expression, or null if there is none. Exceptions come wrapped in an
            // AggregateException by Result.
            return v_script.RunAsync(v_globales).Result.ReturnValue;
        }

        /// <summary>
        /// The file is read with Encoding.Default, the system code page on .NET Framework. The
        /// references and imports let templates use LINQ, generic collections, dynamic and the Bd
        /// packages without their own using directives. Compile is called here so compilation
        /// errors appear now and later runs reuse the compiled form.
        /// </summary>
        private static Script<object> CompilaPlantilla(string p_fichero)
        {
            var v_plantilla = File.ReadAllText(p_fichero, Encoding.Default);
            var v_opciones = ScriptOptions.Default
                        .AddReferences("System", "System.Core", "System.ComponentModel", "Microsoft.CSharp")
                        .AddReferences(typeof(TeldatiaController).Assembly)
                        .AddImports("System.Linq", "System.Collections.Generic", "Dalrazo.Api.Bd");
            var v_script = CSharpScript.Create<object>(v_plantilla, v_opciones, typeof(Globales));
            v_script.Compile();
            return v_script;
        }

        /// <summary>
        /// Returns the parameter's value, or null when the name is absent. Each hit is traced with
        /// its runtime type name, which is empty for a null value.
        /// </summary>
        private static object Valor(IDictionary<string, object> p_parametros, string p_nombre)
        {
            object valor;
            if (p_parametros.TryGetValue(p_nombre, out valor))
            {
                Trace.WriteLine(string.Format("{0} => [{1}] {2}", p_nombre, valor?.GetType().Name, valor));
                return valor;
            }
            return null;
        }

        #endregion

        #region Caching

        /// <summary>
        /// MemoryCache.Default is shared by the whole process, so every request and controller
        /// instance sees the same compiled templates.
        /// </summary>
        private static ObjectCache cache = MemoryCache.Default;

        #endregion
    }
}
