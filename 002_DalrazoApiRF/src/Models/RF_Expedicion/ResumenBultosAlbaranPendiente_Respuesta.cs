/*
 * Summary returned for a delivery note: the shipping mode and vehicle with their descriptions,
 * optional package, label and weight figures, a list of options with a default one, and the
 * MostrarAlbaranValorado and AlbaranValorado flags. Every value is set once by the constructor.
 */
namespace Dalrazo.Api.RF.Models.RF_Expedicion
{
    public class ResumenBultosAlbaranPendiente_Respuesta
    {
        public string GGMENVIO_COD { get; private set; }
        public string GGMENVIO_DES { get; private set; }
        public string GGVEHICULO_COD { get; private set; }
        public string GGVEHICULO_DES { get; private set; }
        /// <summary>
        /// The nullable counts and weight let the summary leave a figure empty instead of reporting
        /// 0.
        /// </summary>
        public int? N_BULTOS { get; private set; }
        public int? N_ETIQUETAS { get; private set; }
        public decimal? PESO { get; private set; }
        /// <summary>
        /// Nothing here checks that OpcionPredeterminada is one of Opciones; the constructor stores
        /// both as given.
        /// </summary>
        public string[] Opciones { get; private set; }
        public string OpcionPredeterminada { get; private set; }
        public bool MostrarAlbaranValorado { get; private set; }
        public bool AlbaranValorado { get; private set; }

        public ResumenBultosAlbaranPendiente_Respuesta(string p_ggmenvio_cod, string p_ggmenvio_des, string p_ggvehiculo_cod, string p_ggvehiculo_des, int? p_n_bultos, int? p_n_etiquetas, decimal? p_peso, string[] p_opciones, string p_opcionPredeterminada, bool p_mostrarAlbaranValorado, bool p_albaranValorado)
        {
            this.GGMENVIO_COD = p_ggmenvio_cod;
            this.GGMENVIO_DES = p_ggmenvio_des;
            this.GGVEHICULO_COD = p_ggvehiculo_cod;
            this.GGVEHICULO_DES = p_ggvehiculo_des;
            this.N_BULTOS = p_n_bultos;
            this.N_ETIQUETAS = p_n_etiquetas;
            this.PESO = p_peso;
            this.Opciones = p_opciones;
            this.OpcionPredeterminada = p_opcionPredeterminada;
            this.MostrarAlbaranValorado = p_mostrarAlbaranValorado;
            this.AlbaranValorado = p_albaranValorado;
        }

    }
}
