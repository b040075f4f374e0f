/*
 * Serves the user's menu for a company group and company. Get reads every menu row visible to the
 * user in one database call, then shapes the rows according to three request options registered in
 * GetConfig. Rows form a hierarchy only through their COD strings: a child's code is its parent's
 * code plus two characters. The tree path builds nested Get_Respuesta objects recursively, the
 * flat path returns one level with empty Opciones, and the favourites path returns the rows as
 * received. Labels pass through ObtenerEtiqueta on every path.
 */
using Dalrazo.Api.Bd;
using Dalrazo.Api.General.Bd;
using Dalrazo.Api.Models;
using Dalrazo.Api.Models.Menu;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using Resultado = Dalrazo.Api.Resultado;
using IDAME_USMENU = Dalrazo.Api.General.Bd.Usmenu_api_pkg.IDAME_USMENU;

namespace Dalrazo.Api.General
{
    /// <summary>
    /// Tablas <see cref="Usmenu_api_pkg"/>
    /// </summary>
    [SwaggerResponseRemoveDefaults]
    public class MenuController : ApiController
    {
        /// <summary>
        /// Salida por defecto:
        /// <code>
        /// [{COD: "", ETIQUETA: "", TIPO_FRO: null, FORMATO: null, PERMITIDO_SN: "S", Opciones: [{...}, {...}, ...]}, {...}, ...]
        /// </code>
        /// <para>Con la opción <c>-arbol</c>:</para>
        /// <code>
        /// {
        ///   COD: "",
        ///   ETIQUETA: "",
        ///   TIPO_FRO: null,
        ///   FORMATO: null,
        ///   PERMITIDO_SN: "S",
        ///   Opciones: [{
        ///     COD: "",
        ///     ETIQUETA: "",
        ///     TIPO_FRO: null,
        ///     FORMATO: null,
        ///     PERMITIDO_SN: "S",
        ///     Opciones: [{...}, ...]
        ///   }, {
        ///     COD: "",
        ///     ETIQUETA: "",
        ///     TIPO_FRO: null,
        ///     FORMATO: null,
        ///     PERMITIDO_SN: "N",
        ///     Opciones: []
        ///   }, ...]
        /// }
        /// </code>
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Get_Respuesta[]>))]
        [Cacheado]
        public IHttpActionResult Get(
            [ModelBinder]
            IDbConnection p_conexion,
            [ModelBinder]
            UsuarioPeticion p_usuario,
            [ModelBinder]
            Opciones p_opciones,
            [FromUri]
            Get_Peticion p_peticion)
        {
            // The option names read here must match those registered in GetConfig; each call
            // yields a bool that selects one of the branches below.
            var v_arbol = p_opciones.Desactivable("arbol");
            var v_prefijoTeclaAcceso = p_opciones.Desactivable("prefijo-tecla-acceso");
            var v_favoritos = p_opciones.Activable("favoritos");

            // All rows are fetched once and materialised with ToArray inside the Ejecutar call, so
            // the later filters and recursion work on the in-memory array. The fifth argument is
            // "FAVORITOS" only when the favoritos option is on, and null otherwise.
            var v_todasLasOpciones = UtilidadesBd.Ejecutar(
                p_conexion,
                p_transaccion => Usmenu_api_pkg
                    .DAME_USMENU(
                        p_transaccion,
                        p_peticion.EMPGRUPO_COD,
                        p_peticion.EMP_COD,
                        null,
                        p_usuario.USRNOM_COD,
                        v_favoritos ? "FAVORITOS" : null,
                        null,
                        Funcion.Config.SinTraza)
                    .ToArray());

            // Tree without favourites builds nested options. Tree with favourites is rejected with
            // an error. Favourites alone returns every fetched row flat. Neither returns one flat
            // level under PADRE, or the roots when PADRE is empty.
            if (v_arbol)
            {
                if (!v_favoritos)
                {
                    // Without PADRE the roots are the two-character codes. A root's children are
                    // expanded only when its PERMITIDO_SN is "S"; a root with "N" is still
                    // returned, but with an empty Opciones. Roots are then kept only inside the
                    // FiltraOpciones range and sorted by OrdenaOpciones, e.g. roots "01", "09",
                    // "95" come out as "09", "01".
                    if (string.IsNullOrEmpty(p_peticion.PADRE))
                    {
                        var v_ret = v_todasLasOpciones
                            .Where(p_opcion => p_opcion.COD.Length == 2)
                            .Select(p_opcion => new Get_Respuesta(
                                p_opcion.COD,
                                ObtenerEtiqueta(p_opcion.ETIQUETA, v_prefijoTeclaAcceso),
                                p_opcion.FORMATO,
                                p_opcion.TIPO_FRO,
                                p_opcion.PERMITIDO_SN,
                                p_opcion.PERMITIDO_SN == "S"
                                    ? ObtenerOpcionesArbol(v_todasLasOpciones, p_opcion.COD, v_prefijoTeclaAcceso)
                                    : new Get_Respuesta[0]))
                            .Where(p_opcion => FiltraOpciones(p_opcion.COD))
                            .OrderBy(p_opcion => OrdenaOpciones(p_opcion.COD))
                            .ToArray();

                        return ResultadoActionResult.EsOk(this, v_ret);
                    }
                    else
                    {
                        // With PADRE the result is a single object, not an array, and
                        // SingleOrDefault expects at most one row with that code. The children are
                        // expanded whatever the parent's PERMITIDO_SN, and no range filter or
                        // ordering is applied.
                        var v_opcionPadre = v_todasLasOpciones.SingleOrDefault(p_opcion => p_opcion.COD == p_peticion.PADRE);

                        var v_opciones = ObtenerOpcionesArbol(v_todasLasOpciones, p_peticion.PADRE, v_prefijoTeclaAcceso);

                        var v_ret = new Get_Respuesta(v_opcionPadre.COD, ObtenerEtiqueta(v_opcionPadre.ETIQUETA, v_prefijoTeclaAcceso), v_opcionPadre.FORMATO, v_opcionPadre.TIPO_FRO, v_opcionPadre.PERMITIDO_SN, v_opciones);

                        return ResultadoActionResult.EsOk(this, v_ret);
                    }
                }
                else
                {
                    return ResultadoActionResult.EsError(this, "Los favoritos no pueden sacarse con estructura de árbol. Utiliza la opción '-arbol'");
                }
            }
            else if (v_favoritos)
            {
                return ResultadoActionResult.EsOk(this, ObtenerOpcionesFavoritos(v_todasLasOpciones, v_prefijoTeclaAcceso));
            }
            else
            {
                // An empty PADRE lists the two-character roots; otherwise only the direct children
                // of PADRE are listed, unfiltered and unsorted.
                var v_ret = ObtenerOpciones(v_todasLasOpciones, p_peticion.PADRE, v_prefijoTeclaAcceso);

                return ResultadoActionResult.EsOk(this, v_ret);
            }
        }

        /// <summary>
        /// Keeps the label untouched when the access-key prefix option is on, so a null label stays
        /// null. Otherwise a null label becomes an empty string and every "&amp;" is removed, e.g.
        /// "&amp;Archivo" becomes "Archivo".
        /// </summary>
        private static string ObtenerEtiqueta(string p_etiqueta, bool p_prefijoTeclaAcceso)
        {
            if (p_prefijoTeclaAcceso)
            {
                return p_etiqueta;
            }
            else
            {
                return (p_etiqueta ?? "").Replace("&", "");
            }
        }

        private bool FiltraOpciones(string p_cod)
        {
            // Keeps codes from "01" inclusive up to "90" exclusive by string comparison, e.g.
            // "01", "09" and "89" pass while "00" and "90" do not. Only the root list in Get uses
            // it.
            return string.Compare(p_cod, "01") >= 0 && string.Compare(p_cod, "90") < 0;
        }

        /// <summary>
        /// Builds a sort key: "09" becomes "A09" and any other code becomes "B" plus the code, e.g.
        /// "01" becomes "B01", so "A09" sorts ahead and the rest keep their code order.
        /// </summary>
        private string OrdenaOpciones(string p_cod)
        {
            if (p_cod == "09")
            {
                // La opción del cajón debe estar la primera
                return $"A{p_cod}";
            }
            else
            {
                return $"B{p_cod}";
            }
        }

        /// <summary>
        /// Recursively builds the subtree under p_padre. A child has a code exactly two characters
        /// longer that starts with the parent's code, e.g. under "01" the codes "0105" and "0110"
        /// match but "010501" and "0201" do not. Recursion stops at a code with no such rows, which
        /// gets an empty Opciones. Every level rescans the whole array, and PERMITIDO_SN is not
        /// checked here.
        /// </summary>
        private static Get_Respuesta[] ObtenerOpcionesArbol(IDAME_USMENU[] p_opciones, string p_padre, bool p_prefijoTeclaAcceso)
        {
            return p_opciones
                .Where(p_opcion =>
                    (string.IsNullOrEmpty(p_padre) && p_opcion.COD.Length == 2) ||
                    (!string.IsNullOrEmpty(p_padre) && p_opcion.COD.Length == p_padre.Length + 2 && p_opcion.COD.StartsWith(p_padre)))
                .Select(p_opcion => new Get_Respuesta(
                    p_opcion.COD,
                    ObtenerEtiqueta(p_opcion.ETIQUETA, p_prefijoTeclaAcceso),
                    p_opcion.FORMATO,
                    p_opcion.TIPO_FRO,
                    p_opcion.PERMITIDO_SN,
                    ObtenerOpcionesArbol(p_opciones, p_opcion.COD, p_prefijoTeclaAcceso)))
                .ToArray();
        }

        /// <summary>
        /// Same parent and child rule as ObtenerOpcionesArbol but only one level deep: each matched
        /// row gets an empty Opciones instead of a recursive call.
        /// </summary>
        private static Get_Respuesta[] ObtenerOpciones(IDAME_USMENU[] p_opciones, string p_padre, bool p_prefijoTeclaAcceso)
        {
            return p_opciones
                .Where(p_opcion =>
                    (string.IsNullOrEmpty(p_padre) && p_opcion.COD.Length == 2) ||
                    (!string.IsNullOrEmpty(p_padre) && p_opcion.COD.Length == p_padre.Length + 2 && p_opcion.COD.StartsWith(p_padre)))
                .Select(p_opcion => new Get_Respuesta(
                    p_opcion.COD,
                    ObtenerEtiqueta(p_opcion.ETIQUETA, p_prefijoTeclaAcceso),
                    p_opcion.FORMATO,
                    p_opcion.TIPO_FRO,
                    p_opcion.PERMITIDO_SN,
                    new Get_Respuesta[0]))
                .ToArray();
        }

        /// <summary>
        /// Maps every row without filtering by length or parent, keeping array order, each with an
        /// empty Opciones.
        /// </summary>
        private static Get_Respuesta[] ObtenerOpcionesFavoritos(IDAME_USMENU[] p_opciones, bool p_prefijoTeclaAcceso)
        {
            return p_opciones
                .Select(p_opcion => new Get_Respuesta(
                    p_opcion.COD,
                    ObtenerEtiqueta(p_opcion.ETIQUETA, p_prefijoTeclaAcceso),
                    p_opcion.FORMATO,
                    p_opcion.TIPO_FRO,
                    p_opcion.PERMITIDO_SN,
                    new Get_Respuesta[0]))
                .ToArray();
        }

        /// <summary>
        /// Devuelve la configuración
        /// </summary>
        /// <returns></returns>
        public static TablaFiltros<IDAME_USMENU> GetConfig()
        {
            // Registers the three option names with their descriptions; Get reads the same names,
            // so renaming one here requires renaming it there too.
            return Opciones
                .Para<IDAME_USMENU>()
                .Desactivable("arbol", "Generar menú en estructura de árbol")
                .Desactivable("prefijo-tecla-acceso", "Tecla de acceso")
                .Activable("favoritos", "Menú favoritos");
        }
    }
}
