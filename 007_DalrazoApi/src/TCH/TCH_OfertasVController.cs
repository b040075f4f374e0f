/*
 * Exposes sales offers over Web API: the offer list with optional lines and logo, the lines of a
 * single offer, their totals, and the lists of offer types and states, plus a PUT that changes an
 * offer's state. Every action runs its database work through UtilidadesBd.Ejecutar, which hands a
 * transaction to a lambda that calls a Ggofexxx_tch_pkg or Ggestado_tch_pkg function and wraps the
 * projected rows with ResultadoActionResult.EsOk. List, Lineas and Totales send the whole Opciones
 * object to the package as JSON text. Estados and Tipos instead filter, order and page the
 * returned rows in C#. Each static *Config method declares the filter names accepted for the
 * matching record interface.
 */
namespace Dalrazo.Api.TCH
{

  using System;
  using System.Collections.Generic;
  using System.ComponentModel.DataAnnotations;
  using System.Data;
  using System.Linq;
  using System.Web.Http;
  using System.Web.Http.Controllers;
  using System.Web.Http.ModelBinding;
  using Dalrazo.Api.Bd;
  using Dalrazo.Api.Models;
  using TCH_OfertasV = Dalrazo.Api.Models.TCH_OfertasV;
  using Swashbuckle.Swagger.Annotations;

  [LicenciaDalrazo("*CSLICTCHCRM_BAS")]
  [SwaggerResponseRemoveDefaults]
  public class TCH_OfertasVController : ApiController
  {

    /// <summary>
    /// Query-string input for Get. The two codes are required by data annotations, while RESTRIC_SN
    /// is optional and is passed to the package unchanged, including when it is null.
    /// </summary>
    public class GET_Peticion
    {

      [Required]
      public string EMPGRUPO_COD { get; set; }
      [Required]
      public string EMP_COD { get; set; }

      public string RESTRIC_SN { get; set; }

    }

    /// <summary>
    /// One offer as returned by Get. All properties have private setters, so the constructor is the
    /// only place values are set, and its long positional parameter list must be kept in step with
    /// the call in Get.
    /// </summary>
    public class OfertasV_Get
    {

      public string GGOFETIP_COD { get; private set; }
      public string GGOFETIP_DESCRIP { get; private set; }
      /// <summary>
      /// Non-nullable here although the record's N_OFE is nullable; Get unwraps it with .Value, so
      /// a row with no offer number throws InvalidOperationException instead of producing an item.
      /// </summary>
      public int N_OFE { get; private set; }
      public string GGESTADO_COD { get; private set; }
      public string GGESTADO_DESCRIP { get; private set; }
      public string GGESTADO_COLOR_FONDO { get; private set; }
      public int? GGCLIPR_COD { get; private set; }
      public string GGCLIPR_NOMBRE { get; private set; }
      public DateTime? F_OFE { get; private set; }
      public string SU_REF_OFE { get; private set; }
      public string GATARIFTIP_COD { get; private set; }
      public string GATARIFTIP_DESCRIP { get; private set; }
      public decimal? I_LINEXT { get; private set; }
      public decimal? LINEAS_I_MONEMP { get; private set; }
      public string RSOCIAL_COD { get; private set; }
      public string RSOCIAL_NOMBRE { get; private set; }
      /// <summary>
      /// Holds whatever the logo delegate returned for the record's PATH_LOGO, or null when Get had
      /// no logo delegate to call.
      /// </summary>
      public string PATH_LOGO { get; private set; }
      public string MONEDAS_COD { get; private set; }
      public string MONEDAS_DESCRIP { get; private set; }
      public string HIST_SN { get; private set; }
      public int? GVAGENTE_COD { get; private set; }
      public decimal? I_PTEEMP { get; private set; }
      /// <summary>
      /// Null when Get had no lines delegate to call; otherwise one array per offer, which may be
      /// empty.
      /// </summary>
      public OfertasV_Lineas[] Lineas { get; private set; }

