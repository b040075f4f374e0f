/*
 * Optional date and questionnaire code for listing a questionnaire's documents.
 */
namespace Dalrazo.Api.Models.TCH_Encuestas
{
    public class Get_Documentos_Peticion
    {
        public System.DateTime? FECHA { get; set; }
        public string CSDCUE_COD { get; set; }
    }
}
