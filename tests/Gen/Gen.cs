using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace Dalrazo.Tests.Gen
{
    /// <summary>
    /// Controladores de la parte general (001, 003) tal como los une el programa, con el fichero de datos de tests/Datos/Gen.
    /// </summary>
    static class Gen
    {
        public static IDbConnection Conexion() => Bd.Conexion("Gen/gen.json");

        /// <summary>Entradas de las órdenes de la traza del sustituto de Oracle que contienen el texto dado.</summary>
        public static List<JObject> Llamadas(string p_orden)
            => File.ReadAllLines("Datos/Gen/gen.json.log").Select(p_linea => p_linea.Split('\t'))
                .Where(p_campos => p_campos.Length > 2 && p_campos[1].Contains(p_orden)).Select(p_campos => JObject.Parse(p_campos[2])).ToList();

        /// <summary>
        /// Ejecuta p_accion en otro dominio cuyo appSettings (Web.config en el programa) da ruta_plantillas, la carpeta
        /// de plantillas p_carpeta (la que se entrega en web/); devuelve lo que p_accion deja en el dato "respuesta" del dominio.
        /// </summary>
        public static string ConPlantillas(CrossAppDomainDelegate p_accion, string p_carpeta = "web/App_Data/plantillas")
        {
            var v_raiz = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(v_raiz.FullName, p_carpeta))) v_raiz = v_raiz.Parent;
            var v_xml = XDocument.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            v_xml.Root.AddFirst(new XElement("appSettings", new XElement("add", new XAttribute("key", "ruta_plantillas"),
                new XAttribute("value", Path.Combine(v_raiz.FullName, p_carpeta)))));
            var v_config = Path.GetTempFileName();
            v_xml.Save(v_config);
            var v_dominio = AppDomain.CreateDomain("plantillas", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = v_config });
            try
            {
                v_dominio.DoCallBack(p_accion);
                return (string)v_dominio.GetData("respuesta");
            }
            // El dominio no se descarga: en Mono, descargar uno que ha compilado plantillas tira el proceso al usar otro.
            finally { File.Delete(v_config); }
        }
    }
}
