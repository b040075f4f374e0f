/*
 * Exposes the radio-frequency menu endpoints over Web API. They list companies, read and change
 * the user's default company, build the button menu for an area and list favourites. Each action
 * receives a connection and, except Empresas, the user from model binders, and runs its queries
 * inside the lambda passed to UtilidadesBd.Ejecutar, which hands it a transaction. Results are
 * wrapped by ResultadoActionResult.EsOk. The static helpers turn DAME_USMENU rows into button
 * codes, icons and actions. Favoritos is the only action that catches exceptions itself and
 * returns EsError.
 */
using System.Data;
using System.Linq;
using System.Net;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using System.Web.Http.Description;
using Swashbuckle.Swagger.Annotations;
using Dalrazo.Api.Documentacion;
using Dalrazo.Api.Models;
using Dalrazo.Api.Bd;
using Dalrazo.Api.RF.Models.RF_Menu;
using Dalrazo.Api.RF.Bd;

namespace Dalrazo.Api.RF.Controllers
{
    /// <summary>
    /// Controlador de Radio FrecuenciaMenú
    /// </summary>
    [DocApp("RF", "RadioFrecuencia")]
    public class RF_MenuController : ApiController
    {
        #region Metodos

        /// <summary>
        /// Empresas
        /// </summary>
        /// <param name="p_conexion"></param>
        /// <returns></returns>
        [HttpGet]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, null, typeof(Resultado<Empresas_Respuesta[]>))]
        public IHttpActionResult Empresas([ModelBinder(typeof(ConexionBinder))] IDbConnection p_conexion)
        {
            // Calls DAME_EMPRESA with the "SOLO_EMPRESAS" filter and keeps only group code,
            // company code and name. ToArray materialises the rows inside the lambda, before
            // Ejecutar returns.
            var respuesta = UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                return Cs_accspy_pkg.DAME_EMPRESA(p_transaccion, "SOLO_EMPRESAS").Select(p_registro =>
                {
                    return new Empresas_Respuesta(p_registro.EMPGRUPO_COD, p_registro.EMP_COD, p_registro.EMP_NOMBRE);
                }).ToArray();
            });

            return ResultadoActionResult.EsOk(this, respuesta);
        }
        
        /// <summary>
        /// EmpresaPredeterminada
        /// </summary>
        /// <param name="p_conexion"></param>
        /// <param name="p_usuario"></param>
        /// <returns></returns>
        [HttpGet]
        public IHttpActionResult EmpresaPredeterminada(
            [ModelBinder(typeof(ConexionBinder))] IDbConnection p_conexion,
            [ModelBinder(typeof(UsuarioBinder))] UsuarioPeticion p_usuario
        )
        {
            var respuesta = UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                string r_empgrupo_cod;
                string r_emp_cod;
                // The two out codes feed the name lookup below in the same transaction, so the
                // name always belongs to the company just read.
                Usrnom_api_pkg.DAME_EMPRESA_PREDETERMINADA(p_transaccion, p_usuario.USRNOM_COD, out r_empgrupo_cod, out r_emp_cod);

                var v_emp_nombre = Emp_pkg.DAME_NOMBRE(p_transaccion, r_empgrupo_cod, r_emp_cod);

                return new EmpresaPredeterminada_Respuesta(r_empgrupo_cod, r_emp_cod, v_emp_nombre);
            });

            return ResultadoActionResult.EsOk(this, respuesta);
        }

        /// <summary>
        /// Establece la predeterminada
        /// </summary>
        /// <param name="p_conexion"></param>
        /// <param name="p_usuario"></param>
        /// <param name="p_peticion"></param>
        /// <returns></returns>
