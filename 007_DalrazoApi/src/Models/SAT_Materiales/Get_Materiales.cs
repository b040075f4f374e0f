/*
 * Request and row shapes for listing material lines: the request needs group and company codes,
 * and each row is built once through a twenty-argument constructor whose parameter order must
 * match the caller's. Most row properties are read-only afterwards; N_POSIC and GPOF_DESCRIP keep
 * public setters, so those two can be changed after construction.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.SAT_Materiales
{
    public class Get_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
    }

    public class Get_Respuesta
    {
        public string SATTIP_COD { get; private set; }
        public int? N_ORDEN { get; private set; }
        /// <summary>
        /// Public setter, unlike most neighbours, so N_POSIC can be reassigned after the row is
        /// built.
        /// </summary>
        public int? N_POSIC { get; set; }
        public int? N_TRABAJO { get; private set; }
        public string SERVICIO { get; private set; }
        public string TAREA { get; private set; }
        public string GPOF_DESCRIP { get; set; }
        public string GAART_COD { get; private set; }
        public string C_UNITIP { get; private set; }
        public string DESCRIP { get; private set; }
        public DateTime? FECHA { get; private set; }
        /// <summary>
        /// FECHA and FECHA_INF are separate nullable dates; either may be null independently of the
        /// other.
        /// </summary>
        public DateTime? FECHA_INF { get; private set; }
        public decimal? CANTIDAD { get; private set; }
        public decimal? PRECIO { get; private set; }
        /// <summary>
        /// Stored as passed in; the constructor does not compute it from CANTIDAD and PRECIO.
        /// </summary>
        public decimal? TOTAL { get; private set; }        
        public string OBSER { get; private set; }
        public string GGESTCAMPA_COD { get; private set; }
        public string GGESTCAMPA_DESCRIP { get; private set; }
        public string GPOPER_COD { get; private set; }
        public string OPERARIO { get; private set; }

        /// <summary>
        /// Arguments are copied positionally in declared order; swapping two adjacent string
        /// arguments still compiles but fills the wrong properties.
        /// </summary>
        public Get_Respuesta(string p_sattip_cod, int? p_n_orden, int? n_posic, int? p_n_trabajo, string p_servicio,
            string p_tarea, string p_gpof_descrip, string p_gaart_cod, string p_c_unitip, string p_descrip,
            DateTime? p_fecha, DateTime? p_fecha_inf ,decimal? p_cantidad, decimal? p_precio, decimal? p_total, string p_obser,
            string p_ggestcampa_cod, string p_ggestcampa_descrip, string p_gpoper_cod, string p_operario)
        {
            SATTIP_COD = p_sattip_cod;
            N_ORDEN = p_n_orden;
            N_POSIC = n_posic;
            N_TRABAJO = p_n_trabajo;
            SERVICIO = p_servicio;
            TAREA = p_tarea;
            GPOF_DESCRIP = p_gpof_descrip;
            GAART_COD = p_gaart_cod;
            C_UNITIP = p_c_unitip;
            DESCRIP = p_descrip;
            FECHA = p_fecha;
            FECHA_INF = p_fecha_inf;
            CANTIDAD = p_cantidad;
            PRECIO = p_precio;
            TOTAL = p_total;
            OBSER = p_obser;
            GGESTCAMPA_COD = p_ggestcampa_cod;
            GGESTCAMPA_DESCRIP = p_ggestcampa_descrip;
            GPOPER_COD = p_gpoper_cod;
            OPERARIO = p_operario;
        }
    }
}
