/*
 * Holds one menu entry (code, icon, text, area) and its array of Boton entries, each carrying the
 * same fields plus an action. Both classes can be built empty and filled through their public
 * setters, or filled in one step by their constructors.
 */
namespace Dalrazo.Api.RF.Models.RF_Menu
{
    public class Get_Respuesta
    {
        public string COD { get; set; }
        public string ICONO { get; set; }
        public string TEXTO { get; set; }
        public string AREA { get; set; }
        public Boton[] Botones { get; set; }

        /// <summary>
        /// Leaves every property null until it is set.
        /// </summary>
        public Get_Respuesta()
        {

        }
        /// <summary>
        /// Stores p_botones as given, with no copy and no null check.
        /// </summary>
        public Get_Respuesta(string p_cod, string p_icono, string p_texto, string p_area, Boton[] p_botones)
        {
            COD = p_cod;
            ICONO = p_icono;
            TEXTO = p_texto;
            AREA = p_area;
            Botones = p_botones;
        }

        public class Boton
        {
            public string COD { get; set; }
            public string ICONO { get; set; }
            public string TEXTO { get; set; }
            public string ACCION { get; set; }
            public string AREA { get; set; }

            public Boton()
            {

            }

            public Boton(string p_cod, string p_icono, string p_texto, string p_accion, string p_area)
            {
                COD = p_cod;
                ICONO = p_icono;
                TEXTO = p_texto;
                ACCION = p_accion;
                AREA = p_area;
            }

        }
    }
}
