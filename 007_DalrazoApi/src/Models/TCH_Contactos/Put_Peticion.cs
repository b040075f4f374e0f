/*
 * Request body for updating a contact. It holds the current field values in data_orig and the new
 * values in data_updated, keyed by RSOCIAL code, group, TIP_VC and client code.
 */
namespace Dalrazo.Api.Models.TCH_Contactos
{
    public class Put_Peticion
    {
        public string RSOCIAL_COD { get; set; }
        public string EMPGRUPO_COD { get; set; }
        public string TIP_VC { get; set; }
        public int? GGCLIPR_COD { get; set; }
        public Original data_orig { get; set; }
        public Actualizado data_updated { get; set; }
        public class Original
        {
            public string CONTACTIP_COD { get; set; }
            public string NOMBRE { get; set; }
            public string TELFIJODIR { get; set; }
            public string MOVILCONTAC { get; set; }
            public string EMAIL { get; set; }
        }
        /// <summary>
        /// Inherits every Original field and adds one flag per field, so a request can mark which
        /// fields it changes apart from their values, and null can be sent as a new value.
        /// </summary>
        public class Actualizado : Original
        {
            public bool CONTACTIP_COD_specified { get; set; }
            public bool NOMBRE_specified { get; set; }
            public bool TELFIJODIR_specified { get; set; }
            public bool MOVILCONTAC_specified { get; set; }
            public bool EMAIL_specified { get; set; }
        }
    }
}
