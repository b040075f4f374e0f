/*
 * Defines the request and response shapes for reading and setting a user's default company. The
 * Put request names a company group and a company and is checked with data-annotation validation.
 * The Put and Get responses have the same shape: group and company codes and names, plus the
 * company's currency code and description.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Dalrazo.Api.General.Models.Usuarios
{
    public class EmpresaPredeterminada_Put_Respuesta
    {
        public String EMPGRUPO_COD { get; set; }
        public String EMPGRUPO_NOMBRE { get; set; }

        public String EMP_COD { get; set; }
        public String EMP_NOMBRE { get; set; } 

        /// <summary>
        /// The currency fields have private setters, so only the constructor can set them, while
        /// group and company fields stay writable by any caller.
        /// </summary>
        public String EMP_MONEDAS_COD { get; private set; }
        public String EMP_MONEDAS_DESCRIP { get; private set; }
        
        public EmpresaPredeterminada_Put_Respuesta(String p_empgrupo_cod,
            String p_empgrupo_nombre, 
            String p_emp_cod,
            String p_emp_nombre,
            String p_emp_monedas_cod, 
            String p_emp_monedas_descrip)
        {
            this.EMPGRUPO_COD = p_empgrupo_cod;
            this.EMPGRUPO_NOMBRE = p_empgrupo_nombre;
            this.EMP_COD = p_emp_cod;
            this.EMP_NOMBRE = p_emp_nombre;
            this.EMP_MONEDAS_COD = p_emp_monedas_cod;
            this.EMP_MONEDAS_DESCRIP = p_emp_monedas_descrip;
        }
    }

    public class EmpresaPredeterminada_Put_Peticion
    {
        /// <summary>
        /// Required rejects null, empty and whitespace-only strings by default, and MaxLength(4)
        /// then limits the code to four characters; a value like "ABCDE" fails.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        [MaxLength(4)]
        public String EMPGRUPO_COD { get; set; }

        /// <summary>
        /// The same four-character limit applies here as for the group code, matching the
        /// VARCHAR2(4) company parameters of DAME_USMENU.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        [MaxLength(4)]
        public String EMP_COD { get; set; }
    }


    /// <summary>
    /// Same fields and constructor order as the Put response, so a change to one shape usually
    /// needs the same change in the other.
    /// </summary>
    public class EmpresaPredeterminada_Get_Respuesta
    {
        public String EMPGRUPO_COD { get; set; }
        public String EMPGRUPO_NOMBRE { get; set; }

        public String EMP_COD { get; set; }
        public String EMP_NOMBRE { get; set; }

        public String EMP_MONEDAS_COD { get; private set; }
        public String EMP_MONEDAS_DESCRIP { get; private set; }

        public EmpresaPredeterminada_Get_Respuesta(String p_empgrupo_cod,
            String p_empgrupo_nombre,
            String p_emp_cod,
            String p_emp_nombre,
            String p_emp_monedas_cod,
            String p_emp_monedas_descrip)
        {
            this.EMPGRUPO_COD = p_empgrupo_cod;
            this.EMPGRUPO_NOMBRE = p_empgrupo_nombre;
            this.EMP_COD = p_emp_cod;
            this.EMP_NOMBRE = p_emp_nombre;
            this.EMP_MONEDAS_COD = p_emp_monedas_cod;
            this.EMP_MONEDAS_DESCRIP = p_emp_monedas_descrip;
        }
    }
}