[HttpPut]
        public IHttpActionResult EmpresaPredeterminada(
            [ModelBinder(typeof(ConexionBinder))] IDbConnection p_conexion,
            [ModelBinder(typeof(UsuarioBinder))] UsuarioPeticion p_usuario,
            [FromBody] EmpresaPredeterminada_Put_Peticion p_peticion
        )
        {
            // The lambda returns nothing, so EsOk is called without a payload.
            UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                Usrnom_api_pkg.CAMBIA_EMPRESA_PREDETERMINADA(p_transaccion, p_usuario.USRNOM_COD, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD);
            });

            return ResultadoActionResult.EsOk(this);
        }

        /// <summary>
        /// Obtiene todos los recursos disponibles para el área indicada
        /// </summary>
        /// <param name="p_conexion"></param>
        /// <param name="p_usuario"></param>
        /// <param name="p_peticion"></param>
        /// <returns></returns>
        [HttpGet]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, null, typeof(Resultado<Get_Respuesta>))]
        public IHttpActionResult Get(
            [ModelBinder(typeof(ConexionBinder))] IDbConnection p_conexion,
            [ModelBinder(typeof(UsuarioBinder))] UsuarioPeticion p_usuario,
            [FromUri] Get_Peticion p_peticion
        )
        {
            // The area code gets a fixed two-character prefix, and IgnoraModulo strips exactly two
            // characters back off. For example, AREA "05" becomes "1305" for the query and "05" in
            // each button. A null or empty AREA gives "13", which IgnoraModulo turns into null.
            string v_area = "13" + p_peticion.AREA;        

            var respuesta = UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                // The call with the "PADRE" argument yields the button list. Each button keeps its
                // code without its two-character prefix, and its action comes from DameUrlModulo.
                Get_Respuesta.Boton[] v_botones = Usmenu_api_pkg.DAME_USMENU(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, v_area, p_usuario.USRNOM_COD, "PADRE").Select(p_registro =>
                {
                    return new Get_Respuesta.Boton(
                        p_cod: IgnoraModulo(p_registro.COD), 
                        p_icono: DameIcono(p_registro), 
                        p_texto: p_registro.ETIQUETA,
                        p_accion: DameUrlModulo(p_registro),
                        p_area: IgnoraModulo(v_area)
                    );
                }).ToArray();

                // The Where does not look at the row, only at whether AREA was given. With no
                // AREA, every row is dropped and DefaultIfEmpty supplies a placeholder "Menú"
                // button with null code, icon and action. With an AREA but no rows, the same
                // placeholder is used. SingleOrDefault throws InvalidOperationException if more
                // than one row is left.
                Get_Respuesta.Boton v_principal = Usmenu_api_pkg.DAME_USMENU(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, v_area, p_usuario.USRNOM_COD).Select(p_registro =>
                {
                    return new Get_Respuesta.Boton(
                        p_cod: IgnoraModulo(p_registro.COD), 
                        p_icono: DameIcono(p_registro), 
                        p_texto: p_registro.ETIQUETA,
                        p_accion: DameUrlModulo(p_registro),
                        p_area: null
                    );
                }).Where(p_registro => !string.IsNullOrEmpty(p_peticion.AREA)).DefaultIfEmpty(new Get_Respuesta.Boton(
                    p_cod: null, 
                    p_icono: null, 
                    p_texto: "Menú",
                    p_accion: null,
                    p_area: null
                )).SingleOrDefault();
                

                // Both sources of v_principal pass a null area, so the top-level AREA in the
                // response is always null.
                return new Get_Respuesta(
                    p_cod: v_principal.COD,
                    p_icono: v_principal.ICONO,
                    p_texto: v_principal.TEXTO,
                    p_area: v_principal.AREA,
                    p_botones: v_botones
                );
            });

            return ResultadoActionResult.EsOk(this, respuesta);
        }

        /// <summary>
        /// Favoritos
        /// </summary>
        /// <param name="p_conexion"></param>
        /// <param name="p_usuario"></param>
        /// <param name="p_peticion"></param>
        /// <returns></returns>
        [HttpGet]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, null, typeof(Resultado<Favoritos_Respuesta[]>))]
        public IHttpActionResult Favoritos(
            [ModelBinder(typeof(ConexionBinder))] IDbConnection p_conexion,
            [ModelBinder(typeof(UsuarioBinder))] UsuarioPeticion p_usuario,
            [FromUri] Favoritos_Peticion p_peticion
        )
        {
            // Any exception, including the DalrazoException raised below, is turned into an
            // EsError result carrying only its message.
            try 
            {
                var respuesta = UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                {
                    // This output parameter is handed to ListaParametros.Ejecutar so that MENUFAV
                    // can report an error text alongside its rows.
                    var v_mensaje = ParamCar.Out("P_MENSAJE_ERROR");

                    var v_respuesta = ListaParametros.Ejecutar(p_transaccion, p_lista =>
                    {
                        return Cs_accspy_pkg.MENUFAV(p_transaccion, p_usuario.USRNOM_COD, p_lista);
                    }, v_mensaje).Select(p_registro =>
                    {
                        // Favourites always get the "url_modulo:" prefix, the same one
                        // DameUrlModulo gives to rows whose TIPO_FRO is not "M".
                        return new Favoritos_Respuesta(p_registro.N_SEC, p_registro.USMENU_COD, p_registro.ICONO, p_registro.ETIQUETA, "url_modulo:" + p_registro.FORMATO);
                    }).ToArray();

                    // The message is checked only after ToArray has fetched every row. A non-empty
                    // text aborts the lambda, and the outer catch reports it.
                    if (!string.IsNullOrEmpty(v_mensaje.Valor))
                    {
                        throw new DalrazoException(v_mensaje.Valor, "Cs_accspy_pkg.MENUFAV");
                    }

                    return v_respuesta;
                });
            
                return ResultadoActionResult.EsOk(this, respuesta);
            }
            catch (System.Exception v_ex)
            {
                return ResultadoActionResult.EsError(this, v_ex.Message);
            }
        }

        #endregion

        #region aux

        /// <summary>
        /// Ignora el módulo.
        /// </summary>
        /// <param name="p_cod"></param>
        /// <returns></returns>
        internal static string IgnoraModulo(string p_cod)
        {
            // This requires a non-null code of at least two characters. Substring(2) throws
            // ArgumentOutOfRangeException on a shorter code and NullReferenceException on null.
            // For example, "1305" gives "05", while "13" gives an empty remainder and so null.
            if (p_cod.Substring(2).Length == 0)
            {
                return null;
            }

            return p_cod.Substring(2);
        }

        /// <summary>
        /// url_modulo
        /// </summary>
        /// <param name="p_menu"></param>
        /// <returns></returns>
        internal static string DameUrlModulo(Usmenu_api_pkg.IDAME_USMENU p_menu)
        {
            // The comparison is case-sensitive. "M" rows open a submenu addressed by the code
            // minus its first two characters. The same two-character rule as IgnoraModulo applies,
            // but an empty remainder yields "submenu:" rather than null.
            if (p_menu.TIPO_FRO == "M")
            {
                return "submenu:" + p_menu.COD.Substring(2);
            }

            return "url_modulo:" + p_menu.FORMATO;
        }

        /// <summary>
        /// P_ICONO
        /// </summary>
        /// <param name="p_menu"></param>
        /// <returns></returns>
        internal static string DameIcono(Usmenu_api_pkg.IDAME_USMENU p_menu)
        {
            // The eight name/value pairs are checked in order from 1 to 8, ignoring case, and the
            // value of the first pair named P_ICONO wins. The static string.Equals accepts null
            // names without throwing. If no pair matches, null is returned.
            if (string.Equals(p_menu.PARAM1, "P_ICONO", System.StringComparison.OrdinalIgnoreCase))
            {
                return p_menu.VALOR1;
            }
            if (string.Equals(p_menu.PARAM2, "P_ICONO", System.StringComparison.OrdinalIgnoreCase))
            {
                return p_menu.VALOR2;
            }
            if (string.Equals(p_menu.PARAM3, "P_ICONO", System.StringComparison.OrdinalIgnoreCase))
            {
                return p_menu.VALOR3;
            }
            if (string.Equals(p_menu.PARAM4, "P_ICONO", System.StringComparison.OrdinalIgnoreCase))
            {
                return p_menu.VALOR4;
            }
            if (string.Equals(p_menu.PARAM5, "P_ICONO", System.StringComparison.OrdinalIgnoreCase))
            {
                return p_menu.VALOR5;
            }
            if (string.Equals(p_menu.PARAM6, "P_ICONO", System.StringComparison.OrdinalIgnoreCase))
            {
                return p_menu.VALOR6;
            }
            if (string.Equals(p_menu.PARAM7, "P_ICONO", System.StringComparison.OrdinalIgnoreCase))
            {
                return p_menu.VALOR7;
            }
            if (string.Equals(p_menu.PARAM8, "P_ICONO", System.StringComparison.OrdinalIgnoreCase))
            {
                return p_menu.VALOR8;
            }
            return null;
        }

        #endregion
    }
}