      public OfertasV_Get(string p_ggofetip_cod, string p_ggofetip_descrip, int p_n_ofe, string p_ggestado_cod, string p_ggestado_descrip, string p_ggestado_color_fondo, int? p_ggclipr_cod, string p_ggclipr_nombre, DateTime? p_f_ofe, string p_suref_ofe, string p_gatariftip_cod, string p_gatariftip_descrip, decimal? p_i_linext, decimal? p_lineas_i_monemp, string p_rsocial_cod, string p_rsocial_nombre, string p_monedas_cod, string p_monedas_descrip, string p_path_logo, string p_histsn, int? p_gvagente_cod, decimal? p_i_pteemp, OfertasV_Lineas[] p_lineas)
      {

        GGOFETIP_COD = p_ggofetip_cod;
        GGOFETIP_DESCRIP = p_ggofetip_descrip;
        N_OFE = p_n_ofe;
        GGESTADO_COD = p_ggestado_cod;
        GGESTADO_DESCRIP = p_ggestado_descrip;
        GGESTADO_COLOR_FONDO = p_ggestado_color_fondo;
        GGCLIPR_COD = p_ggclipr_cod;
        GGCLIPR_NOMBRE = p_ggclipr_nombre;
        F_OFE = p_f_ofe;
        SU_REF_OFE = p_suref_ofe;
        GATARIFTIP_COD = p_gatariftip_cod;
        GATARIFTIP_DESCRIP = p_gatariftip_descrip;
        I_LINEXT = p_i_linext;
        LINEAS_I_MONEMP = p_lineas_i_monemp;
        RSOCIAL_COD = p_rsocial_cod;
        RSOCIAL_NOMBRE = p_rsocial_nombre;
        PATH_LOGO = p_path_logo;
        MONEDAS_COD = p_monedas_cod;
        MONEDAS_DESCRIP = p_monedas_descrip;
        HIST_SN = p_histsn;
        GVAGENTE_COD = p_gvagente_cod;
        I_PTEEMP = p_i_pteemp;
        Lineas = p_lineas;

      }

    }

    /// <summary>
    /// One offer line, built both by the Lineas action and by ObtenerLineas with the same argument
    /// mapping, so a change to the fields has to be made in both projections.
    /// </summary>
    public class OfertasV_Lineas
    {

      public string GGOFETIP_COD { get; private set; }
      public int? N_OFE { get; private set; }
      public int N_LIN { get; private set; }
      public string GAART_COD { get; private set; }
      public string DESCRIP { get; private set; }
      /// <summary>
      /// The quantity, price and net amounts are non-nullable, so both projections call .Value on
      /// them and a line row with any of them null throws instead of being returned.
      /// </summary>
      public decimal C_UNI1 { get; private set; }
      public decimal C_SERV1 { get; private set; }
      public decimal PR_PRECIO { get; private set; }
      public decimal I_NETOEXT { get; private set; }
      public decimal I_NETOEMP { get; private set; }
      public string HIST_SN { get; private set; }
      public int? GGCLIPR_COD { get; private set; }
      public string RSOCIAL_COD { get; private set; }
      public decimal? I_PTEEMP { get; private set; }
      /// <summary>
      /// Unlike the other properties this one has a public setter, so it can be changed after
      /// construction.
      /// </summary>
      public decimal? DTO_MEDIO { get; set; }

      /// <summary>
      /// Get-only auto-properties, so only a constructor can assign them; the parameterless
      /// constructor leaves both null.
      /// </summary>
      public string GAUNITIP_UNI1 { get; }
      public string GAUNITIP_PR { get; }


      /// <summary>
      /// Leaves every reference and nullable property null and the decimal and int ones at zero.
      /// </summary>
      public OfertasV_Lineas()
      { }

