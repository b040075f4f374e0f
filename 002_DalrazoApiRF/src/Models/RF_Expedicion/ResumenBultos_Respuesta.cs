/*
 * Package summary result: nullable package, label and weight figures, the label options with a
 * default one, and an optional copy count N_COPIAS, all set once through the constructor and
 * read-only to callers.
 */
namespace Dalrazo.Api.RF.Models.RF_Expedicion
{
    public class ResumenBultos_Respuesta
    {
        public int? N_BULTOS { get; private set; }
        public int? N_ETIQUETAS { get; private set; }
        public decimal? PESO { get; private set; }
        public string[] Opciones { get; private set; }
        public string OpcionPredeterminada { get; private set; }
        public int? N_COPIAS { get; private set; }

        public ResumenBultos_Respuesta(int? p_n_bultos, int? p_n_etiquetas, decimal? p_peso, string[] p_opciones, string p_opcionPredeterminada, int? p_n_copias)
        {
            this.N_BULTOS = p_n_bultos;
            this.N_ETIQUETAS = p_n_etiquetas;
            this.PESO = p_peso;
            this.Opciones = p_opciones;
            this.OpcionPredeterminada = p_opcionPredeterminada;
            this.N_COPIAS = p_n_copias;
        }
    }
}
