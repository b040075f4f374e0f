/*
 * Holds one contact row returned by the contacts listing: the client code and name, the RSOCIAL
 * code and name, a photo path, contact type, name, phone fields and email.
 */
namespace Dalrazo.Api.Models.TCH_Contactos
{
    public class Get_Respuesta
    {
        public int? GGCLIPR_COD { get; set;  }
        public string GGCLIPR_NOMBRE { get; set; }
        public string RSOCIAL_COD { get; set; }
        public string RSOCIAL_NOMBRE { get; set; }
        public string PATH_FOTO { get; set; }
        public string CONTACTIP_COD { get; set; }
        public string NOMBRE { get; set; }
        public string TELEFONOS { get; set; }
        public string TELFIJODIR { get; set; }
        public string MOVILCONTAC { get; set; }
        public string EMAIL { get; set; }
        /// <summary>
        /// Every property is filled through this constructor, one parameter per property, though
        /// the public setters still allow later changes. GGCLIPR_COD is nullable, so a missing
        /// client code stays null instead of becoming 0.
        /// </summary>
        public Get_Respuesta(int? p_ggclipr_cod
                           , string p_ggclipr_nombre
                           , string p_rsocial_cod
                           , string p_rsocial_nombre
                           , string p_path_foto
                           , string p_contactip_cod
                           , string p_nombre
                           , string p_telefonos
                           , string p_telfijodir
                           , string p_movilcontac
                           , string p_email)
        {
            GGCLIPR_COD = p_ggclipr_cod;
            GGCLIPR_NOMBRE = p_ggclipr_nombre;
            RSOCIAL_COD = p_rsocial_cod;
            RSOCIAL_NOMBRE = p_rsocial_nombre;
            PATH_FOTO = p_path_foto;
            CONTACTIP_COD = p_contactip_cod;
            NOMBRE = p_nombre;
            TELEFONOS = p_telefonos;
             TELFIJODIR = p_telfijodir;
            MOVILCONTAC = p_movilcontac;
            EMAIL = p_email;
        }
    }
}
