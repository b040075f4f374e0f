/*
 * Response row built through a ten-argument constructor that copies each argument into its
 * property without conversion. Every argument is nullable or a reference type, so any field may
 * come out null.
 */
using System;

namespace Dalrazo.Api.Models.TCH_Articulos
{
    public class Get_ListadoReservas_Respuesta
    {
        /// <summary>
        /// String here is the System.String type, the same type as the string keyword used
        /// elsewhere.
        /// </summary>
        public String GGPEDTIP_COD { set; get; }
        public int? N_PEDIDO { set; get; }
        public int? N_LIN { set; get; }
        public String GAART_COD { set; get; }
        public String DESCRIP { set; get; }
        public String GAALMNOM_COD { set; get; }
        public String LOTE { set; get; }
        public String GAUBIC_COD { set; get; }
        public decimal? C_UNI1 { set; get; }
        public DateTime? F_CADUCIDAD { set; get; }

        /// <summary>
        /// The parameter p_c_unit1 feeds C_UNI1; the two names differ, so when tracing callers
        /// search for the parameter name rather than the property name.
        /// </summary>
        public Get_ListadoReservas_Respuesta(string p_ggpedtip_cod, 
            int? p_n_pedido, 
            int? p_n_lin, 
            string p_gaart_cod, 
            string p_descrip, 
            string p_gaalmnom_cod, 
            string p_lote, 
            string p_gaubic_cod, 
            decimal? p_c_unit1,
            DateTime? p_f_caducidad)
        {
            GGPEDTIP_COD = p_ggpedtip_cod;   
            N_PEDIDO = p_n_pedido;   
            N_LIN = p_n_lin;    
            GAART_COD = p_gaart_cod;  
            DESCRIP = p_descrip;    
            GAALMNOM_COD = p_gaalmnom_cod;  
            LOTE = p_lote;   
            GAUBIC_COD = p_gaubic_cod;  
            C_UNI1 = p_c_unit1;  
            F_CADUCIDAD = p_f_caducidad;    
        }
    }
}
