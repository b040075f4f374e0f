using System;

namespace Dalrazo.Api.DocuWare.Models
{
    /// <summary>
    /// Invoice data loaded into the ERP. Nothing here is validated and nearly every field is
    /// nullable, so every field may arrive unset.
    /// </summary>
    public class IntegracionFacturas_Peticion
    {
        /// <summary>
        /// Para identificar el proveedor buscar con el CIF
        /// </summary>
        public String RSOCIAL_COD { get; set; }

        /// <summary>
        /// RSCOEMP para seleccionar la empresa y la delegación concreta de DALRAZO
        /// </summary>
        public String RSCOEMP { get; set; }

        /// <summary>
        /// Proveedor en DALRAZO, recibiremos el PROV_COD y lo informaremos directamente en el sp
        /// </summary>
        public Nullable<int> PROV_COD { get; set; }

        /// <summary>
        /// Número de factura del proveedor
        /// </summary>
        public String S_FACTURA { get; set; }

        /// <summary>
        /// Fecha de relación de la factura
        /// </summary>
        public Nullable<DateTime> F_FACTURA { get; set; }

        /// <summary>
        /// Fecha del DUA
        /// </summary>
        public Nullable<DateTime> F_DUA { get; set; }

        /// <summary>
        /// Número del DUA
        /// </summary>
        public String N_DUA { get; set; }

        /// <summary>
        /// Base imponible del IVA 1
        /// </summary>
        public Nullable<decimal> BASE_IMPONIBLE1 { get; set; }

        /// <summary>
        /// Base imponible del IVA 2
        /// </summary>
        public Nullable<decimal> BASE_IMPONIBLE2 { get; set; }

        /// <summary>
        /// Base imponible del IVA 3
        /// </summary>
        public Nullable<decimal> BASE_IMPONIBLE3 { get; set; }

        /// <summary>
        /// Cuota del IVA 1
        /// </summary>
        public Nullable<decimal> CUOTA_IVA1 { get; set; }

        /// <summary>
        /// Cuota del IVA 2
        /// </summary>
        public Nullable<decimal> CUOTA_IVA2 { get; set; }

        /// <summary>
        /// Cuota del IVA 3
        /// </summary>
        public Nullable<decimal> CUOTA_IVA3 { get; set; }

        /// <summary>
        /// Porcentaje del IVA 1
        /// </summary>
        public Nullable<decimal> PJ_IVA1 { get; set; }

        /// <summary>
        /// Porcentaje del IVA 2
        /// </summary>
        public Nullable<decimal> PJ_IVA2 { get; set; }

        /// <summary>
        /// Porcentaje del IVA 3
        /// </summary>
        public Nullable<decimal> PJ_IVA3 { get; set; }
      
        /// <summary>
        /// Cuota del R.E. 1
        /// </summary>
        public Nullable<decimal> CUOTA_REC_EQUIV1 { get; set; }

        /// <summary>
        /// Cuota del R.E. 2
        /// </summary>
        public Nullable<decimal> CUOTA_REC_EQUIV2 { get; set; }

        /// <summary>
        /// Cuota del R.E. 3
        /// </summary>
        public Nullable<decimal> CUOTA_REC_EQUIV3 { get; set; }

        /// <summary>
        /// Porcentaje del R.E. 1
        /// </summary>
        public Nullable<decimal> PJ_REC_EQUIV1 { get; set; }

        /// <summary>
        /// Porcentaje del R.E. 2
        /// </summary>
        public Nullable<decimal> PJ_REC_EQUIV2 { get; set; }

        /// <summary>
        /// Porcentaje del R.E. 3
        /// </summary>
        public Nullable<decimal> PJ_REC_EQUIV3 { get; set; }


        /// <summary>
        /// Cuota de IRPF
        /// </summary>
        public Nullable<decimal> CUOTA_IRPF { get; set; }

        /// <summary>
        /// Importe factura en divisa extranjera
        /// </summary>
        public Nullable<decimal> I_FAC_MONEXT { get; set; }

        /// <summary>
        /// Código de la divisa
        /// </summary>
        public String MON_FAC { get; set; }

        /// <summary>
        /// DW_URL
        /// </summary>
        public String DW_URL { get; set; }

        /// <summary>
        /// Tipo de factura (facturas/abonos)
        /// </summary>
        public String TIPO_FACTURA { get; set; }

        /// <summary>
        /// Campo descriptivo de albaranes 
        /// </summary>
        public String ALBARANES_SPY { get; set; }

        /// <summary>
        /// Validar importe de albaranes
        /// </summary>
        public Nullable<decimal> DW_IMP_ALB { get; set; }

        /// <summary>
        /// CFCTA_COD
        /// </summary>
        public String CFCTA_COD { get; set; }


    }
}
