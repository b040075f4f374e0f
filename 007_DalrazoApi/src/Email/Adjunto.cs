/*
 * Holds one file to attach to an email: its path plus an optional content id and media type, fixed
 * once a constructor sets them.
 */
namespace Dalrazo.Api.Email
{
    public class Adjunto
    {
        public string Ruta { get; private set; }
        public string Id { get; private set; }
        public string Tipo { get; private set; }

        public Adjunto(string p_ruta)
            : this(p_ruta, null, null)
        { 
            // No hacer nada
        }

        public Adjunto(string p_ruta, string p_id, string p_tipo)
        {
            Ruta = p_ruta;
            Id = p_id;
            Tipo = p_tipo;
        }
    }
}
