/*
 * Result row for a listing: the constructor takes twenty-two values positionally and copies each
 * into the property of the same name, unchecked and unconverted. Most setters are private;
 * GPOF_DESCRIP, GPOPER_COD, the four GGCLIPR and GGESTCAMPA fields and N_SEC stay publicly
 * settable after construction. FECHA with N_SEC matches the key that the deletion and update
 * requests in this namespace require, and N_SEC is nullable here though those requests declare it
 * as a plain int.
 */
using System;

namespace Dalrazo.Api.Models.SAT_Gastos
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

        public string GPOF_DESCRIP { get; set; }


        public string GPOPER_COD { get; set; }

        public string OPERARIO { get; private set; }


        public DateTime? FECHA { get; private set; }

        public DateTime? FECHA_INF { get; private set; }

        /// <summary>
        /// The constructor receives p_gaart_cod before p_descrip but assigns them in the opposite
        /// order; both are plain copies, so the order has no effect.
        /// </summary>
        public string GAART_COD { get; private set; }

        public string DESCRIP { get; private set; }

        public decimal? CANTIDAD { get; private set; }

        public decimal? PRECIO { get; private set; }

        /// <summary>
        /// IMPORTE is stored as passed, not derived: with CANTIDAD 2 and PRECIO 15.50 the object
        /// still holds whatever IMPORTE the caller supplied, 31 or otherwise.
        /// </summary>
        public decimal? IMPORTE { get; private set; }

        public string C_UNITIP { get; private set; }

        public string OBSER { get; private set; }
        public int? GGCLIPR_COD { get; set; }
        public string GGCLIPR_NOMBRE { get; set; }
        public string GGESTCAMPA_COD { get; set; }
        public string GGESTCAMPA_DESCRIP { get; set; }

        public int? N_SEC { get; set; }
        
        /// <summary>
        /// Adjacent parameters of the same type, such as the three decimal? values and the runs of
        /// strings, mean a swapped positional argument still compiles and lands in the wrong
        /// property.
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
            string p_gaart_cod,
            string p_descrip,
            decimal? p_cantidad,
            decimal? p_precio,
            decimal? p_importe,
            string p_c_unitip,
            string p_obser,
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
            DESCRIP = p_descrip;
            GAART_COD = p_gaart_cod;
            CANTIDAD = p_cantidad;
            PRECIO = p_precio;
            IMPORTE = p_importe;
            C_UNITIP = p_c_unitip;
            OBSER = p_obser;
            GGCLIPR_COD = p_ggclipr_cod;
            GGCLIPR_NOMBRE = p_ggclipr_nombre;
            GGESTCAMPA_COD = p_ggestcampa_cod;
            GGESTCAMPA_DESCRIP = p_ggestcampa_descrip;
            N_SEC = p_n_sec;
        }
    }
}
