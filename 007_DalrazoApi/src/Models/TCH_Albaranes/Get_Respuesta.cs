/*
 * Response header row built only through a twenty-one-argument constructor that copies its
 * arguments into the public properties without conversion. The parameter order differs from the
 * property order, so positional callers must follow the parameter list, not the declarations.
 * Three nullable properties are fed by non-nullable arguments, so they always hold a value on
 * instances built here.
 */
using System;

namespace Dalrazo.Api.Models.TCH_Albaranes
{
    public class Get_Respuesta
    {
        public string GGALBTIP_COD { get; set; }
        public string GGALBTIP_DESCRIP { get; set; }
        public int? N_ALBARAN { get; set; }
        public string GGESTADO_COD { get; set; }
        public string GGESTADO_DESCRIP { get; set; }
        public string GGESTADO_COLOR_FONDO { get; set; }
        public string GGESTADO_OBSER { get; set; }
        public int? GGCLIPR_COD { get; set; }
        public string GGCLIPR_NOMBRE { get; set; }
        public DateTime? F_ALBARAN { get; set; }
        public string SU_REF_ALB { get; set; }
        public string GATARIFTIP_COD { get; set; }
        public string GATARIFTIP_DESCRIP { get; set; }
        public decimal? I_LINEXT { get; set; }
        public decimal? LINEAS_I_NETOEMP { get; set; }
        public string PATH_LOGO { get; set; }
        public string MONEDAS_COD { get; set; }
        public string MONEDAS_DESCRIP { get; set; }
        public string HIST_SN { get; set; }
        public int? GVAGENTE_COD { get; set; }
        public string EMP_ALB { get; set; }

        /// <summary>
        /// p_path_logo comes last, after p_emp_alb, even though PATH_LOGO is declared before
        /// MONEDAS_COD; every other argument feeds the property with the matching name.
        /// </summary>
        public Get_Respuesta(
            string p_ggalbtip_cod,
            string p_ggalbtip_descrip,
            int p_n_albaran,
            string p_ggestado_cod,
            string p_ggestado_descrip,
            string p_ggestado_color_fondo,
            string p_ggestado_obser,
            int p_ggclipr_cod,
            string p_ggclipr_nombre,
            DateTime? p_f_albaran,
            string p_su_ref_alb,
            string p_gatariftip_cod,
            string p_gatariftip_descrip,
            decimal p_i_linext,
            decimal? p_lineas_i_netoemp,
            string p_monedas_cod,
            string p_monedas_descrip,
            string p_histsn,
            int? p_gvagente_cod,
            string p_emp_alb,
            string p_path_logo
        )
        {
            GGALBTIP_COD = p_ggalbtip_cod;
            GGALBTIP_DESCRIP = p_ggalbtip_descrip;
            // p_n_albaran is an int, so N_ALBARAN is never null here even though its type allows
            // it.
            N_ALBARAN = p_n_albaran;
            GGESTADO_COD = p_ggestado_cod;
            GGESTADO_DESCRIP = p_ggestado_descrip;
            GGESTADO_COLOR_FONDO = p_ggestado_color_fondo;
            GGESTADO_OBSER = p_ggestado_obser;
            // GGCLIPR_COD likewise comes from an int, so it always holds a number, 0 included.
            GGCLIPR_COD = p_ggclipr_cod;
            GGCLIPR_NOMBRE = p_ggclipr_nombre;
            F_ALBARAN = p_f_albaran;
            SU_REF_ALB = p_su_ref_alb;
            GATARIFTIP_COD = p_gatariftip_cod;
            GATARIFTIP_DESCRIP = p_gatariftip_descrip;
            // I_LINEXT comes from a plain decimal and is never null, whereas LINEAS_I_NETOEMP
            // keeps its argument's nullability and may be null.
            I_LINEXT = p_i_linext;
            LINEAS_I_NETOEMP = p_lineas_i_netoemp;
            MONEDAS_COD = p_monedas_cod;
            MONEDAS_DESCRIP = p_monedas_descrip;
            PATH_LOGO = p_path_logo;
            HIST_SN = p_histsn;
            GVAGENTE_COD = p_gvagente_cod;
            EMP_ALB = p_emp_alb;
        }

    }

    
}
