namespace Dalrazo.Api.TCH.Models.TCH_Organizador
{
    /// <summary>
    /// Usuarios organizador.
    /// </summary>
    public class OrganizadorUsuario
    {

        /// <summary>
        /// USRNOM_COD
        /// </summary>
        public string USRNOM_COD { get; private set; }

        /// <summary>
        /// USRNOM_NOMBRE
        /// </summary>
        public string USRNOM_NOMBRE { get; private set; }

        
        /// <summary>
        /// OrganizadorUsuario
        /// </summary>
        /// <param name="cod"></param>
        /// <param name="nombre"></param>
        public OrganizadorUsuario(string cod, string nombre)
        {
            // Both values are kept as given, with no check for null or empty; the private setters
            // make the pair read-only afterwards.
            this.USRNOM_COD = cod;
            this.USRNOM_NOMBRE = nombre;
        }
    }
}
