/*
 * Serves two web API actions that run database work inside a transaction provided by
 * UtilidadesBd.Ejecutar and wrap the outcome with ResultadoActionResult. The GET action looks up a
 * fixed table of lookup lambdas by "menu/data name" and calls the one it finds. The POST action
 * turns the body parameters into a dynamic object and reads its "programa" member. It loads the
 * matching .ecs template from the configured folder and evaluates it as a C# script. GlobalesCs is
 * that script's globals object, giving it the transaction, the parameters, nested template calls
 * and a few database helpers.
 */
using static Funcion;

using Jurassic;
using Jurassic.Library;

using Newtonsoft.Json;

using Dalrazo.Api.Bd;
using Dalrazo.Api.Models.Teldatia;

using Swashbuckle.Swagger.Annotations;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Web.Http;
using System.Web.Http.ModelBinding;

namespace Dalrazo.Api
{
    public class TeldatiaController : ApiController
    {
        /// <summary>
        /// Keys have the form "USMENU_COD/NOMBRE_DATO" and are compared with OrdinalIgnoreCase, so
        /// "100107/PAISES_NOMBRE" also matches. Each lambda gets the transaction, the group code,
        /// the company code and the parameters, though most use only the transaction and
        /// parameters. Values are cast with "as", so a value of another type reaches the package as
        /// null. For central_cod the lambda tries int first and then long narrowed to int?, so
        /// either boxed type works.
        /// </summary>
        static Dictionary<string, Func<IDbTransaction, string, string, IDictionary<string, object>, object>> funciones
          = new Dictionary<string, Func<IDbTransaction, string, string, IDictionary<string, object>, object>>(StringComparer.OrdinalIgnoreCase) {
                // Nombres de código
                { "100107/rsocial_nombre", (p_transaccion, p_empgrupo_cod, p_emp_cod, p_parametros) =>
                        Rsocial_pkg.DAME_NOMBRE_RSOCIAL(p_transaccion, Valor(p_parametros, "rsocial_cod") as string) },
                { "100107/idiomas_descrip", (p_transaccion, p_empgrupo_cod, p_emp_cod, p_parametros) =>
                        Idiomas_pkg.DAME_DESCRIP(p_transaccion, Valor(p_parametros, "idiomas_cod") as string) },
                { "100107/monedas_descrip", (p_transaccion, p_empgrupo_cod, p_emp_cod, p_parametros) =>
                        Monedas_pkg.DAME_DESCRIP(p_transaccion, Valor(p_parametros, "monedas_cod") as string) },
                { "100107/ggestado_descrip", (p_transaccion, p_empgrupo_cod, p_emp_cod, p_parametros) =>
                        Ggestado_pkg.DAME_DESCRIP(p_transaccion, "V", Valor(p_parametros, "ggestado_cod") as string) },
                { "100107/central_nombre", (p_transaccion, p_empgrupo_cod, p_emp_cod, p_parametros) =>
                        Ggclipr_pkg.DAME_NOMBRE_CLIENTE(p_transaccion, p_empgrupo_cod, "V", Valor(p_parametros, "central_cod") as int? ?? (int?)(Valor(p_parametros, "central_cod") as long?)) },
                { "100107/poblac_nombre", (p_transaccion, p_empgrupo_cod, p_emp_cod, p_parametros) =>
                        Poblac_pkg.DAME_NOMBRE_POBLAC(p_transaccion, Valor(p_parametros, "paises_cod") as string, Valor(p_parametros, "provi_cod") as string, Valor(p_parametros, "poblac_cod") as string) },
                { "100107/provi_nombre", (p_transaccion, p_empgrupo_cod, p_emp_cod, p_parametros) =>
                        Provi_pkg.DAME_NOMBRE_PROVI(p_transaccion, Valor(p_parametros, "paises_cod") as string, Valor(p_parametros, "provi_cod") as string) },
                { "100107/paises_nombre", (p_transaccion, p_empgrupo_cod, p_emp_cod, p_parametros) =>
                        Paises_pkg.DAME_NOMBRE_PAIS(p_transaccion, Valor(p_parametros, "paises_cod") as string) },
                { "100107/usrnom_nombre", (p_transaccion, p_empgrupo_cod, p_emp_cod, p_parametros) =>
                        Usrnom_pkg.NOMBRE(p_transaccion, Valor(p_parametros, "usrnom_cod") as string, p_opcion: null) },
            };

