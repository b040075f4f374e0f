/*
 * Returns a user's menu options for a company in one of three shapes: a tree, a single flat level
 * or the user's favorites. Get loads every option once through Evt_menu_pkg.DAME_USMENU and then
 * builds the answer in memory from the codes, where a child's code is its parent's code plus two
 * characters. Request options declared by GetConfig choose the shape and whether the ampersand
 * access-key markers stay in the labels.
 */
using Swashbuckle.Swagger.Annotations;
using System;
using System.Linq;
using System.Net;
using System.Web;
using System.Web.Http;
using System.Web.Http.ModelBinding;

namespace Dalrazo.Api
{
    /// <summary>
    /// Menú de opciones de Teldatia
    /// </summary>
    public class EVT_MenuController : ApiController
    {
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Models.EVT_Menu.Get_Respuesta[]>))]
        [Cacheado]
        public IHttpActionResult Get([ModelBinder]System.Data.IDbConnection p_conexion, [ModelBinder]Models.UsuarioPeticion p_usuario,
            [ModelBinder]Models.Opciones p_opciones,
            [FromUri]Models.EVT_Menu.Get_Peticion p_peticion)
        {
            // arbol and prefijo-tecla-acceso are read through Desactivable and favoritos through
            // Activable, the same way GetConfig declares them.
            var v_montaArbol = p_opciones.Desactivable("arbol");
            var v_prefijoTeclaAcceso = p_opciones.Desactivable("prefijo-tecla-acceso");
            var v_favoritos = p_opciones.Activable("favoritos");

            // ToArray inside the lambda reads every row while the transaction lambda runs; the
            // resulting array is then walked many times by the recursion. The fifth argument is
            // "FAVORITOS" only when favoritos is on.
            var v_todasLasOpciones = UtilidadesBd.Ejecutar(p_conexion,
                p_transaccion =>
                    Bd.Evt_menu_pkg.DAME_USMENU(
                        p_transaccion,
                        p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, null,
                        p_usuario.USRNOM_COD, (v_favoritos ? "FAVORITOS" : null), null,
                        Funcion.Config.SinTraza).ToArray());

            if (v_montaArbol)
            {
                if (!v_favoritos)
                {
                    if (string.IsNullOrEmpty(p_peticion.PADRE))
                    {
                        // Builds the whole tree from the top. Only two-character codes are kept,
                        // and children are built only for options whose PERMITIDO_SN is "S". Codes
                        // outside "01" up to but excluding "90" are then dropped, and "09" is
                        // moved first. For example, "05", "09", "12", "95" come out as "09", "05",
                        // "12".
                        var v_resultado = 
                            from p_opcion in v_todasLasOpciones
                                where p_opcion.COD.Length == 2
                                select new Models.EVT_Menu.Get_Respuesta(p_opcion.COD, ObtenerEtiqueta(p_opcion.ETIQUETA, v_prefijoTeclaAcceso), p_opcion.FORMATO, p_opcion.TIPO_FRO, p_opcion.PERMITIDO_SN, p_opcion.PERMITIDO_SN == "S" ? ObtenerOpcionesArbol(v_todasLasOpciones, p_opcion.COD, v_prefijoTeclaAcceso) : new Models.EVT_Menu.Get_Respuesta[0]) into p_opcion
                                where FiltraOpciones(p_opcion.COD)
                                orderby OrdenaOpciones(p_opcion.COD)
                                select p_opcion;

                        return ResultadoActionResult.EsOk(this, v_resultado.ToArray());
                    }
                    else
                    {
                        // SingleOrDefault throws if PADRE matches two options and yields null if
                        // it matches none, which is answered with an error.
                        var v_padre = v_todasLasOpciones.SingleOrDefault(p_opcion => p_opcion.COD == p_peticion.PADRE);
                        if (v_padre == null)
                        {
                            return ResultadoActionResult.EsError(this, "No existe la opción padre indicada");
                        }
                        // With a PADRE, the answer is that single option with its full subtree;
                        // unlike the top-level branch, no PERMITIDO_SN check, filter or reordering
                        // is applied.
                        var v_opciones = ObtenerOpcionesArbol(v_todasLasOpciones, p_peticion.PADRE, v_prefijoTeclaAcceso);
                        var v_resultado = new Models.EVT_Menu.Get_Respuesta(v_padre.COD, ObtenerEtiqueta(v_padre.ETIQUETA, v_prefijoTeclaAcceso), v_padre.FORMATO, v_padre.TIPO_FRO, v_padre.PERMITIDO_SN, v_opciones);

                        return ResultadoActionResult.EsOk(this, v_resultado);
                    }
                }
                else //Aviso de error
                {
                    // Tree shape is refused when favorites are requested, because favorites are
                    // only returned as a flat list.
                    return ResultadoActionResult.EsError(this, "Los favoritos no pueden sacarse con estructura de árbol. Utiliza la opción '-arbol'");
                }
            }
            else
            {
                if (v_favoritos)
                {
                    return ResultadoActionResult.EsOk(this, ObtenerOpcionesFavoritos(v_todasLasOpciones, v_prefijoTeclaAcceso));
                }
                else //Sin opciones -> todo el menú
                {
                    // Without a tree, only one level is returned: the top-level codes when PADRE
                    // is empty, otherwise the direct children of PADRE, each with an empty child
                    // array. Here the top level skips the "01"–"90" filter and the "09" ordering.
                    return ResultadoActionResult.EsOk(this, ObtenerOpciones(v_todasLasOpciones, p_peticion.PADRE, v_prefijoTeclaAcceso));
                }
            }
        }


        private static string ObtenerEtiqueta(string p_etiqueta, bool p_prefijoTeclaAcceso)
        {
            // When prefixes are kept, the label passes through unchanged, null included. Otherwise
            // every '&' is removed and null becomes "", so "&Archivo" becomes "Archivo".
            return p_prefijoTeclaAcceso ? p_etiqueta : (p_etiqueta ?? "").Replace("&", "");
        }

        private bool FiltraOpciones(string p_cod)
        {
            // Two-digit codes "01" through "89" pass; "00" and codes from "90" up fail.
            return String.Compare(p_cod, "01") >= 0 && String.Compare(p_cod, "90") < 0;
        }

        private string OrdenaOpciones(string p_cod)
        {
            // The prefix "A" sorts "09" before every other code, since all other codes get "B".
            if (p_cod == "09")
            {
                return "A" + p_cod;
            }
            else
            {
                return "B" + p_cod;
            }
        }

        /// <summary>
        /// Direct children of p_padre have codes exactly two characters longer that start with
        /// p_padre: parent "05" takes "0501" but not "050101" or "0601". Each child recurses on its
        /// own code, so the depth follows code length, and recursion ends when no longer code
        /// matches.
        /// </summary>
        private static Models.EVT_Menu.Get_Respuesta[] ObtenerOpcionesArbol(Bd.Evt_menu_pkg.IDAME_USMENU[] p_opciones, string p_padre, bool p_prefijoTeclaAcceso)
        {
            return
                p_opciones
                .Where(p_opcion => (string.IsNullOrEmpty(p_padre) && p_opcion.COD.Length == 2)
                                 || (!string.IsNullOrEmpty(p_padre) && p_opcion.COD.Length == p_padre.Length + 2 && p_opcion.COD.StartsWith(p_padre)))
                .Select(p_opcion => new Models.EVT_Menu.Get_Respuesta(p_opcion.COD, ObtenerEtiqueta(p_opcion.ETIQUETA, p_prefijoTeclaAcceso), p_opcion.FORMATO, p_opcion.TIPO_FRO, p_opcion.PERMITIDO_SN, ObtenerOpcionesArbol(p_opciones, p_opcion.COD, p_prefijoTeclaAcceso))).ToArray();
        }

        private static Models.EVT_Menu.Get_Respuesta[] ObtenerOpciones(Bd.Evt_menu_pkg.IDAME_USMENU[] p_opciones, string p_padre, bool p_prefijoTeclaAcceso)
        {
            return
                p_opciones
                .Where(p_opcion => (string.IsNullOrEmpty(p_padre) && p_opcion.COD.Length == 2)
                                 || (!string.IsNullOrEmpty(p_padre) && p_opcion.COD.Length == p_padre.Length + 2 && p_opcion.COD.StartsWith(p_padre)))
                .Select(p_opcion => new Models.EVT_Menu.Get_Respuesta(p_opcion.COD, ObtenerEtiqueta(p_opcion.ETIQUETA, p_prefijoTeclaAcceso), p_opcion.FORMATO, p_opcion.TIPO_FRO, p_opcion.PERMITIDO_SN, new Models.EVT_Menu.Get_Respuesta[0])).ToArray();
        }

        /// <summary>
        /// Favorites come back flat, in the order the package returned them, with no filtering.
        /// </summary>
        private static Models.EVT_Menu.Get_Respuesta[] ObtenerOpcionesFavoritos(Bd.Evt_menu_pkg.IDAME_USMENU[] p_opciones, bool p_prefijoTeclaAcceso)
        {
            return
                p_opciones
                .Select(p_opcion => new Models.EVT_Menu.Get_Respuesta(p_opcion.COD, ObtenerEtiqueta(p_opcion.ETIQUETA, p_prefijoTeclaAcceso), p_opcion.FORMATO, p_opcion.TIPO_FRO, p_opcion.PERMITIDO_SN, new Models.EVT_Menu.Get_Respuesta[0])).ToArray();
        }

        /// <summary>
        /// Declares the three request options with their descriptions. Get reads options by the
        /// same names, so renaming one here needs the same change in Get.
        /// </summary>
        public static Models.TablaFiltros<Bd.Evt_menu_pkg.IDAME_USMENU> GetConfig()
        {
            return Models.Opciones.Para<Bd.Evt_menu_pkg.IDAME_USMENU>()
                .Desactivable("arbol", "Generar menú en estructura de árbol")
                .Desactivable("prefijo-tecla-acceso", "Tecla de acceso")
                .Activable("favoritos", "Menú favoritos");
        }
    }
}
