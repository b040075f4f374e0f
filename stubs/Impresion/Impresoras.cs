// Stand-in for the printers that DestinoImpresora sends to, which can't be had: each document
// "printed" is written as a file to the folder <ruta_impresoras>/<printer name>/ (setting
// ruta_impresoras, relative to the application's folder; App_Data/impresoras when not set).
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;

namespace Dalrazo.Api.Impresion
{
    public static class Impresoras
    {
        /// <summary>
        /// Imprime el documento en la impresora (la predeterminada si no se indica); devuelve el fichero escrito.
        /// </summary>
        public static string Enviar(string p_impresora, string p_documento)
        {
            var v_nombre = string.IsNullOrEmpty(p_impresora) ? "predeterminada"
                : new string(p_impresora.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray());
            var v_carpeta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationManager.AppSettings["ruta_impresoras"] ?? "App_Data/impresoras", v_nombre);
            Directory.CreateDirectory(v_carpeta);
            var v_fichero = Path.Combine(v_carpeta, DateTime.Now.ToString("yyyyMMddHHmmssfff") + "_" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".pdf");
            File.WriteAllBytes(v_fichero, Encoding.Default.GetBytes(p_documento));
            return v_fichero;
        }
    }
}
