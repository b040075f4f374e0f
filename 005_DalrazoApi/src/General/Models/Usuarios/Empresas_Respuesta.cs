/*
 * Holds one company a user can pick: its group code and name and its own code and name. The
 * constructor sets all four properties, which callers can still change later.
 */
using System;
using System.Web;
using ADCMS = System.ComponentModel.DataAnnotations;
using Dalrazo.Api.General.Bd;

namespace Dalrazo.Api.General.Models.Usuarios
{
    public class Empresas_Respuesta
    {
        public String EMPGRUPO_COD { get; set; }
        public String EMPGRUPO_NOMBRE { get; set; }

        public String EMP_COD { get; set; }
        public String EMP_NOMBRE { get; set; }

        /// <summary>
        /// Arguments go in the order group code, group name, company code, company name.
        /// </summary>
        public Empresas_Respuesta(String p_empgrupo_cod, String p_empgrupo_nombre, String p_emp_cod, String p_emp_nombre)
        {
            this.EMPGRUPO_COD = p_empgrupo_cod;
            this.EMPGRUPO_NOMBRE = p_empgrupo_nombre;
            this.EMP_COD = p_emp_cod;
            this.EMP_NOMBRE = p_emp_nombre;

        }
    }
}
