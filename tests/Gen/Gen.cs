using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using Dalrazo.Api.Impresion;
using Newtonsoft.Json.Linq;

namespace Dalrazo.Tests.Gen
{
    /// <summary>
    /// Controladores de la parte general (001, 003) tal como los une el programa, con el fichero de datos de tests/Datos/Gen.
    /// </summary>
    static class Gen
    {
        public static IDbConnection Conexion() => Bd.Conexion("Gen/gen.json");

        public static T Controlador<T>() where T : ApiController, new()
            => new T { Request = new HttpRequestMessage(), Configuration = new HttpConfiguration() };

        /// <summary>El controlador de impresión que el enlazador del programa da a las acciones.</summary>
        public static IControladorImpresion Impresion()
        {
            var v_enlace = new ModelBindingContext();
            new ModelBinderImpresion().BindModel(null, v_enlace);
            return (IControladorImpresion)v_enlace.Model;
        }

        public static JObject Json(IHttpActionResult p_respuesta)
            => JObject.Parse(p_respuesta.ExecuteAsync(CancellationToken.None).Result.Content.ReadAsStringAsync().Result);

        /// <summary>Entradas de las órdenes de la traza del sustituto de Oracle que contienen el texto dado.</summary>
        public static List<JObject> Llamadas(string p_orden)
            => File.ReadAllLines("Datos/Gen/gen.json.log").Select(p_linea => p_linea.Split('\t'))
                .Where(p_campos => p_campos.Length > 2 && p_campos[1].Contains(p_orden)).Select(p_campos => JObject.Parse(p_campos[2])).ToList();

        /// <summary>Pone un ajuste de appSettings (en Web.config en el programa): ruta_plantillas, la carpeta que se entrega en web/.</summary>
        public static void Plantillas()
        {
            var v_carpeta = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(v_carpeta.FullName, "web", "App_Data", "plantillas"))) v_carpeta = v_carpeta.Parent;
            var v_ajustes = ConfigurationManager.AppSettings;
            typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(v_ajustes, false);
            v_ajustes.Set("ruta_plantillas", Path.Combine(v_carpeta.FullName, "web", "App_Data", "plantillas"));
        }
    }
}
