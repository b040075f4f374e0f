/*
 * Row describing one work type in a group and company: its SATTIP_COD, description and two flag
 * strings, AGRUP_SN and DET_SNO, all set by the constructor in declared order and still
 * reassignable through public setters.
 */
namespace Dalrazo.Api.Models.SAT_Tareas
{
    public class ListadoTiposTrabajo_Respuesta
    {
        public string EMPGRUPO_COD { get; set; }
        public string EMP_COD { get; set; }
        public string SATTIP_COD { get; set; }
        public string DESCRIP { get; set; }
        public string AGRUP_SN { get; set; }
        public string DET_SNO { get; set; }

        public ListadoTiposTrabajo_Respuesta(string p_empgrupo_cod, string p_emp_cod, string p_sattip_cod, string p_descrip,
            string p_agrup_sn, string p_det_sno)
        {
            EMPGRUPO_COD = p_empgrupo_cod;
            EMP_COD = p_emp_cod;
            SATTIP_COD = p_sattip_cod;
            DESCRIP = p_descrip;
            AGRUP_SN = p_agrup_sn;
            DET_SNO = p_det_sno;
        }
    }    
}
