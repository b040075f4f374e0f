/*
 * Defines the request and response shapes for the current user's data. Actual_Peticion carries a
 * company group code and a company code in settable properties. Actual_Respuesta is read-only once
 * built, and its constructor fills every property. The response covers the user's code and name,
 * culture and language, an optional agent, and the default company group, company and currency.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Dalrazo.Api.General.Bd;

namespace Dalrazo.Api.General.Models.Usuarios
{
    public class Actual_Peticion
    {
        public String EMPGRUPO_COD { get; set; }
        public String EMP_COD { get; set; }
    }
    public class Actual_Respuesta
    {
        public String COD { get; }
        public String NOMBRE { get; }
        /// <summary>
        /// This is a string property that shares its name with the framework's CultureInfo type;
        /// nothing here parses it into that type.
        /// </summary>
        public String CultureInfo { get; }

        public String IDIOMAS_COD { get; }
        public String IDIOMAS_NOMBRE { get; }

        /// <summary>
        /// The agent code is the only nullable number in the response, so a user with no agent can
        /// be represented as null.
        /// </summary>
        public Int32? GVAGENTE_COD { get; }
        public String GVAGENTE_NOMBRE { get; }

        public String Predeterminada_EMPGRUPO_COD { get; }
        public String Predeterminada_EMPGRUPO_NOMBRE { get; }
        public String Predeterminada_EMP_COD { get; }
        public String Predeterminada_EMP_NOMBRE { get; }

        public String Predeterminada_EMP_MONEDAS_COD { get; }
        public String Predeterminada_EMP_MONEDAS_DESCRIP { get; }

        /// <summary>
        /// Arguments are matched by position, and all but one are strings, so passing two of them
        /// in the wrong order still compiles and silently fills the wrong properties.
        /// </summary>
        public Actual_Respuesta(String p_cod
            , String p_nombre
            , String p_cultureInfo
            , String p_idiomas_cod
            , String p_idiomas_nombre
            , Int32? p_gvagente_cod
            , String p_gvagente_nombre
            , String p_predeterminada_empgrupo_cod
            , String p_predeterminada_empgrupo_nombre
            , String p_predeterminada_emp_cod
            , String p_predeterminada_emp_nombre
            , String p_predeterminada_emp_monedas_cod
            , String p_predeterminada_emp_monedas_descrip
            )
        {
            this.COD = p_cod;
            this.NOMBRE = p_nombre;
            this.CultureInfo = p_cultureInfo;
            this.IDIOMAS_COD = p_idiomas_cod;
            this.IDIOMAS_NOMBRE = p_idiomas_nombre;
            this.GVAGENTE_COD = p_gvagente_cod;
            this.GVAGENTE_NOMBRE = p_gvagente_nombre;
            this.Predeterminada_EMPGRUPO_COD = p_predeterminada_empgrupo_cod;
            this.Predeterminada_EMPGRUPO_NOMBRE = p_predeterminada_empgrupo_nombre;
            this.Predeterminada_EMP_COD = p_predeterminada_emp_cod;
            this.Predeterminada_EMP_NOMBRE = p_predeterminada_emp_nombre;
            this.Predeterminada_EMP_MONEDAS_COD = p_predeterminada_emp_monedas_cod;
            this.Predeterminada_EMP_MONEDAS_DESCRIP = p_predeterminada_emp_monedas_descrip;
        }

    }
}
