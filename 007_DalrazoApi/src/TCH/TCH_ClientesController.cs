/*
 * Lists a company's customers for the CRM and SAT applications. Clientes turns the request options
 * into JSON and, from those same options, builds two optional per-row projections: the visit
 * summary and the logo. It then calls DAME_LISTA_CLIENTES inside a transaction through
 * UtilidadesBd.Ejecutar and maps each returned record to a Get_Respuesta. GetConfig declares the
 * filterable fields and the "visitas" and "logo" options that Clientes reads back by name.
 * ObtenerVisitas is the projection used when visits are requested.
 */
using System;
using System.Data;
using System.Linq;
using System.Web.Http;
using Newtonsoft.Json;
using Dalrazo.Api.Bd;
using Dalrazo.Api.Models;
using Dalrazo.Api.Models.TCH_Clientes;

namespace Dalrazo.Api.TCH
{
    /// <summary>
    /// Clientes: el listado que comparten TOUCH-CRM y SAT (SAT_ClientesController).
    /// </summary>
    [LicenciaDalrazo("*CSLICTCHCRM_BAS", "*CSLICTCHSAT_BAS")]
    public class TCH_ClientesController : ApiController
    {
        /// <summary>
        /// Clientes de la empresa que el usuario puede ver; las opciones van a la base de datos como JSON.
        /// p_crm_sat dice qué aplicación pide ("CRM" o "SAT"). Un fallo vuelve como Ok falso con su mensaje.
        /// </summary>
        public static (bool Ok, string Msg, Get_Respuesta[] Data) Clientes(IDbConnection p_conexion, UsuarioPeticion p_usuario, Opciones p_opciones,
            Empresa p_empresa, string p_crm_sat)
        {
            // The whole options object travels to the package as a JSON text in the last argument,
            // so filters and ordering are applied by the database call, not here.
            var v_opciones = JsonConvert.SerializeObject(p_opciones);
            // A null v_visitas means the visit summary was not requested. It drives both the
            // "S"/"N" flag passed to the package and whether each row gets a Visitas_Respuesta or
            // null.
            var v_visitas = p_opciones.Activable<Ggclipr_tch_pkg.IDAME_LISTA_CLIENTES, Get_Respuesta.Visitas_Respuesta>("visitas", ObtenerVisitas);
            // When the logo option is switched off, v_logo is null and every row's logo argument
            // becomes null instead of a Ficheros.Obtener lookup on PATH_LOGO.
            var v_logo = p_opciones.Desactivable("logo", Ficheros.Obtener, "imagen");
            try
            {
                // ToArray runs inside the lambda because Select is lazy. It forces every row to be
                // read and mapped while the transaction and connection are still open, before
                // Ejecutar commits and possibly closes them. A null COD becomes 0 through
                // GetValueOrDefault.
                var v_datos = UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                    Ggclipr_tch_pkg.DAME_LISTA_CLIENTES(p_transaccion, p_empresa.EMPGRUPO_COD, p_empresa.EMP_COD, null, v_visitas != null ? "S" : "N",
                            p_usuario.USRNOM_COD, p_crm_sat, v_opciones)
                        .Select(p_registro => new Get_Respuesta(p_registro.COD.GetValueOrDefault(), p_registro.NOMBRE, p_registro.RSOCIAL_COD, p_registro.RSOCIAL_NOMBRE,
                            p_registro.WEB, p_registro.GGESTADO_COD, p_registro.GGESTADO_DESCRIP, p_registro.GGESTADO_COLOR_FONDO, p_registro.F_ALTA, p_registro.F_BAJA,
                            p_registro.HIST_SN, p_registro.RSOCDIR_FAC, p_registro.RSOCDIR_ENV, p_registro.RSOCDIR_PAG, p_registro.RSOCDIR_COR, p_registro.GATARIFTIP_DEF,
                            p_registro.GATARIFTIP_DEF_DESCRIP, p_registro.GVAGENTE_COD, p_registro.GVAGENTE_NOMBRE, p_registro.GVAGENTE_DEL, p_registro.GVAGENTE_DEL_NOMBRE,
                            v_logo?.Invoke(p_registro.PATH_LOGO), p_registro.RIESGOCON, p_registro.TELEFONOS, p_registro.E_MAIL, v_visitas?.Invoke(p_registro),
                            p_registro.RSOCDIR_SOCIAL, p_registro.DIR_NOMBRE, p_registro.DIR, p_registro.COD_POSTAL, p_registro.PAISES_COD, p_registro.PAISES_NOMBRE,
                            p_registro.PROVI_COD, p_registro.PROVI_NOMBRE, p_registro.POBLAC_COD, p_registro.POBLAC_NOM, p_registro.TELEFAX, p_registro.LONGITUD,
                            p_registro.LATITUD))
                        .ToArray());
                // On success the message slot is null and Data holds every mapped row, possibly an
                // empty array.
                return (true, null, v_datos);
            }
            catch (Exception v_excepcion)
            {
                // By this point Ejecutar has already rolled back the transaction and rethrown.
                // Only the exception message is kept, and Data is null.
                return (false, v_excepcion.Message, null);
            }
        }

        /// <summary>
        /// Campos del listado por los que se puede filtrar y ordenar, y sus opciones.
        /// </summary>
        public static TablaFiltros<Ggclipr_tch_pkg.IDAME_LISTA_CLIENTES> GetConfig()
        {
            // Each Filtrar pairs a lowercase public field name with the record property it reads.
            // The two visit fields carry a note because their columns are only meaningful when
            // "visitas" is active.
            return Opciones.Para<Ggclipr_tch_pkg.IDAME_LISTA_CLIENTES>()
                .Filtrar("cod", p_cliente => p_cliente.COD)
                .Filtrar("nombre", p_cliente => p_cliente.NOMBRE)
                .Filtrar("rsocial_cod", p_cliente => p_cliente.RSOCIAL_COD)
                .Filtrar("rsocial_nombre", p_cliente => p_cliente.RSOCIAL_NOMBRE)
                .Filtrar("ggestado_cod", p_cliente => p_cliente.GGESTADO_COD)
                .Filtrar("gvagente_cod", p_cliente => p_cliente.GVAGENTE_COD)
                .Filtrar("hist_sn", p_cliente => p_cliente.HIST_SN)
                .Filtrar("poblac_nom", p_cliente => p_cliente.POBLAC_NOM)
                .Filtrar("visitas_n_visi_total", p_cliente => p_cliente.VISITAS_N_VISI_TOTAL, "Válido únicamente con la opción 'visitas'")
                .Filtrar("visitas_f_visi_ult", p_cliente => p_cliente.VISITAS_F_VISI_ULT, "Válido únicamente con la opción 'visitas'")
                .Activable("visitas", "Resumen de visitas")
                .Desactivable("logo", "Logo");
        }

        /// <summary>
        /// Resumen de visitas del cliente; sin visitas, el total es 0.
        /// </summary>
        private static Get_Respuesta.Visitas_Respuesta ObtenerVisitas(Ggclipr_tch_pkg.IDAME_LISTA_CLIENTES p_cliente)
            => new Get_Respuesta.Visitas_Respuesta(p_cliente.VISITAS_N_VISI_TOTAL ?? 0, p_cliente.VISITAS_F_VISI_ULT, p_cliente.VISITAS_N_INFORME_VISI_ULT,
                p_cliente.VISITAS_USRNOM_VISI_ULT, p_cliente.VISITAS_DESCRIPTOR_VISI_ULT);
    }
}
