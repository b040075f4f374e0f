/*
 * Request and response shapes for the TCH_Cobros namespace. Each of the four request classes
 * carries the same two required codes, EMPGRUPO_COD and EMP_COD, checked through DataAnnotations.
 * The response classes take every value through a single constructor and use private setters, so
 * in the code shown nothing changes them after construction. Amounts are nullable decimals, so a
 * missing figure stays null instead of becoming 0.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Dalrazo.Api.Models.TCH_Cobros
{
    public class CobrosDesgloseCabecera_Peticion
    {
        /// <summary>
        /// RequiredAttribute fails on null and, by default, on empty or whitespace-only strings,
        /// and reports the message given here.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
    }

    public class CobrosDesgloseCabecera_Respuesta
    {
        public int? GGCLIPR_COD { get; private set; }
        public string GGCLIPR_NOMBRE { get; private set; }
        public decimal? I_TOTALPTE { get; private set; }
        public decimal? RIESGO_DISPUESTO { get; private set; }
        public decimal? RIESGO_CONCEDIDO { get; private set; }

        /// <summary>
        /// Arguments are positional and three of them are decimal?. Passing i_totalpte,
        /// riesgo_dispuesto and riesgo_concedido in a different order compiles but puts each amount
        /// under the wrong property.
        /// </summary>
        public CobrosDesgloseCabecera_Respuesta(int? p_ggclipr_cod, string p_ggclipr_nombre, decimal? i_totalpte, decimal? riesgo_dispuesto, decimal? riesgo_concedido)
        {
            GGCLIPR_COD = p_ggclipr_cod;
            GGCLIPR_NOMBRE = p_ggclipr_nombre;
            I_TOTALPTE = i_totalpte;
            RIESGO_DISPUESTO = riesgo_dispuesto;
            RIESGO_CONCEDIDO = riesgo_concedido;
        }
    }

    public class CobrosDesglose_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
    }

    public class CobrosAgr_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
    }

    /// <summary>
    /// N_FACTURA and both dates are nullable, so an instance can lack an invoice number or either
    /// date.
    /// </summary>
    public class CobrosDesglose_Respuesta
    {
        public int? GGCLIPR_COD { get; private set; }
        public string GGCLIPR_NOMBRE { get; private set; }
        public int? GVAGENTE_COD { get; private set; }
        public string GVAGENTE_NOMBRE { get; private set; }
        public string FACTUTIPO_COD { get; private set; }
        public int? N_FACTURA { get; private set; }
        public DateTime? F_FACTURA { get; private set; }
        public DateTime? F_VCTO { get; private set; }
        public string TEFECT_COD { get; private set; }
        public decimal? I_COBRO { get; private set; }
        public decimal? I_PDTEACUM { get; private set; }
        public string MONEDAS_COD { get; private set; }

        /// <summary>
        /// Takes twelve positional parameters. The two decimal? amounts i_cobro and i_pdteacum sit
        /// side by side, as do the DateTime? values f_factura and f_vcto, so swapping either pair
        /// compiles without error.
        /// </summary>
        public CobrosDesglose_Respuesta(int? ggclipr_cod, string ggclipr_nombre, int? gvagente_cod, string gvagente_nombre, string factutipo_cod,
                                        int? n_factura, DateTime? f_factura, DateTime? f_vcto, string tefect_cod, decimal? i_cobro, decimal? i_pdteacum, string monedas_cod)
        {
            GGCLIPR_COD = ggclipr_cod;
            GGCLIPR_NOMBRE = ggclipr_nombre;
            GVAGENTE_COD = gvagente_cod;
            GVAGENTE_NOMBRE = gvagente_nombre;
            FACTUTIPO_COD = factutipo_cod;
            N_FACTURA = n_factura;
            F_FACTURA = f_factura;
            F_VCTO = f_vcto;
            TEFECT_COD = tefect_cod;
            I_COBRO = i_cobro;
            I_PDTEACUM = i_pdteacum;
            MONEDAS_COD = monedas_cod;
        }
    }

    public class Cobros_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
    }

    public class CobrosAgr_Respuesta
    {
        public int? GGCLIPR_COD { get; private set; }
        public string GGCLIPR_NOMBRE { get; private set; }
        public int? GVAGENTE_COD { get; private set; }
        public string GVAGENTE_NOMBRE { get; private set; }
        public decimal? I_PDTE { get; private set; }
        public decimal? I_RETRASADO { get; private set; }
        public decimal? I_IMPAGADO { get; private set; }

        /// <summary>
        /// The three decimal? amounts I_PDTE, I_RETRASADO and I_IMPAGADO are adjacent parameters of
        /// the same type, so their order must match this list exactly.
        /// </summary>
        public CobrosAgr_Respuesta(int? p_ggclipr_cod, string p_ggclipr_nombre, int? p_gvagente_cod, string p_gvagente_nombre,
                                   decimal? p_i_pdte, decimal? p_i_retrasado, decimal? p_i_impagado)
        {
            GGCLIPR_COD = p_ggclipr_cod;
            GGCLIPR_NOMBRE = p_ggclipr_nombre;
            GVAGENTE_COD = p_gvagente_cod;
            GVAGENTE_NOMBRE = p_gvagente_nombre;
            I_PDTE = p_i_pdte;
            I_RETRASADO = p_i_retrasado;
            I_IMPAGADO = p_i_impagado;
    }
    }


    /// <summary>
    /// Unlike the other responses here, F_VCTO is a non-nullable DateTime, so the constructor needs
    /// an actual date. Code that reads it from a nullable source must supply a value before
    /// constructing.
    /// </summary>
    public class Cobros_Respuesta
    {
        public int? GGCLIPR_COD { get; private set; }
        public string GGCLIPR_NOMBRE { get; private set; }
        public int? GVAGENTE_COD { get; private set; }
        public string GVAGENTE_NOMBRE { get; private set; }
        public decimal? I_PDTE { get; private set; }
        public decimal? I_RETRASADO { get; private set; }
        public DateTime F_VCTO { get; private set; }

        public Cobros_Respuesta(int? p_ggclipr_cod, string p_ggclipr_nombre, int? p_gvagente_cod, string p_gvagente_nombre, decimal? p_i_pdte, decimal? p_i_retrasado, 
                                DateTime p_f_vcto)
        {
            GGCLIPR_COD = p_ggclipr_cod;
            GGCLIPR_NOMBRE = p_ggclipr_nombre;
            GVAGENTE_COD = p_gvagente_cod;
            GVAGENTE_NOMBRE = p_gvagente_nombre;
            I_PDTE = p_i_pdte;
            I_RETRASADO = p_i_retrasado;
            F_VCTO = p_f_vcto;
        }
    }
}
