using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace Dalrazo.Tests.RF
{
    /// <summary>
    /// Controladores de RF tal como los une el programa, con la conexión al sustituto de Oracle y el fichero de datos de RF.
    /// </summary>
    static class Rf
    {
        public static IDbConnection Conexion() => Bd.Conexion("RF/rf.json");

        /// <summary>Entradas de las llamadas a la rutina que el sustituto de Oracle ha anotado en su traza.</summary>
        public static List<JObject> Llamadas(string p_rutina)
            => File.ReadAllLines("Datos/RF/rf.json.log").Select(p_linea => p_linea.Split('\t'))
                .Where(p_campos => p_campos.Length > 2 && p_campos[1] == p_rutina).Select(p_campos => JObject.Parse(p_campos[2])).ToList();

        /// <summary>Ejecuta p_accion en otro dominio cuyo appSettings (el de Web.config en el programa) da p_clave = p_valor.</summary>
        public static void ConAjuste(string p_clave, string p_valor, CrossAppDomainDelegate p_accion)
        {
            var v_config = Path.GetTempFileName();
            File.WriteAllText(v_config, $"<configuration><appSettings><add key=\"{p_clave}\" value=\"{p_valor}\" /></appSettings></configuration>");
            var v_dominio = AppDomain.CreateDomain(p_clave, null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = v_config });
            try { v_dominio.DoCallBack(p_accion); }
            finally { AppDomain.Unload(v_dominio); File.Delete(v_config); }
        }

        /// <summary>Buzón SMTP en 127.0.0.1:p_puerto (8123, el servidor de correo de los datos de RF): el texto del correo que llega mientras se hace p_envio, o null.</summary>
        public static string Correo(Action p_envio, int p_puerto = 8123)
        {
            var v_escucha = new TcpListener(IPAddress.Loopback, p_puerto);
            v_escucha.Start();
            try
            {
                var v_cliente = v_escucha.AcceptTcpClientAsync();
                var v_correo = Task.Run(() => Conversar(v_cliente.Result));
                p_envio();
                return v_correo.Wait(TimeSpan.FromSeconds(5)) ? v_correo.Result : null;
            }
            finally { v_escucha.Stop(); }
        }

        static string Conversar(TcpClient p_cliente)
        {
            using (p_cliente)
            using (var v_flujo = p_cliente.GetStream())
            {
                var v_lector = new StreamReader(v_flujo);
                var v_escritor = new StreamWriter(v_flujo) { AutoFlush = true, NewLine = "\r\n" };
                var v_correo = new StringBuilder();
                v_escritor.WriteLine("220 rf");
                for (var v_orden = v_lector.ReadLine(); v_orden != null && !v_orden.StartsWith("QUIT"); v_orden = v_lector.ReadLine())
                {
                    if (v_orden.StartsWith("DATA"))
                    {
                        v_escritor.WriteLine("354 datos");
                        for (var v_linea = v_lector.ReadLine(); v_linea != "."; v_linea = v_lector.ReadLine()) v_correo.AppendLine(v_linea);
                    }
                    v_escritor.WriteLine("250 ok");
                }
                v_escritor.WriteLine("221 adios");
                return v_correo.ToString();
            }
        }

    }
}
