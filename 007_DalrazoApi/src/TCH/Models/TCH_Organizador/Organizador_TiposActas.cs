namespace Dalrazo.Api.TCH.Models.TCH_Organizador
{
	/// <summary>
	/// Tipos de actas.
	/// </summary>
    public class Organizador_TiposActas
    {

        /// <summary>
		/// Código
		/// </summary>
        public string COD { get; set; }
		
		/// <summary>
		/// DESCRIP
		/// </summary>
        public string DESCRIP { get; set; }

        /// <summary>
        /// Organizador_TiposActas
        /// </summary>
        /// <param name="cod"></param>
        /// <param name="descrip"></param>
        public Organizador_TiposActas(string cod, string descrip)
        {
            // Unlike the other models, COD and DESCRIP have public setters, so callers may change
            // them after construction.
            this.COD = cod;
            this.DESCRIP = descrip;
        }
    }
}
