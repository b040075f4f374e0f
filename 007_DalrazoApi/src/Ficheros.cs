using System;
using System.IO;
using System.Web;

namespace Dalrazo.Api
{
    /// <summary>
    /// Ficheros de la aplicación (documentos, fotos, firmas, logos) guardados en las rutas que da la
    /// base de datos; el contenido viaja en base64.
    /// </summary>
    public static class Ficheros
    {
        /// <summary>
        /// Contenido del fichero de p_ruta: "base64" da el contenido en base64; "imagen" lo da como
        /// URL de datos (data:tipo;base64,...) lista para mostrarse. Sin ruta o sin fichero, null.
        /// </summary>
        public static string Obtener(string p_formato, string p_ruta)
        {
            if (string.IsNullOrEmpty(p_ruta) || !File.Exists(p_ruta)) return null;
            var v_base64 = Convert.ToBase64String(File.ReadAllBytes(p_ruta));
            switch (p_formato)
            {
                case "base64": return v_base64;
                case "imagen": return $"data:{MimeMapping.GetMimeMapping(p_ruta)};base64,{v_base64}";
                default: throw new ArgumentException($"Formato de fichero no válido: {p_formato}", nameof(p_formato));
            }
        }

        /// <summary>
        /// Guarda en p_ruta el contenido dado en base64, creando su carpeta si no existe.
        /// </summary>
        public static void GuardaImagen(string p_ruta, string p_base64)
        {
            var v_carpeta = Path.GetDirectoryName(p_ruta);
            if (!string.IsNullOrEmpty(v_carpeta)) Directory.CreateDirectory(v_carpeta);
            File.WriteAllBytes(p_ruta, Convert.FromBase64String(p_base64));
        }

        public static void Eliminar(string p_ruta)
        {
            if (File.Exists(p_ruta)) File.Delete(p_ruta);
        }
    }
}
