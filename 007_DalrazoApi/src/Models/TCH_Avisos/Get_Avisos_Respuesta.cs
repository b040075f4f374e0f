/*
 * Response row whose fourteen properties are all nullable or reference types, each filled
 * one-to-one by the constructor, so a null argument leaves the matching property null.
 */
using System;

namespace Dalrazo.Api.Models.TCH_Avisos
{
    public class Get_Avisos_Respuesta
    {
        public long? N_SEC { get; set; }
        public string EMPGRUPO_COD { get; set; }
        public string EMP_COD { get; set; }
        public string USRNOM_ASIG { get; set; }
        public string HIST_SN { get; set; }
        public string DESCRIP { get; set; }
        public string MENSAJE { get; set; }
        public int? GGCLIPR_COD { get; set; }
        public string GGCLIPR_NOMBRE { get; set; }
        /// <summary>
        /// FECHA is copied as given, including its DateTime Kind.
        /// </summary>
        public DateTime? FECHA { get; set; }
        public string GGCLASIF_COD { get; set; }
        public string GGCLASIF_DESC { get; set; }
        public string POBLACION { get; set; }
        /// <summary>
        /// LAT_LON is a single string; this type neither splits nor parses it.
        /// </summary>
        public string LAT_LON { get; set; }

        /// <summary>
        /// Arguments are positional and follow the property order exactly, from n_sec first to
        /// lat_lon last, with fecha coming before ggclasif_cod.
        /// </summary>
        public Get_Avisos_Respuesta(long? n_sec, string empgrupo_cod, string emp_cod, string usrnom_asig, string hist_sn, string descrip, string mensaje, int? ggclipr_cod, string ggclipr_nombre, DateTime? fecha,  string ggclasif_cod, string ggclasif_desc, string poblacion, string lat_lon) 
        {
            N_SEC = n_sec;
            EMPGRUPO_COD = empgrupo_cod;
            EMP_COD = emp_cod;
            USRNOM_ASIG = usrnom_asig;
            HIST_SN = hist_sn;
            DESCRIP = descrip;
            MENSAJE = mensaje;
            GGCLIPR_COD = ggclipr_cod;
            GGCLIPR_NOMBRE = ggclipr_nombre;
            FECHA = fecha;
            GGCLASIF_COD = ggclasif_cod;
            GGCLASIF_DESC = ggclasif_desc;
            POBLACION = poblacion;
            LAT_LON = lat_lon;
        }
    }
}
