/*
 * Pairs a request that carries only RSOCIAL_COD and RSCOEMP with a response of twelve get-only
 * values, following the same request/response split as Albaranes. The response's values are fixed
 * at construction, and no member checks or changes them, so nulls pass straight through.
 */
namespace Dalrazo.Api.DocuWare
{
    public class ClasifProveedores_Peticion
    {
        public string RSOCIAL_COD { get; set; }
        public string RSCOEMP { get; set; }
    }

    public class ClasifProveedores_Respuesta
    {
        public string RSOCIAL_NOM { get; }
        public string RSOCIAL_DIR { get; }
        public string COD_POSTAL { get; }
        public string RSOCDIR_NOM { get; }
        public string PROVI_NOM { get; }
        public string PAISES_NOM { get; }
        /// <summary>
        /// GGCLIPR_COD is the only nullable int here; every other value is a string and may also be
        /// null.
        /// </summary>
        public int? GGCLIPR_COD {get;} 
        public string GGCLIPR_NOM {get;} 
        public string MONEDAS_COD {get;} 
        public string GGCLATIP_COD {get;} 
        public string GGCLASIF_COD {get;} 
        public string VALOR {get;}

        /// <summary>
        /// Eleven of the twelve parameters are strings, so misordered arguments compile unnoticed;
        /// the parameter order matches the property declarations above.
        /// </summary>
        public ClasifProveedores_Respuesta(string p_rsocial_nom, string p_rsocial_dir, string p_cod_postal, string p_rsocdir_nom, string p_provi_nom, string p_paises_nom, int? p_ggclipr_cod, string p_ggclipr_nom, string p_monedas_cod, string p_ggclatip_cod, string p_ggclasif_cod, string p_valor)
        {
            RSOCIAL_NOM = p_rsocial_nom;
            RSOCIAL_DIR = p_rsocial_dir;
            COD_POSTAL = p_cod_postal;
            RSOCDIR_NOM = p_rsocdir_nom;
            PROVI_NOM = p_provi_nom;
            PAISES_NOM = p_paises_nom;
            GGCLIPR_COD = p_ggclipr_cod;
            GGCLIPR_NOM = p_ggclipr_nom;
            MONEDAS_COD = p_monedas_cod;
            GGCLATIP_COD = p_ggclatip_cod;
            GGCLASIF_COD = p_ggclasif_cod;
            VALOR = p_valor;
        }
    }
}
