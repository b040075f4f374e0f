// Stand-in for IIS: hosts the web application (web/) in System.Web the way IIS does and serves it
// over HttpListener. Usage: mono ServidorWeb.exe <web dir> <prefix, e.g. http://127.0.0.1:8080/>
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace ServidorWeb
{
    public static class Programa
    {
        public static void Main(string[] p_args)
        {
            // Como IIS, vuelve a levantar la aplicación cuando System.Web la descarga (cambio en Web.config o bin).
            while (true)
            {
                try
                {
                    var v_anfitrion = (Anfitrion)ApplicationHost.CreateApplicationHost(typeof(Anfitrion), "/", Path.GetFullPath(p_args[0]));
                    v_anfitrion.Escuchar(p_args[1]);
                }
                catch (AppDomainUnloadedException) { }
            }
        }
    }

    // Vive en el dominio de la aplicación web: recibe cada petición y se la pasa a HttpRuntime.
    public class Anfitrion : MarshalByRefObject
    {
        public override object InitializeLifetimeService() => null;

        public void Escuchar(string p_prefijo)
        {
            var v_escucha = new HttpListener();
            v_escucha.Prefixes.Add(p_prefijo);
            v_escucha.Start();
            Console.WriteLine("Sirviendo " + HttpRuntime.AppDomainAppPath + " en " + p_prefijo);
            try
            {
                while (true)
                {
                    var v_contexto = v_escucha.GetContext();
                    ThreadPool.QueueUserWorkItem(_ => HttpRuntime.ProcessRequest(new Peticion(v_contexto)));
                }
            }
            finally { v_escucha.Close(); }
        }
    }

    // Una petición de HttpListener vista por System.Web; la respuesta se devuelve al terminar.
    public class Peticion : SimpleWorkerRequest
    {
        private readonly HttpListenerContext v_contexto;
        private readonly byte[] v_cuerpo;
        private readonly string[] v_conocidas = new string[RequestHeaderMaximum];
        private readonly List<string[]> v_otras = new List<string[]>();
        private readonly MemoryStream v_salida = new MemoryStream();

        public Peticion(HttpListenerContext p_contexto)
            : base(Uri.UnescapeDataString(p_contexto.Request.Url.AbsolutePath).TrimStart('/'), p_contexto.Request.Url.Query.TrimStart('?'), TextWriter.Null)
        {
            v_contexto = p_contexto;
            var v_datos = new MemoryStream();
            // The whole request body is read into memory before System.Web sees it, whereas IIS
            // hands a large body over as it arrives.
            p_contexto.Request.InputStream.CopyTo(v_datos);
            v_cuerpo = v_datos.ToArray();
            foreach (string v_nombre in p_contexto.Request.Headers)
            {
                int v_indice = GetKnownRequestHeaderIndex(v_nombre);
                if (v_indice >= 0) v_conocidas[v_indice] = p_contexto.Request.Headers[v_nombre];
                else v_otras.Add(new[] { v_nombre, p_contexto.Request.Headers[v_nombre] });
            }
        }

        public override string GetHttpVerbName() => v_contexto.Request.HttpMethod;
        public override string GetRawUrl() => v_contexto.Request.RawUrl;
        public override string GetHttpVersion() => "HTTP/" + v_contexto.Request.ProtocolVersion;
        public override string GetServerName() => v_contexto.Request.Url.Host;
        public override int GetLocalPort() => v_contexto.Request.Url.Port;
        public override string GetRemoteAddress() => v_contexto.Request.RemoteEndPoint.Address.ToString();
        public override string GetKnownRequestHeader(int p_indice) => v_conocidas[p_indice];
        public override string[][] GetUnknownRequestHeaders() => v_otras.ToArray();
        public override byte[] GetPreloadedEntityBody() => v_cuerpo;
        public override bool IsEntireEntityBodyIsPreloaded() => true;

        public override void SendStatus(int p_codigo, string p_descripcion)
        {
            v_contexto.Response.StatusCode = p_codigo;
            v_contexto.Response.StatusDescription = p_descripcion;
        }

        public override void SendKnownResponseHeader(int p_indice, string p_valor) => SendUnknownResponseHeader(GetKnownResponseHeaderName(p_indice), p_valor);

        public override void SendUnknownResponseHeader(string p_nombre, string p_valor)
        {
            if (p_nombre.Equals("Content-Type", StringComparison.OrdinalIgnoreCase)) v_contexto.Response.ContentType = p_valor;
            else if (!p_nombre.Equals("Content-Length", StringComparison.OrdinalIgnoreCase)) v_contexto.Response.AddHeader(p_nombre, p_valor);
        }

        public override void SendResponseFromMemory(byte[] p_datos, int p_longitud) => v_salida.Write(p_datos, 0, p_longitud);
        /// <summary>
        /// This does nothing. Unlike IIS, which sends buffered output to the client on a flush,
        /// nothing reaches the client until EndOfRequest writes the whole buffered body with its
        /// length, so a streamed reply arrives all at once.
        /// </summary>
        public override void FlushResponse(bool p_final) { }

        public override void EndOfRequest()
        {
            v_contexto.Response.ContentLength64 = v_salida.Length;
            v_contexto.Response.OutputStream.Write(v_salida.GetBuffer(), 0, (int)v_salida.Length);
            v_contexto.Response.Close();
        }
    }
}
