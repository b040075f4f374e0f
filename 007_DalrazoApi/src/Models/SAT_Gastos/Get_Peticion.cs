namespace Dalrazo.Api.Models.SAT_Gastos
{
    public class Get_Peticion
    {
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        /* Campo opcional que indica si queremos aplicar una serie de restricciones configuradas por el cliente para recuperar la lista de gastos */
        public string RESTRIC_SN { get; set; }
    }
}