      public OfertasV_Lineas(string p_ggofetip_cod, int? p_n_ofe, int p_n_lin, string p_gaart_cod, string p_descrip, decimal p_c_uni1, decimal p_c_serv1, decimal p_pr_precio, decimal p_i_netoext, decimal p_i_netoemp, string p_hist_sn, int? p_ggclipr_cod, string p_rsocial_cod, decimal? p_i_pteemp, decimal? p_dto_medio, string p_gaunitip_uni1, string p_gaunitip_pr)
      {

        GGOFETIP_COD = p_ggofetip_cod;
        N_OFE = p_n_ofe;
        N_LIN = p_n_lin;
        GAART_COD = p_gaart_cod;
        DESCRIP = p_descrip;
        C_UNI1 = p_c_uni1;
        C_SERV1 = p_c_serv1;
        PR_PRECIO = p_pr_precio;
        I_NETOEXT = p_i_netoext;
        I_NETOEMP = p_i_netoemp;
        HIST_SN = p_hist_sn;
        GGCLIPR_COD = p_ggclipr_cod;
        RSOCIAL_COD = p_rsocial_cod;
        I_PTEEMP = p_i_pteemp;
        DTO_MEDIO = p_dto_medio;
        GAUNITIP_UNI1 = p_gaunitip_uni1;
        GAUNITIP_PR = p_gaunitip_pr;

      }

    }

    /// <summary>
    /// A code and description pair projected from each DAME_TIPO_OFERTAS row in Tipos.
    /// </summary>
    public class OfertasV_Tipos
    {

      public string COD { get; private set; }
      public string DESCRIP { get; private set; }

      public OfertasV_Tipos(string cod, string descrip)
      {

        COD = cod;
        DESCRIP = descrip;

      }

    }

    /// <summary>
    /// A code and description pair; Estados builds TCH_OfertasV.Get_Estados_Respuesta instead of
    /// this class.
    /// </summary>
    public class OfertasV_Estados
    {

      public string COD { get; private set; }
      public string DESCRIP { get; private set; }

      public OfertasV_Estados(string cod, string descrip)
      {

        COD = cod;
        DESCRIP = descrip;

      }

    }

    /// <summary>
    /// Query-string input for Totales, with the same shape and required codes as GET_Peticion.
    /// </summary>
    public class Totales_Peticion
    {

      [Required]
      public string EMPGRUPO_COD { get; set; }
      [Required]
      public string EMP_COD { get; set; }

      public string RESTRIC_SN { get; set; }

    }

