/*
 * Turns HTML whose img tags point at local image files into a message body with those images
 * embedded inline. CargarHtml rewrites each such src to a cid: reference and records the file as
 * an Adjunto with that id. It then appends these to the message's existing attachments and stores
 * the rewritten HTML as Texto.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using HtmlAgilityPack;

namespace Dalrazo.Api.Email
{
    public static class UtilidadesMensaje
    {
        /// <summary>
        /// Keys are compared case-sensitively, so an extension like .JPG is not found and that
        /// image is left as it was.
        /// </summary>
        private static IDictionary<string, string> tablaTiposMime = new Dictionary<string, string>() 
        { 
            { ".jpg", "image/jpeg" },
            { ".jpeg", "image/jpeg" },
            { ".png", "image/png" }
        };

        public static void CargarHtml(this IMensaje p_mensaje, string p_html)
        {
            HtmlDocument documento = new HtmlDocument();
            documento.LoadHtml(p_html);

            IEnumerable<HtmlNode> imagenes = documento.DocumentNode.Descendants("img");

            // Configuración de imágenes 
            List<Adjunto> config = new List<Adjunto>();
            foreach (HtmlNode imagen in imagenes)
            {
                // Obtener la ruta de la imagen
                string ruta = imagen.GetAttributeValue("src", null);
                Uri uriRuta;
                // Skips empty sources and absolute non-file URIs such as web links, while relative
                // paths and file URIs go on.
                if (string.IsNullOrEmpty(ruta) || (Uri.TryCreate(ruta, UriKind.Absolute, out uriRuta) && !uriRuta.IsFile))
                {
                    continue;
                }

                // Calcular el tipo mime de la imagen
                string extension = Path.GetExtension(ruta);

                string tipoMime;
                if (!tablaTiposMime.TryGetValue(extension, out tipoMime))
                {
                    continue;
                }

                // Generar id, y modificar la ruta de acceso a la imagen en el documento html
                string nombre = Path.GetFileNameWithoutExtension(ruta);
                // For example, src 'img/mi logo.png' gives id '<guid>_mi_logo'; the GUID keeps ids
                // distinct even for repeated file names.
                string id = string.Format("{0}_{1}", Guid.NewGuid().ToString(), nombre).Replace(' ', '_');

                Adjunto adjunto = new Adjunto(ruta, id, tipoMime);
                config.Add(adjunto);

                imagen.SetAttributeValue("src", "cid:" + id);
            }

            // Leer el html resultante

            p_mensaje.Adjuntos = (p_mensaje.Adjuntos ?? Enumerable.Empty<Adjunto>()).Concat(config).ToArray();
            p_mensaje.Texto = documento.DocumentNode.OuterHtml;
        }
    }
}
