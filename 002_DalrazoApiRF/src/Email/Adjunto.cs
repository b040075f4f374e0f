/*
 * Holds an attachment's path plus an optional id and type; the one-argument constructor leaves
 * both of those null.
 */
namespace Dalrazo.Api.RF.Email
{
	public class Adjunto
	{
		public string Ruta { get; private set; }
		public string Id { get; private set; }
		public string Tipo { get; private set; }

		public Adjunto(string p_ruta)
			: this(p_ruta, null, null)
		{
		}

		public Adjunto(string p_ruta, string p_id, string p_tipo)
		{
			Ruta = p_ruta;
			Id = p_id;
			Tipo = p_tipo;
		}
	}
}
