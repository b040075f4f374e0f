/*
 * Exposes the user's company data: a filtered, ordered and paginated list of companies, the user's
 * default company read and changed, and a profile of the current user. Every endpoint runs its
 * package calls through UtilidadesBd.Ejecutar in one transaction and resolves codes into names and
 * descriptions with further lookups in that same transaction. The default-company GET and PUT
 * return the same shape, built from a group code, a company code, their names, the group's
 * currency and its description. The PUT also carries a cache-invalidation attribute naming the GET
 * route.
 */
using Dalrazo.Api.Bd;
using Dalrazo.Api.General.Bd;
using Cs_accspy_pkg = Dalrazo.Api.RF.Bd.Cs_accspy_pkg;
using Gvagente_pkg = Dalrazo.Api.Bd.Gvagente_pkg;
using Monedas_pkg = Dalrazo.Api.Bd.Monedas_pkg;
using Dalrazo.Api.General.Models.Usuarios;
using Dalrazo.Api.Models;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using Resultado = Dalrazo.Api.Resultado;

namespace Dalrazo.Api.General
{
    /// <summary>
    /// Tablas <see cref="Cs_accspy_pkg.IDAME_EMPRESA"/>, <see cref="Usrnom_api_pkg"/>
    /// </summary>
    public class UsuariosController : ApiController
    {
        /// <summary>
        /// Salida por defecto:
        /// <code>
        /// [{...}, {...}, ...]
        /// </code>
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Empresas_Respuesta[]>))]
        public IHttpActionResult Empresas(
            [ModelBinder]
            IDbConnection p_conexion,
            [ModelBinder]
            Opciones p_opciones)
        {
            // The filter and the order both come from the table built by EmpresasConfig, so only
            // the keys registered there are understood. v_filtro is used as the Where predicate
            // and v_orden wraps the filtered sequence.
            var v_filtros = EmpresasConfig();
            var v_filtro = v_filtros.Aplicar(p_opciones?.Filtros);

            var v_orden = v_filtros.Aplicar(p_opciones?.Orden);

            // Order of work: fetch with the "SOLO_EMPRESAS" option, filter, order, then paginate
            // and map. The mapper looks up the group name for each row through p_transaccion, so
            // it relies on running inside this Ejecutar call, and each row costs one extra lookup.
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                ResultadoActionResult.EsOk(this,
                    p_opciones.Paginar<Cs_accspy_pkg.IDAME_EMPRESA, Empresas_Respuesta>(
                        v_orden(
                            Cs_accspy_pkg
                            .DAME_EMPRESA(
                                p_transaccion,
                                p_opcion: "SOLO_EMPRESAS")
                            .Where(v_filtro)),
                        p_registro => new Empresas_Respuesta(
                            p_registro.EMPGRUPO_COD,
                            Empgrupo_pkg.DAME_NOMBRE(p_transaccion, p_registro.EMPGRUPO_COD),
                            p_registro.EMP_COD,
                            p_registro.EMP_NOMBRE))));
        }

        /// <summary>
        /// Devuelve la configuración para Empresas
        /// </summary>
        /// <returns></returns>
        public static TablaFiltros<Cs_accspy_pkg.IDAME_EMPRESA> EmpresasConfig()
        {
            // Each key names a filterable field of the package row; clients refer to the fields by
            // these lowercase keys.
            return Opciones
                .Para<Cs_accspy_pkg.IDAME_EMPRESA>()
                .Filtrar("empgrupo_cod", p_empresa => p_empresa.EMPGRUPO_COD)
                .Filtrar("emp_cod", p_empresa => p_empresa.EMP_COD)
                .Filtrar("emp_nombre", p_empresa => p_empresa.EMP_NOMBRE);
        }

        /// <summary>
        /// Salida por defecto:
        /// <code>
        /// {
        ///   EMPGRUPO_COD: "",
        ///   EMPGRUPO_DESCRIP: "",
        ///   EMP_COD: "",
        ///   EMP_DESCRIP: "",
        ///   EMP_MONEDA_COD: "",
        ///   EMP_MONEDA_DESCRIP: ""
        /// }
        /// </code>
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<EmpresaPredeterminada_Get_Respuesta[]>))]
        public IHttpActionResult EmpresaPredeterminada(
            [ModelBinder]
            IDbConnection p_conexion,
            [ModelBinder]
            UsuarioPeticion p_usuario)
        {
            // Reads the stored default group and company codes through out parameters, then
            // resolves both names from them.
            var v_ret = UtilidadesBd.Ejecutar(
                p_conexion,
                p_transaccion =>
                {
                    Usrnom_api_pkg.DAME_EMPRESA_PREDETERMINADA(
                        p_transaccion,
                        p_usuario.USRNOM_COD,
                        out var v_empgrupo_cod,
                        out var v_emp_cod);

                    var v_empgrupoNombre = Empgrupo_pkg.DAME_NOMBRE(p_transaccion, v_empgrupo_cod);
                    var v_empNombre = Emp_pkg.DAME_NOMBRE(p_transaccion, v_empgrupo_cod, v_emp_cod);

                    // The currency is taken from the group alone, not from the company, and its
                    // description is looked up with a null second argument.
                    var v_empMoneda = Empgrupo_pkg.DAME_MONEDA(
                        p_transaccion,
                        p_empgrupo_cod: v_empgrupo_cod);

                    var v_moneDescripcion = Monedas_pkg.DAME_DESCRIP(p_transaccion, v_empMoneda, null);

                    return new EmpresaPredeterminada_Get_Respuesta(v_empgrupo_cod, v_empgrupoNombre, v_emp_cod, v_empNombre, v_empMoneda, v_moneDescripcion);
                });

            return ResultadoActionResult.EsOk(this, v_ret);
        }

        /// <summary>
        /// Salida por defecto:
        /// <code>
        /// {
        ///   EMPGRUPO_COD: "",
        ///   EMPGRUPO_DESCRIP: "",
        ///   EMP_COD: "",
        ///   EMP_DESCRIP: "",
        ///   EMP_MONEDA_COD: "",
        ///   EMP_MONEDA_DESCRIP: ""
        /// }
        /// </code>
        /// </summary>
        /// <returns></returns>
        [HttpPut]
        [InvalidaCache("Usuarios/EmpresaPredeterminada")]
        public IHttpActionResult EmpresaPredeterminada(
            [ModelBinder]
            IDbConnection p_conexion,
            [ModelBinder]
            UsuarioPeticion p_usuario,
            [FromBody]
            EmpresaPredeterminada_Put_Peticion p_peticion)
        {
            // The change is written first and the names are then resolved from the codes in the
            // request, not reread from the stored default; both steps share one transaction.
            var v_ret = UtilidadesBd.Ejecutar(
                p_conexion,
                p_transaccion =>
                {
                    Usrnom_api_pkg.CAMBIA_EMPRESA_PREDETERMINADA(p_transaccion, p_usuario.USRNOM_COD,
                        p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD);

                    var v_empgrupoNombre = Empgrupo_pkg.DAME_NOMBRE(p_transaccion, p_peticion.EMPGRUPO_COD);
                    var v_empNombre = Emp_pkg.DAME_NOMBRE(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD);

                    var v_empMoneda = Empgrupo_pkg.DAME_MONEDA(p_transaccion, p_peticion.EMPGRUPO_COD);

                    var v_moneDescripcion = Monedas_pkg.DAME_DESCRIP(p_transaccion, v_empMoneda, null);

                    // The response echoes the request's codes, matching the shape returned by the
                    // GET overload.
                    return new EmpresaPredeterminada_Get_Respuesta(p_peticion.EMPGRUPO_COD, v_empgrupoNombre, p_peticion.EMP_COD,
                        v_empNombre, v_empMoneda, v_moneDescripcion);
                });

            return ResultadoActionResult.EsOk(this, v_ret);
        }

        /// <summary>
        /// Salida por defecto:
        /// <code>
        /// {
        ///    EMPGRUPO_COD: "",
        ///    EMPGRUPO_NOMBRE: "",
        ///    EMP_COD: "",
        ///    EMP_NOMBRE: "",
        ///    USRNOM_COD: "",
        ///    USRNOM_NOMBRE: "",
        ///    IDIOMAS_COD: "",
        ///    IDIOMA_DESCRIP: "",
        ///    CUIN_IDIOMAS_COD: "",
        ///    GVAGENTE_COD: 0,
        ///    GVAGENTE_NOMBRE: null,
        ///    EMP_MONEDA_COD: "",
        ///    EMP_MONEDA_DESCRIP: ""
        ///  }
        /// </code>
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Actual_Respuesta>))]
        public IHttpActionResult Actual(
            [ModelBinder]
            IDbConnection p_conexion,
            [FromUri]
            Actual_Peticion p_peticion,
            [ModelBinder]
            UsuarioPeticion p_usuario)
        {
            // Builds the profile from several lookups in one transaction. The language code is
            // read twice: once with "CUIN", returned as the CUIN code, and once without a third
            // argument for the user's own language, whose description is then looked up.
            return UtilidadesBd.Ejecutar(
                p_conexion,
                p_transaccion =>
                {
                    var v_usuaNombre = Usrnom_pkg.NOMBRE(
                        p_transaccion,
                        p_usuario.USRNOM_COD);

                    var v_cuinIdiomasCod = Usrnom_pkg.IDIOMAS_COD(
                        p_transaccion,
                        p_usuario.USRNOM_COD,
                        "CUIN");

                    var v_idiomas_cod = Usrnom_pkg.IDIOMAS_COD(
                        p_transaccion,
                        p_usuario.USRNOM_COD);

                    var v_idiomasDescrip = Dalrazo.Api.Bd.Idiomas_pkg.DAME_DESCRIP(
                        p_transaccion,
                        v_idiomas_cod);

                    // The returned group and company, with their names, always come from the
                    // stored default, even when the request supplies its own codes.
                    Usrnom_api_pkg.DAME_EMPRESA_PREDETERMINADA(
                        p_transaccion,
                        p_usuario.USRNOM_COD,
                        out var v_empgrupo_cod,
                        out var v_emp_cod);

                    var v_empgrupoNombre = Empgrupo_pkg.DAME_NOMBRE(p_transaccion, v_empgrupo_cod);
                    var v_empNombre = Emp_pkg.DAME_NOMBRE(p_transaccion, v_empgrupo_cod, v_emp_cod);

                    // The request group replaces the default only when the request is present and
                    // both EMPGRUPO_COD and EMP_COD are non-empty; EMP_COD takes part only in this
                    // check. Example: EMPGRUPO_COD "G2" with an empty EMP_COD falls back to the
                    // default group.
                    var v_empgrupo_codParametro = (p_peticion != null && !string.IsNullOrEmpty(p_peticion.EMPGRUPO_COD) &&
                                                   !string.IsNullOrEmpty(p_peticion.EMP_COD))
                        ? p_peticion.EMPGRUPO_COD
                        : v_empgrupo_cod;

                    // The agent and the currency use the chosen group, so they can belong to a
                    // different group than the one reported in the response.
                    Gvagente_pkg.DAME_GVAGENTE_DE_USRNOM(
                        p_transaccion,
                        v_empgrupo_codParametro,
                        p_usuario.USRNOM_COD,
                        out var v_gvagenteCod,
                        out var v_gvagenteNombre);

                    var v_empMoneda = Empgrupo_pkg.DAME_MONEDA(p_transaccion, v_empgrupo_codParametro);

                    var v_moneDescripcion = Monedas_pkg.DAME_DESCRIP(p_transaccion, v_empMoneda, null);

                    var v_ret = new Actual_Respuesta(
                        p_usuario.USRNOM_COD,
                        v_usuaNombre,
                        v_cuinIdiomasCod,
                        v_idiomas_cod,
                        v_idiomasDescrip,
                        v_gvagenteCod,
                        v_gvagenteNombre,
                        v_empgrupo_cod,
                        v_empgrupoNombre,
                        v_emp_cod,
                        v_empNombre,
                        v_empMoneda,
                        v_moneDescripcion);

                    // Here the action result itself is built inside Ejecutar and returned from it,
                    // while the default-company methods return a plain value and wrap it
                    // afterwards.
                    return ResultadoActionResult.EsOk(this, v_ret);
                });
        }
    }
}