    /// <summary>
    /// Obtiene las ofertas de ventas con todas sus lineas
    /// </summary>
    /// <param name="p_conexion">Conexión con la base de datos</param>
    /// <param name="p_usuario">Usuario con el que se realiza la conexión</param>
    /// <param name="p_opciones">Ordenación, paginación y filtros</param>
    /// <returns>Objeto ofertas de ventas con todos sus datos</returns>
    [HttpGet]
    [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<OfertasV_Get[]>))]
    [Cacheado]
    public IHttpActionResult Get([ModelBinder] IDbConnection p_conexion, [ModelBinder] UsuarioPeticion p_usuario, [ModelBinder] Opciones p_opciones, [FromUri] GET_Peticion p_peticion)
    {

      // The options are serialized before the transaction starts and passed to the package as one
      // JSON string, so filtering, ordering and paging for this list are not applied in this
      // method.
      string v_opciones = Newtonsoft.Json.JsonConvert.SerializeObject(p_opciones);

      // Uses the names declared in GetConfig, "logo" and "lineas", which must match. Both
      // delegates are invoked with ?.Invoke below, so when the options yield null the offer gets a
      // null PATH_LOGO or null Lineas instead of failing.
      Func<string, string> v_logo = p_opciones.Desactivable<string, string, string>("logo", Ficheros.Obtener, "imagen");
      Func<IDbTransaction, string, string, string, int, string, OfertasV_Lineas[]> v_lineas = p_opciones.Activable<IDbTransaction, string, string, string, int, string, OfertasV_Lineas[]>("lineas", ObtenerLineas);

      // For every offer row the lines delegate runs one more package call inside the same
      // transaction, so a page of 20 offers with lines switched on makes 21 calls: one for the
      // list and 20 for the lines. The record's LINEAS_I_NETOEMP fills the LINEAS_I_MONEMP
      // property.
      return UtilidadesBd.Ejecutar(p_conexion, (IDbTransaction p_transaccion) => ResultadoActionResult.EsOk(this,
        Ggofexxx_tch_pkg.DAME_LISTA_OFERTAS_VENTAS(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_usuario.USRNOM_COD, p_peticion.RESTRIC_SN, v_opciones)
          .Select(p_registro => new OfertasV_Get(p_registro.GGOFETIP_COD, p_registro.GGOFETIP_DESCRIP, p_registro.N_OFE.Value, p_registro.GGESTADO_COD, p_registro.GGESTADO_DESCRIP, p_registro.GGESTADO_COLOR_FONDO, p_registro.GGCLIPR_COD, p_registro.GGCLIPR_NOMBRE, p_registro.F_OFE, p_registro.SU_REF_OFE, p_registro.GATARIFTIP_COD, p_registro.GATARIFTIP_DESCRIP, p_registro.I_LINEXT, p_registro.LINEAS_I_NETOEMP, p_registro.RSOCIAL_COD, p_registro.RSOCIAL_NOMBRE, p_registro.MONEDAS_COD, p_registro.MONEDAS_DESCRIP, v_logo?.Invoke(p_registro.PATH_LOGO), p_registro.HIST_SN, p_registro.GVAGENTE_COD, p_registro.I_PTEEMP, v_lineas?.Invoke(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_registro.GGOFETIP_COD, p_registro.N_OFE.Value, p_usuario.USRNOM_COD)))
          .ToArray()));

    }

    /// <summary>
    /// Declares the filter keys accepted for the offer list and the two switches read by Get:
    /// "logo", which is on unless the caller turns it off, and "lineas", which is off unless the
    /// caller turns it on.
    /// </summary>
    public static TablaFiltros<Dalrazo.Api.Bd.Ggofexxx_tch_pkg.IDAME_LISTA_OFERTAS_VENTAS> GetConfig()
    {

      return Opciones
        .Para<Dalrazo.Api.Bd.Ggofexxx_tch_pkg.IDAME_LISTA_OFERTAS_VENTAS>()
        .Filtrar("ggofetip_cod", (p_oferta) => p_oferta.GGOFETIP_COD)
        .Filtrar("ggofetip_descrip", (p_oferta) => p_oferta.GGOFETIP_DESCRIP)
        .Filtrar("ggestado_cod", (p_oferta) => p_oferta.GGESTADO_COD)
        .Filtrar("ggestado_descrip", (p_oferta) => p_oferta.GGESTADO_DESCRIP)
        .Filtrar("n_ofe", (p_oferta) => p_oferta.N_OFE)
        .Filtrar("su_ref_ofe", (p_oferta) => p_oferta.SU_REF_OFE)
        .Filtrar("ggclipr_cod", (p_oferta) => p_oferta.GGCLIPR_COD)
        .Filtrar("ggclipr_nombre", (p_oferta) => p_oferta.GGCLIPR_NOMBRE)
        .Filtrar("f_ofe", (p_oferta) => p_oferta.F_OFE)
        .Filtrar("rsocial_cod", (p_oferta) => p_oferta.RSOCIAL_COD)
        .Filtrar("rsocial_nombre", (p_oferta) => p_oferta.RSOCIAL_NOMBRE)
        .Filtrar("monedas_cod", (p_oferta) => p_oferta.MONEDAS_COD)
        .Filtrar("monedas_descrip", (p_oferta) => p_oferta.MONEDAS_DESCRIP)
        .Filtrar("hist_sn", (p_oferta) => p_oferta.HIST_SN)
        .Desactivable("logo", "Foto")
        .Activable("lineas", "Líneas de la oferta");
    }

    /// <summary>
    /// Obtiene lineas de ofertas de ventas
    /// </summary>
    /// <param name="p_conexion">Conexión con la base de datos</param>
    /// <param name="p_usuario">Usuario con el que se realiza la conexión</param>
    /// <param name="p_opciones">Ordenación, paginación y filtros</param>
    /// <param name="p_empresa">Empresa</param>
    /// <param name="p_oferta">Oferta</param>
    /// <returns>Objeto con lineas de ofertas de ventas</returns>
    [HttpGet]
    [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<OfertasV_Lineas[]>))]
    public IHttpActionResult Lineas([ModelBinder] IDbConnection p_conexion, [ModelBinder] UsuarioPeticion p_usuario, [ModelBinder] Opciones p_opciones, [FromUri] Empresa p_empresa, [FromUri] OfertaV p_oferta)
    {

      // Same as Get: the options reach the package only as JSON text.
      string v_opciones = Newtonsoft.Json.JsonConvert.SerializeObject(p_opciones);

      // Empresa supplies the group and company codes and OfertaV the offer type and number; N_LIN
      // and the amount columns are unwrapped with .Value, so a null there throws.
      return UtilidadesBd.Ejecutar(p_conexion, (IDbTransaction p_transaccion) => ResultadoActionResult.EsOk(this,
            Ggofexxx_tch_pkg.DAME_LISTA_LINEAS_VENTAS(p_transaccion, p_empresa.EMPGRUPO_COD, p_empresa.EMP_COD, p_oferta.GGOFETIP_COD, p_oferta.N_OFE, p_usuario.USRNOM_COD, v_opciones)
          .Select(p_registro => new OfertasV_Lineas(p_registro.GGOFETIP_COD, p_registro.N_OFE, p_registro.N_LIN.Value, p_registro.GAART_COD, p_registro.DESCRIP, p_registro.C_UNI1.Value, p_registro.C_SERV1.Value, p_registro.PR_PRECIO.Value, p_registro.I_NETOEXT.Value, p_registro.I_NETOEMP.Value, p_registro.HIST_SN, p_registro.GGCLIPR_COD, p_registro.RSOCIAL_COD, p_registro.I_PTEEMP, p_registro.DTO_MEDIO, p_registro.GAUNITIP_UNI1, p_registro.GAUNITIP_PR))
          .ToArray()))
        ;

    }

    /// <summary>
    /// Only article code and description are declared as filters for offer lines.
    /// </summary>
    public static TablaFiltros<Dalrazo.Api.Bd.Ggofexxx_tch_pkg.IDAME_LISTA_LINEAS_VENTAS> LineasConfig()
    {

      return Opciones
        .Para<Dalrazo.Api.Bd.Ggofexxx_tch_pkg.IDAME_LISTA_LINEAS_VENTAS>()
        .Filtrar("gaart_cod", (p_linea) => p_linea.GAART_COD)
        .Filtrar("descrip", (p_linea) => p_linea.DESCRIP)
        ;

    }

    [HttpGet]
    [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<TCH_OfertasV.Get_Estados_Respuesta[]>))]
    public IHttpActionResult Estados([ModelBinder] IDbConnection p_conexion, [ModelBinder] Opciones p_opciones, [FromUri] Empresa p_empresa, [FromUri] TCH_OfertasV.Get_Estados_Peticion p_peticion)
    {
      // The config is built on every call and turned into an in-memory predicate and an ordering
      // function over the package's rows.
      TablaFiltros<Ggestado_tch_pkg.IDAME_TIPOS_ESTADO> v_config = EstadosConfig();

      // The null-conditional passes null filters and null ordering to Aplicar when no options were
      // bound.
      Func<Ggestado_tch_pkg.IDAME_TIPOS_ESTADO, bool> v_filtro = v_config.Aplicar(p_opciones?.Filtros);
      Func<IEnumerable<Ggestado_tch_pkg.IDAME_TIPOS_ESTADO>, IEnumerable<Ggestado_tch_pkg.IDAME_TIPOS_ESTADO>> v_orden = v_config.Aplicar(p_opciones?.Orden);

      // Steps run in this order: the package returns every state for the "O" kind, Where keeps
      // those passing the filter, v_orden sorts them, and Paginar pages the sorted rows and
      // projects each one. Paging therefore counts only rows that passed the filter.
      return UtilidadesBd.Ejecutar(p_conexion, (IDbTransaction p_transaccion) => ResultadoActionResult.EsOk(this,
      p_opciones.Paginar(v_orden(Ggestado_tch_pkg.DAME_TIPOS_ESTADO(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "O").Where(v_filtro)),
      p_registro => new TCH_OfertasV.Get_Estados_Respuesta(p_registro.COD, p_registro.DESCRIP, p_registro.OBS_SN))));
    }

    /// <summary>
    /// The public filter name "nombre" reads the record's DESCRIP, so callers filter on the
    /// description using that key.
    /// </summary>
    public static TablaFiltros<Dalrazo.Api.Bd.Ggestado_tch_pkg.IDAME_TIPOS_ESTADO> EstadosConfig()
    {

      return Opciones.Para<Dalrazo.Api.Bd.Ggestado_tch_pkg.IDAME_TIPOS_ESTADO
      >()
        .Filtrar("cod", (p_linea) => p_linea.COD)
        .Filtrar("nombre", (p_linea) => p_linea.DESCRIP)
        ;

    }

    [HttpGet]
    [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<OfertasV_Tipos[]>))]
    public IHttpActionResult Tipos([ModelBinder] IDbConnection p_conexion, [ModelBinder] Opciones p_opciones, [FromUri] Empresa p_empresa)
    {
      // Same in-memory pipeline as Estados, applied to offer types.
      TablaFiltros<Dalrazo.Api.Bd.Ggofexxx_tch_pkg.IDAME_TIPO_OFERTAS> v_config = TiposConfig();

      Func<Ggofexxx_tch_pkg.IDAME_TIPO_OFERTAS, bool> v_filtro = v_config.Aplicar(p_opciones?.Filtros);
      Func<IEnumerable<Ggofexxx_tch_pkg.IDAME_TIPO_OFERTAS>, IEnumerable<Ggofexxx_tch_pkg.IDAME_TIPO_OFERTAS>> v_orden = v_config.Aplicar(p_opciones?.Orden);

      // DAME_TIPO_OFERTAS receives only the group code and the fixed kind "V", so the company code
      // in Empresa does not narrow the types.
      return UtilidadesBd.Ejecutar(p_conexion, (IDbTransaction p_transaccion) => ResultadoActionResult.EsOk(this,
      p_opciones.Paginar(v_orden(Ggofexxx_tch_pkg.DAME_TIPO_OFERTAS(p_transaccion, p_empresa.EMPGRUPO_COD, "V").Where(v_filtro)),
      p_registro => new OfertasV_Tipos(p_registro.COD, p_registro.DESCRIP))));

    }

    public static TablaFiltros<Dalrazo.Api.Bd.Ggofexxx_tch_pkg.IDAME_TIPO_OFERTAS> TiposConfig()
    {

      return Opciones
        .Para<Dalrazo.Api.Bd.Ggofexxx_tch_pkg.IDAME_TIPO_OFERTAS>()
        .Filtrar("cod", (p_ggofetip) => p_ggofetip.COD)
        .Filtrar("descrip", (p_linea) => p_linea.DESCRIP)
        ;

    }

    /// <summary>
    /// Passes null instead of serialized options, so the lines added to each offer in Get are never
    /// filtered or paged, whatever options the list request carried.
    /// </summary>
    private static OfertasV_Lineas[] ObtenerLineas(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, string p_usuario) => Dalrazo
      .Api
      .Bd
      .Ggofexxx_tch_pkg
      .DAME_LISTA_LINEAS_VENTAS(p_transaccion, p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_usuario, null)
      .Select(p_registro => new OfertasV_Lineas(p_registro.GGOFETIP_COD, p_registro.N_OFE, p_registro.N_LIN.Value, p_registro.GAART_COD, p_registro.DESCRIP, p_registro.C_UNI1.Value, p_registro.C_SERV1.Value, p_registro.PR_PRECIO.Value, p_registro.I_NETOEXT.Value, p_registro.I_NETOEMP.Value, p_registro.HIST_SN, p_registro.GGCLIPR_COD, p_registro.RSOCIAL_COD, p_registro.I_PTEEMP, p_registro.DTO_MEDIO, p_registro.GAUNITIP_UNI1, p_registro.GAUNITIP_PR))
      .ToArray();

    //Actualizar estado
    [HttpPut]
    [InvalidaCache("TCH_OfertasV")]
    public IHttpActionResult Estado([ModelBinder] IDbConnection p_conexion, [FromBody()] TCH_OfertasV.Estado_Put_Peticion p_peticion)
    {
      // The update runs inside the transaction given by Ejecutar, and the OK result is built only
      // after GGESTADO_ACTUALIZA returns.
      return UtilidadesBd.Ejecutar(p_conexion, (IDbTransaction p_transaccion) =>
      {
        // The two "V" arguments are fixed values; only the group, company, offer type, offer
        // number, new state code and observations come from the request body.
        Ggofexxx_tch_pkg.GGESTADO_ACTUALIZA(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "V", p_peticion.GGOFETIP_COD, p_peticion.N_OFE, "V", p_peticion.GGESTADO_COD, p_peticion.OBSER);

        // The cast picks the string overload of EsOk, so the success response carries a null
        // payload.
        return ResultadoActionResult.EsOk(this, (string)null);
      });
    }

    [HttpGet]
    [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<TCH_OfertasV.Totales[]>))]
    public IHttpActionResult Totales([ModelBinder] IDbConnection p_conexion, [ModelBinder] UsuarioPeticion p_usuario, [FromUri] Totales_Peticion p_totales, [ModelBinder] Opciones p_opciones)
    {

      // Serialized exactly as in Get, so one set of list options can be sent to both the list and
      // its totals.
      string v_opciones = Newtonsoft.Json.JsonConvert.SerializeObject(p_opciones);

      // Each totals row becomes one TCH_OfertasV.Totales holding the company-currency total of
      // lines and of lines still pending.
      return UtilidadesBd.Ejecutar(p_conexion, (IDbTransaction p_transaccion) => ResultadoActionResult.EsOk(this,
      Ggofexxx_tch_pkg.DAME_LISTA_OFER_VENTAS_TOT(p_transaccion, p_totales.EMPGRUPO_COD, p_totales.EMP_COD, p_usuario.USRNOM_COD, p_totales.RESTRIC_SN, v_opciones)
            .Select(p_registro => new TCH_OfertasV.Totales(p_registro.TOT_LINEMP, p_registro.TOT_LINPDTEMP)).ToArray()));

    }

    /// <summary>
    /// Only the two totals columns map to real values. The other keys repeat names from the offer
    /// list filters, but their selectors return a constant null, so in C# they read nothing from
    /// the totals record.
    /// </summary>
    public static TablaFiltros<Ggofexxx_tch_pkg.IDAME_LISTA_OFER_VENTAS_TOT> TotalesConfig()
    {

      return Opciones
        .Para<Ggofexxx_tch_pkg.IDAME_LISTA_OFER_VENTAS_TOT>()
        .Filtrar("tot_linemp", (p_ggofetot) => p_ggofetot.TOT_LINEMP)
        .Filtrar("tot_linpdtemp", (p_ggofetot) => p_ggofetot.TOT_LINPDTEMP)
        .Filtrar("ggofetip_cod", (p_ggofetot) => null) //No lo usamos, solo en caso de query
        .Filtrar("n_ofe", (p_ggofetot) => null) //No lo usamos, solo en caso de query
        .Filtrar("ggestado_cod", (p_ggofetot) => null) //No lo usamos, solo en caso de query
        .Filtrar("ggclipr_cod", (p_ggofetot) => null) //No lo usamos, solo en caso de query
        .Filtrar("ggclipr_nombre", (p_ggofetot) => null) //No lo usamos, solo en caso de query
        .Filtrar("su_ref_ofe", (p_ggofetot) => null) //No lo usamos, solo en caso de query
        .Filtrar("gatariftip_cod", (p_ggofetot) => null) //No lo usamos, solo en caso de query
        .Filtrar("gatariftip_descrip", (p_ggofetot) => null) //No lo usamos, solo en caso de query
        .Filtrar("rsocial_cod", (p_ggofetot) => null) //No lo usamos, solo en caso de query
        .Filtrar("rsocial_nombre", (p_ggofetot) => null) //No lo usamos, solo en caso de query
        .Filtrar("monedas_cod", (p_ggofetot) => null) //No lo usamos, solo en caso de query
        .Filtrar("rsocial_cod", (p_ggofetot) => null) //No lo usamos, solo en caso de query
        .Filtrar("hist_sn", (p_ggofetot) => null) //No lo usamos, solo en caso de query
        .Filtrar("gvagente_cod", (p_ggofetot) => null) //No lo usamos, solo en caso de query
        ;
    }

  }

}
