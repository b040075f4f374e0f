using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mail;

namespace Dalrazo.Api.RF.Email
{
    /// <summary>
    /// Métodos de utilidad para la gestión de mensajes de correo
    /// </summary>
    public static class UtilidadesMensaje
    {
        /// <summary>
        /// Only these three extensions count as embeddable images. The lookup uses the default
        /// case-sensitive comparer, so ".JPG" or ".Png" stays a normal link and is not attached.
        /// </summary>
        private static IDictionary<string, string> tablaTiposMime = new Dictionary<string, string>
        {
            { ".jpg", "image/jpeg" },
            { ".jpeg", "image/jpeg" },
            { ".png", "image/png" }
        };

        /// <summary>
        /// Carga los datos de un mensaje a partir de una cadena en formato HTML
        /// </summary>
        /// <param name="p_mensaje">Mensaje en el que cargar los datos</param>
        /// <param name="p_html">Cadena en formato HTML</param>
        public static void CargarHtml(this IMensaje p_mensaje, string p_html)
        {
            HtmlDocument documento = new HtmlDocument();
            documento.LoadHtml(p_html);
            IEnumerable<HtmlNode> imagenes = documento.DocumentNode
                .Descendants("img");
            List<Adjunto> copiasAdjuntos = new List<Adjunto>();
            foreach (HtmlNode imagen in imagenes)
            {
                // The src value is taken as a file path, because it is later opened as an
                // attachment. A web address is left as it is.
                string rutaImagen = imagen.GetAttributeValue("src", null);
                Uri uriRuta;
                if (!string.IsNullOrEmpty(rutaImagen) && !(Uri.TryCreate(rutaImagen, UriKind.Absolute, out uriRuta) && !uriRuta.IsFile))
                {
                    string extension = Path.GetExtension(rutaImagen);
                    string tipoMime;
                    if (tablaTiposMime.TryGetValue(
                        extension,
                        out tipoMime))
                    {
                        string nombreRecurso = Path.GetFileNameWithoutExtension(rutaImagen);
                        // The new GUID keeps two images with the same file name from sharing a
                        // content id. Spaces become underscores for use in the cid reference.
                        // Example: "logo empresa.png" becomes "<guid>_logo_empresa".
                        string idRecurso = string.Format("{0}_{1}",
                            Guid.NewGuid().ToString(),
                            nombreRecurso).Replace(' ', '_');
                        Adjunto copiaAdjunto = new Adjunto(
                            rutaImagen,
                            idRecurso,
                            tipoMime);
                        copiasAdjuntos.Add(copiaAdjunto);
                        // The src is rewritten only when a matching attachment was created, so
                        // every cid in the HTML has an attachment.
                        imagen.SetAttributeValue("src", "cid:" + idRecurso);
                    }
                }
            }
            // Embedded images are appended to the existing attachments. Calling this twice adds
            // duplicates.
            p_mensaje.Adjuntos = (p_mensaje.Adjuntos ?? Enumerable.Empty<Adjunto>()).Concat(copiasAdjuntos).ToArray();
            // The rewritten HTML replaces Texto completely.
            p_mensaje.Texto = documento.DocumentNode.OuterHtml;
        }

        /// <summary>
        /// Carga los destinatarios de un mensaje a partir de un listado
        /// de cadenas separado por punto y coma
        /// </summary>
        /// <param name="p_mensaje">Mensaje en el que cargar los destinatarios</param>
        /// <param name="p_destinatarios">Destinatarios, separados por punto y coma</param>
        public static void CargarDestinatarios(this IMensaje p_mensaje, string p_destinatarios)
        {
            // The list splits on commas as well as semicolons, and empty entries are dropped.
            // Spaces around addresses are kept. A null input sets the list to null, which Enviar
            // treats as empty.
            p_mensaje.Destinatarios = p_destinatarios?.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Carga los destinatarios en copia de un mensaje a partir de un listado
        /// de cadenas separado por puntos y coma
        /// </summary>
        /// <param name="p_mensaje">Mensaje en el que cargar los destinatarios</param>
        /// <param name="p_destinatarios">Destinatarios, separados por punto y coma</param>
        public static void CargarDestinatariosCopia(this IMensaje p_mensaje, string p_destinatarios)
        {
            p_mensaje.DestinatariosCopia = p_destinatarios?.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Carga los destinatarios en copia oculta de un mensaje a partir de un listado
        /// de cadenas separado por puntos y coma
        /// </summary>
        /// <param name="p_mensaje">Mensaje en el que cargar los destinatarios</param>
        /// <param name="p_destinatarios">Destinatarios, separados por punto y coma</param>
        public static void CargarDestinatariosOcultos(this IMensaje p_mensaje, string p_destinatarios)
        {
            p_mensaje.DestinatariosOcultos = p_destinatarios?.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Carga los adjuntos de un mensaje a partir de un listado de cadenas separado por punto y coma
        /// </summary>
        /// <param name="p_mensaje">Mensaje en el que cargar los adjuntos</param>
        /// <param name="p_adjuntos">Rutas de los adjuntos, separadas por punto y coma</param>
        public static void CargarAdjuntos(this IMensaje p_mensaje, string p_adjuntos)
        {
            // Unlike the recipient loaders, a null string throws here. This call replaces any
            // attachments already loaded, including embedded images from CargarHtml, so CargarHtml
            // has to run after it.
            Adjunto[] adjuntos = p_adjuntos.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select((p_adjunto) => new Adjunto(p_adjunto)).ToArray();
            p_mensaje.Adjuntos = adjuntos;
        }
    }
}
