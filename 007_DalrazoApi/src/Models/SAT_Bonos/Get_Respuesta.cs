/*
 * Result row for a listing: the constructor takes twenty values positionally and copies each into
 * the property of the same name, without checking or converting them. Most properties have private
 * setters, so after construction only GPOF_DESCRIP, GGCLIPR_COD, GGCLIPR_NOMBRE, GGESTCAMPA_COD,
 * GGESTCAMPA_DESCRIP and N_SEC can still be changed by other code. FECHA together with N_SEC
 * matches the key fields that the deletion and update requests in this namespace require.
 */
using System;

namespace Dalrazo.Api.Models.SAT_Bonos
{
    /// <summary>
    /// Encapsula y formatea la respuesta del servidor
    /// </summary>
    public class Get_Respuesta
    {


        public string SATTIP_COD { get; private set; }

        public int? N_ORDEN { get; private set; }

        public int? N_TRABAJO { get; private set; }

        public string SERVICIO { get; private set; }


        public string TAREA { get; private set; }

        /// <summary>
        /// Unlike the properties around it, this setter is public, so the value can be filled in or
        /// replaced after construction.
        /// </summary>
        public string GPOF_DESCRIP { get; set; }

        public string GPOPER_COD { get; private set; }

        public string OPERARIO { get; private set; }

        public DateTime? FECHA { get; private set; }

        public DateTime? FECHA_INF { get; private set; }

        /// <summary>
        /// HORA_DES and HORA_HAS are full DateTime values rather than time-of-day types, so each
        /// carries a date part alongside the hour.
        /// </summary>
        public DateTime? HORA_DES { get; private set; }

        public DateTime? HORA_HAS { get; private set; }

        public decimal? DURACION { get; private set; }

        public string OBSER { get; private set; }

        public string DESPLAZA_SN { get; private set; }

        public int? GGCLIPR_COD { get; set; }

        public string GGCLIPR_NOMBRE { get; set; }

        public string GGESTCAMPA_COD { get; set; }

        public string GGESTCAMPA_DESCRIP { get; set; }

        /// <summary>
        /// Nullable here although the request models declare N_SEC as a plain int, so a null row
        /// value is kept as null in this result.
        /// </summary>
        public int? N_SEC { get; set; }

        /// <summary>
        /// Callers must pass arguments in exactly this order; runs of same-typed parameters (the
        /// DateTime? values after p_fecha, the many strings) mean a swapped argument still compiles
        /// and lands in the wrong property.
        /// </summary>
        public Get_Respuesta(
            string p_sattip_cod,
            int? p_n_orden,
            int? p_n_trabajo,
            string p_servicio,
            string p_tarea,
            string p_gpof_descrip,
            string p_gpoper_cod,
            string p_operario,
            DateTime? p_fecha,
            DateTime? p_fecha_inf,
            DateTime? p_hora_des,
            DateTime? p_hora_has,
            decimal? p_duracion,
            string p_obser,
            string p_desplaza_sn,
            int? p_ggclipr_cod,
            string p_ggclipr_nombre,
            string p_ggestcampa_cod,
            String p_ggestcampa_descrip,
            int? p_n_sec
        )
        {
            SATTIP_COD = p_sattip_cod;
            N_ORDEN = p_n_orden;
            N_TRABAJO = p_n_trabajo;
            SERVICIO = p_servicio;
            TAREA = p_tarea;
            GPOF_DESCRIP = p_gpof_descrip;
            GPOPER_COD = p_gpoper_cod;
            OPERARIO = p_operario;
            FECHA = p_fecha;
            FECHA_INF = p_fecha_inf;
            HORA_DES = p_hora_des;
            HORA_HAS = p_hora_has;
            DURACION = p_duracion;
            OBSER = p_obser;
            DESPLAZA_SN = p_desplaza_sn;
            GGCLIPR_COD = p_ggclipr_cod;
            GGCLIPR_NOMBRE = p_ggclipr_nombre;
            GGESTCAMPA_COD = p_ggestcampa_cod;
            GGESTCAMPA_DESCRIP = p_ggestcampa_descrip;
            N_SEC = p_n_sec;
        }
    }
}
