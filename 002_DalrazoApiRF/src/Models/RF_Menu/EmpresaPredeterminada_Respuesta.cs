namespace Dalrazo.Api.RF.Models.RF_Menu
{
    /// <summary>
    /// Default company. Its public setters and empty constructor allow it to be built by a
    /// serializer or mapper as well as by the constructor.
    /// </summary>
    public class EmpresaPredeterminada_Respuesta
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
        /// Constructor vacío de la clase EmpresaPredeterminada_Respuesta
        /// </summary>
        public EmpresaPredeterminada_Respuesta()
        {
        }
        /// <summary>
        /// Constructor de la clase EmpresaPredeterminada_Respuesta
        /// </summary>
        /// <param name="p_empgrupo_cod">Código del grupo de empresas</param>
        /// <param name="p_cod">Código de la empresa</param>
        /// <param name="p_nombre">Descripción de la empresa</param>
        public EmpresaPredeterminada_Respuesta(string p_empgrupo_cod, string p_cod, string p_nombre)
        {
            // The company code goes to COD, not EMP_COD.
            EMPGRUPO_COD = p_empgrupo_cod;
            COD = p_cod;
            NOMBRE = p_nombre;
        }
    }
}
