/*
 * Defines the request to print for one article and its empty reply. The request extends
 * ConOpciones and carries company context, program, article, an optional copy count, field values,
 * document type and option.
 */
using Dalrazo.Api.RF.Models.RF_Impresion;
using System.Web.Http;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Dalrazo.Api.Models;

namespace Dalrazo.Api.RF.Models.RF_Etiquetas
{
    //CON OPCIONES
    public class Imprimir_Peticion : ConOpciones
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        public string PROGRAMA { get; set; }
        
        [Required(ErrorMessage = "Se debe indicar un artículo")]
        public string GAART_COD { get; set; }
        /// <summary>
        /// Nullable and carrying no validation attribute, so the copy count may be omitted.
        /// </summary>
        public decimal? COPIAS { get; set; }
        [Required(ErrorMessage = "Se deben indicar los valores de los campos")]
        public Dictionary<string, Object> Parametros { get; set; }

        [Required(ErrorMessage = "Se debe indicar un tipo de documento")]
        public string DOCTIP { get; set; }

        [Required(ErrorMessage = "Se debe indicar una opción")]
        public string OPCION { get; set; }
    }

    public class Imprimir_Respuesta
    {
    }
}