        /// <summary>
        /// Returns null both when the key is absent and when it is stored as null, so callers
        /// cannot tell these apart. Each hit is traced with its name, runtime type name and value.
        /// </summary>
        static object Valor(IDictionary<string, object> p_parametros, string p_nombre) {
            object v_ret;
            if (p_parametros.TryGetValue(p_nombre, out v_ret)) {
                Trace.WriteLine(string.Format("{0} => [{1}] {2}", p_nombre, v_ret?.GetType().Name, v_ret));
                return v_ret;
            }
            return null;
        }

        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<object>))]
        public IHttpActionResult Dato(
            [ModelBinder]IDbConnection p_conexion,
            [FromUri] Dato_Peticion p_peticion) {
            Func<IDbTransaction, string, string, IDictionary<string, object>, object> v_funcion;

            // For example, USMENU_COD "100107" and NOMBRE_DATO "paises_nombre" give the key
            // "100107/paises_nombre".
            var v_nombre_funcion = $"{p_peticion.USMENU_COD}/{p_peticion.NOMBRE_DATO}";
            if (!funciones.TryGetValue(v_nombre_funcion, out v_funcion))
                return ResultadoActionResult.EsError(this, "No es un nombre de función válida");

            // This is checked after the lookup, so an unknown name is reported before missing
            // parameters.
            if (p_peticion.PARAMETROS == null)
                return ResultadoActionResult.EsError(this, "No hay parámetros");

            // PARAMETROS is cast to IDictionary<string, object>; a bound value that does not
            // implement it throws InvalidCastException here.
            var v_ret = UtilidadesBd.Ejecutar(p_conexion,
                p_transaccion => v_funcion(
                    p_transaccion,
                    p_peticion.EMPGRUPO_COD,
                    p_peticion.EMP_COD,
                    (IDictionary<string, object>)p_peticion.PARAMETROS));

            return ResultadoActionResult.EsOk(this, v_ret);
        }

        [HttpPost]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<object>))]
        public IHttpActionResult Post(
            [ModelBinder]IDbConnection p_conexion,
            [FromBody] Post_Peticion p_peticion) {
            Trace.WriteLine("Peticion ---> " + JsonConvert.SerializeObject(p_peticion.PARAMETROS));

            // If the body has no "programa" member, reading it from the ExpandoObject below throws
            // RuntimeBinderException.
            dynamic v_parametros = ConvierteADynamic(p_peticion.PARAMETROS);

            var v_ret = UtilidadesBd.Ejecutar(p_conexion,
                p_transaccion => {
                    return Inserta(
                        v_parametros.programa as string,
                        v_parametros,
                        p_transaccion);
                });
            return ResultadoActionResult.EsOk(this, v_ret);
        }

        /// <summary>
        /// Folds each key/value pair into a fresh ExpandoObject so members can be read with dynamic
        /// syntax. Keys are unique because they come from a dictionary; a null dictionary makes
        /// Aggregate throw.
        /// </summary>
        dynamic ConvierteADynamic(Dictionary<string, object> p_parametros)
          => p_parametros.Aggregate((IDictionary<string, object>)new ExpandoObject(),
                    (p_expando, p_parametro) => {
                        p_expando.Add(p_parametro);
                        return p_expando;
                     });

        /// <summary>
        /// The template path is the configured folder joined with p_fichero, with its extension
        /// replaced. For example, "ventas/alta.txt" becomes
        /// "&lt;ruta_plantillas&gt;/ventas/alta.ecs". A candidate that resolves outside the folder
        /// is skipped. The first existing file is evaluated and its result returned; if none is
        /// found, InvalidOperationException names the requested file.
        /// </summary>
        static dynamic Inserta(string p_fichero, dynamic p_parametros, IDbTransaction p_transaccion) {
            foreach (var v_extension in new[] { ".ecs" }) {
                var v_ruta_plantillas = ConfigurationManager.AppSettings["ruta_plantillas"];
                var v_filename = Path.ChangeExtension(Path.Combine(v_ruta_plantillas, p_fichero), v_extension);

                if (!DentroDeCarpeta(v_ruta_plantillas, v_filename))
                    continue;

                if (File.Exists(v_filename)) {
                    var v_texto_plantilla = File.ReadAllText(v_filename);
                    return EjecutaCs(v_texto_plantilla, p_parametros, p_transaccion);
                }
            }
            throw new InvalidOperationException($"No se ha encontrado plantilla para \"{p_fichero}\"");
        }

        /// <summary>
        /// Both paths are made absolute, which resolves "..", and the folder gets a trailing
        /// separator. Without that separator, "C:\plantillas" would prefix-match
        /// "C:\plantillas2\x.ecs". An empty or null folder means the current directory. For
        /// example, "..\web.config" resolves above the base and returns false. The comparison
        /// ignores case.
        /// </summary>
        static bool DentroDeCarpeta(string p_carpeta, string p_ruta) {
            var v_base = Path.GetFullPath(string.IsNullOrEmpty(p_carpeta) ? "." : p_carpeta);
            if (!v_base.EndsWith(Path.DirectorySeparatorChar.ToString()))
                v_base += Path.DirectorySeparatorChar;
            return Path.GetFullPath(p_ruta).StartsWith(v_base, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Script code can use these members without qualification because an instance is passed as
        /// the script's globals.
        /// </summary>
        public class GlobalesCs {
            public IDbTransaction Transaccion { get; private set; }
            public dynamic Parametros { get; private set; }
            public GlobalesCs(IDbTransaction p_transaccion, dynamic p_parametros) {
                Transaccion = p_transaccion;
                Parametros = p_parametros;
            }

            /// <summary>
            /// Lets a template call another template in the same transaction. The public properties
            /// of the given object, such as an anonymous type, are copied into a new ExpandoObject.
            /// Its "fichero" member picks the nested template and is also passed along as a
            /// parameter.
            /// </summary>
            public dynamic Inserta(dynamic p_parametros) {
                Dictionary<string, object> v_dict = Dyn2Dict(p_parametros);
                var v_expando = (IDictionary<string, object>)new ExpandoObject();
                foreach (var v_p in v_dict)
                    v_expando.Add(v_p);
                return TeldatiaController.Inserta(p_parametros.fichero as string, v_expando, Transaccion);
            }

            public String USRNOM_PKG__NOMBRE(IDbTransaction p_transaccion, string p_usrnom_cod, string p_opcion = null) {
                return Usrnom_pkg.NOMBRE(p_transaccion, p_usrnom_cod, p_opcion);
            }

            public String RSOCIAL_PKG__DAME_NOMBRE_RSOCIAL(IDbTransaction p_transaccion, string p_rsocial_cod) {
                return Rsocial_pkg.DAME_NOMBRE_RSOCIAL(p_transaccion, p_rsocial_cod);
            }

            /// <summary>
            /// Bandeja "R" filters by recipient (usrnom_des) and any other value by sender
            /// (usrnom_ori). Historicos "H" selects hist_sn 'S', otherwise 'N'. Paging uses rownum.
            /// For example, pagina 2 with numeroRegistros 10 gives rows 11 to 20, and single quotes
            /// in the user code are doubled.
            /// </summary>
            public IMensaje[] USRMAIL__DAME_MENSAJES(IDbTransaction p_transaccion, string p_usrnom_cod, string p_bandeja, string p_historicos, long p_pagina, long p_numeroRegistros) {
                Trace.WriteLine("Entrando en USRMAIL__DAME_MENSAJES");
                var fgetMensajes = CrearSql<IEnumerable<IMensaje>, string, string, string, long, long>(p_transaccion.Connection, (usrnom_cod, bandeja, historicos, pagina, numeroRegistros) => {
                    return $@"
select f_creacion, n_informe, n_seq, usrtmensa_cod, tip_accion, usrnom_ori, usrnom_des, descriptor, descrip, rsocial_cod, rsocial_nombre, ggclipr_cod, hist_sn
from (
	select rownum r, usrmail.* 
	from (
		select f_creacion, n_informe, n_seq, usrtmensa_cod, tip_accion, usrnom_ori, usrnom_des, descriptor, descrip, rsocial_cod, 
			   rsocial_pkg.dame_nombre_rsocial(rsocial_cod) rsocial_nombre, ggclipr_cod, hist_sn
		from usrmail
		where usrnom_{(bandeja == "R" ? "des" : "ori")} = '{usrnom_cod?.Replace("'", "''")}'
		and hist_sn = '{(historicos == "H" ? "S" : "N")}'
		order by f_creacion desc
	) usrmail
)
where r between {((pagina - 1) * numeroRegistros + 1)} and {(pagina * numeroRegistros)}
";
                });

                Trace.WriteLine("Lanzando SQL en USRMAIL__DAME_MENSAJES");
                // ToArray reads every row before returning, so the caller gets a finished array
                // rather than a lazy sequence.
                var cs = fgetMensajes(p_transaccion, p_usrnom_cod, p_bandeja, p_historicos, p_pagina, p_numeroRegistros).ToArray();
                Trace.WriteLine("Saliendo en USRMAIL__DAME_MENSAJES");
                return cs;
            }


            /// <summary>
            /// Reads the public properties that TypeDescriptor reports for the object and copies
            /// each name and value into a new dictionary.
            /// </summary>
            Dictionary<string, object> Dyn2Dict(dynamic dynObj) {
                var dict = new Dictionary<string, object>();
                foreach (PropertyDescriptor descriptor in TypeDescriptor.GetProperties(dynObj)) {
                    object value = descriptor.GetValue(dynObj);
                    dict.Add(descriptor.Name, value);
                }
                return dict;
            }
        }

        /// <summary>
        /// The template text is compiled and run as a C# script with the listed references and
        /// imports, and the value of its final expression is returned. Reading Result blocks the
        /// request thread until the script finishes. Errors thrown by the script arrive wrapped in
        /// an AggregateException.
        /// </summary>
        static dynamic EjecutaCs(string p_plantilla, dynamic p_parametros, IDbTransaction p_transaccion) {
            var v_globales = new GlobalesCs(p_transaccion, p_parametros);
            var t_result = Microsoft.CodeAnalysis.CSharp.Scripting.CSharpScript.EvaluateAsync(p_plantilla,
                Microsoft.CodeAnalysis.Scripting.ScriptOptions.Default
                    .WithReferences("System", "System.Core", "System.ComponentModel", "Microsoft.CSharp")
                    .WithImports("System.Linq", "System.Collections.Generic"),
                v_globales);
            return t_result.Result;
        }

        /// <summary>
        /// Copies the dictionary into a new Jurassic object. Nested Dictionary&lt;string,
        /// object&gt; values become nested objects recursively, and all other values are assigned
        /// as they are.
        /// </summary>
        static ObjectInstance ConvertirDiccionario(ScriptEngine p_engine, Dictionary<string, object> p_parametros) {
            var v_ret = p_engine.Object.Construct();
            foreach (var v_p in p_parametros) {
                var v_diccionario = v_p.Value as Dictionary<string, object>;
                if (v_diccionario != null)
                    v_ret[v_p.Key] = ConvertirDiccionario(p_engine, v_diccionario);
                else
                    v_ret[v_p.Key] = v_p.Value;
            }
            return v_ret;
        }
    }
}
