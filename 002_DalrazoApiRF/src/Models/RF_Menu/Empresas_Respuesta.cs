namespace Dalrazo.Api.RF.Models.RF_Menu
{
    /// <summary>
    /// One selectable company. Same shape as EmpresaPredeterminada_Respuesta, with mutable
    /// properties.
    /// </summary>
    public class Empresas_Respuesta
    {
        /// <summary>
        /// Código del grupo de empresas
        /// </summary>
        public string EMPGRUPO_COD { get; set; }
        /// <summary>
        /// Código de la empresa
        /// </summary>
        public string COD { get; set; }
        /// <summary>
        /// Descripción de la empresa
        /// </summary>
        public string NOMBRE { get; set; }

        /// <summary>
        /// Constructor vacío de la clase Empresas_Respuesta
        /// </summary>
        public Empresas_Respuesta()
        {

        }
        /// <summary>
        /// Constructor de la clase Empresas_Respuesta
        /// </summary>
        /// <param name="p_empgrupo_cod">Código del grupo de empresas</param>
        /// <param name="p_cod">Código de la empresa</param>
        /// <param name="p_nombre">Descripción de la empresa</param>
        public Empresas_Respuesta(string p_empgrupo_cod, string p_cod, string p_nombre)
        {
            // The company code goes to COD.
            EMPGRUPO_COD = p_empgrupo_cod;
            COD = p_cod;
            NOMBRE = p_nombre;
        }
    }
}
