namespace Dalrazo.Api.TCH.Models.TCH_Organizador
{
    /// <summary>
    /// ResultadoNuevaActa
    /// </summary>
    public class ResultadoNuevaActa
    {
        /// <summary>
        /// N_INFORME
        /// </summary>
        public int N_INFORME { get; private set; }

        /// <summary>
        /// N_SEQ
        /// </summary>
        public int N_SEQ { get; private set; }

        /// <summary>
        /// ResultadoNuevaActa
        /// </summary>
        /// <param name="p_n_informe"></param>
        /// <param name="p_n_seq"></param>
        public ResultadoNuevaActa(int p_n_informe, int p_n_seq)
        {
            // Both numbers are needed to identify the new minute: the same pair is later sent as
            // N_INFORME and N_SEQ to modify it.
            this.N_INFORME = p_n_informe;
            this.N_SEQ = p_n_seq;
        }
    }
}
