/*
 * Validates warehouse, location, article and lot codes through database packages, lists the codes
 * that are valid, and records stock movements, returning each outcome wrapped in a Resultado. Each
 * public method first checks its arguments and throws on a null connection or a missing required
 * code. It then runs its body through UtilidadesBd.Ejecutar, whose delegate receives the
 * transaction that every package call inside uses. Lookups validate in a fixed order, warehouse
 * before location before reading rows, and stop at the first failed check with an error Resultado
 * instead of an exception. The nested classes are the read-only results of those lookups and the
 * mutable input records for the movement writers; no state is kept between calls.
 */
using System;
using System.Linq;
using System.Data;

namespace Dalrazo.Api.RF
{
    /// <summary>
    /// Holds only nested types and static methods, with no fields, so separate calls share nothing
    /// except the connection each caller passes in.
    /// </summary>
    public static class Movimientos
    {
        #region Clases

        /// <summary>
        /// Result of DameAlmacen: the code is the caller's own string, echoed back after
        /// validation, and the description is read from the database; both are fixed once
        /// constructed.
        /// </summary>
        public class Almacen
        {
            #region Propiedades

            public string COD { get; private set; }
            public string DESCRIP { get; private set; }

            #endregion

            #region Constructores

            public Almacen(string p_cod, string p_descrip)
            {
                COD = p_cod;
                DESCRIP = p_descrip;
            }

            #endregion
        }

        /// <summary>
        /// One entry of the list built by ListaGAALMNOM, filled from a DAME_ALMACENES row; it has
        /// the same two fields as Almacen but is a separate type.
        /// </summary>
        public class AlmacenLista
        {
            #region Propiedades

            public string COD { get; private set; }
            public string DESCRIP { get; private set; }

            #endregion

            #region Constructores

            public AlmacenLista(string p_cod, string p_descrip)
            {
                COD = p_cod;
                DESCRIP = p_descrip;
            }

            #endregion
        }

        /// <summary>
        /// Built by DameArticulo from the article code that EXISTE_GAART_SN resolved, not from the
        /// raw reading the caller sent; UBIC_SN and LOTES_SN carry the flags read by DAME_ARTICULO.
        /// </summary>
        public class Articulo
        {
            #region Propiedades

            public string COD { get; private set; }
            public string DESCRIP { get; private set; }
            /// <summary>
            /// CambiarUbicacion compares a flag of the same name with "N" to decide whether an
            /// empty location may be replaced by "*"; LOTES_SN plays the same role for lots.
            /// </summary>
            public string UBIC_SN { get; private set; }
            public string LOTES_SN { get; private set; }

            #endregion

            #region Constructores

            public Articulo(string p_cod, string p_descrip, string p_ubic_sn, string p_lotes_sn)
            {
                COD = p_cod;
                DESCRIP = p_descrip;
                UBIC_SN = p_ubic_sn;
                LOTES_SN = p_lotes_sn;
            }

            #endregion
        }

        /// <summary>
        /// One article row of ListaGAART, holding code and description from
        /// DAME_ARTICULOS_UBICACION.
        /// </summary>
        public class ArticuloLista
        {
            #region Propiedades

            public string COD { get; private set; }
            public string DESCRIP { get; private set; }

            #endregion

            #region Constructores

            public ArticuloLista(string p_cod, string p_descrip)
            {
                COD = p_cod;
                DESCRIP = p_descrip;
            }

            #endregion
        }

        /// <summary>
        /// Mutable input of the obsolete CambiarUbicacion overload; each field maps onto one
        /// CAMBIA_UBICACION_EMP argument. EMPGRUPO_COD, EMP_COD, GAART_COD, GAALMNOM_ORI,
        /// GAALMNOM_DES and GAMOVTIP_COD must be non-empty, while the location and lot fields may
        /// be null and are passed on exactly as set.
        /// </summary>
        public class CambioUbicacion
        {
            #region Propiedades

            public string EMPGRUPO_COD { get; set; }
            public string EMP_COD { get; set; }
            public string GAMOVTIP_COD { get; set; }
            public string GAART_COD { get; set; }
            public string GAALMNOM_ORI { get; set; }
            public string GAUBIC_ORI { get; set; }
            public string LOTE_ORI { get; set; }
            public string GAALMNOM_DES { get; set; }
            public string GAUBIC_DES { get; set; }
            public string LOTE_DES { get; set; }
            /// <summary>
            /// Not range-checked here: any decimal, zero or negative included, reaches the package
            /// unchanged.
            /// </summary>
            public decimal C_UNID1 { get; set; }

            #endregion
        }

        /// <summary>
        /// One distinct lot code produced by ListaGALOTES.
        /// </summary>
        public class LoteLista
        {
            #region Propiedades

            public string COD { get; private set; }

            #endregion

            #region Constructores

            public LoteLista(string p_cod)
            {
                COD = p_cod;
            }

            #endregion
        }

        /// <summary>
        /// Input record for the object overload of InsertarMovimientoInterno; GAUBIC_COD and LOTE
        /// are optional there and pass through unchanged, and since it has no second quantity, that
        /// overload sends null in its place.
        /// </summary>
        public class MovimientoInterno
        {
            #region Propiedades

            public string EMPGRUPO_COD { get; set; }
            public string EMP_COD { get; set; }
            public string GAMOVTIP_COD { get; set; }
            public string GAART_COD { get; set; }
            public string GAALMNOM_COD { get; set; }
            public string GAUBIC_COD { get; set; }
            public string LOTE { get; set; }
            public decimal C_UNID1 { get; set; }

            #endregion
        }

        /// <summary>
        /// One movement type, code and description, as returned by each of the three ListaGAMOVTIP
        /// methods.
        /// </summary>
        public class MovimientoLista
        {
            #region Propiedades

            public string COD { get; private set; }
            public string DESCRIP { get; private set; }

            #endregion

            #region Constructores

            public MovimientoLista(string p_cod, string p_descrip)
            {
                COD = p_cod;
                DESCRIP = p_descrip;
            }

            #endregion
        }

        /// <summary>
        /// Result of DameUbicacion, holding only the caller's location code once it has passed
        /// validation.
        /// </summary>
        public class Ubicacion
        {
            #region Propiedades

            public string COD { get; private set; }

            #endregion

            #region Constructores

            public Ubicacion(string p_cod)
            {
                COD = p_cod;
            }

            #endregion
        }

        /// <summary>
        /// One distinct location code produced by ListaGAUBIC.
        /// </summary>
        public class UbicacionLista
        {
            #region Propiedades

            public string COD { get; private set; }

            #endregion

            #region Constructores

            public UbicacionLista(string p_cod)
            {
                COD = p_cod;
            }

            #endregion
        }

        #endregion

        /// <summary>
        /// Validates the warehouse code with VALIDA_GAALMNOM_COD_SN and, only if that answers "S",
        /// reads its description with DAME_DESCRIP_ALMACEN in the same transaction. A failed
        /// validation returns an error Resultado with a null value; exceptions from the helper are
        /// not caught here and reach the caller.
        /// </summary>
        public static Resultado<Almacen> DameAlmacen(IDbConnection p_conexion, string p_empgrupo_cod, string p_gaalmnom_cod)
        {
            if (p_conexion == null)
                throw new ArgumentNullException("p_conexion");
            // Only the group code is checked before the database is touched; the warehouse code
            // goes straight to the validator.
            if (string.IsNullOrEmpty(p_empgrupo_cod))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_empgrupo_cod), "p_empgrupo_cod");

            return UtilidadesBd.Ejecutar<Resultado<Almacen>>(p_conexion, (p_transaccion) =>
            {
                string GAALMNOM_SN = Dalrazo.Api.RF.Bd.Cs_accspy_pkg.VALIDA_GAALMNOM_COD_SN(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod);
                // The comparison is exact and case-sensitive, so any answer other than "S", null
                // included, ends the lookup before the description is read.
                if (GAALMNOM_SN != "S")
                    return Resultado.EsError<Almacen>("No es un almacén válido", null);

                string GAALMNOM_DESCRIP = Dalrazo.Api.RF.Bd.Gaalmnom_pkg.DAME_DESCRIP_ALMACEN(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, null);

                // The Almacen carries the code as the caller wrote it, paired with the description
                // the package returned.
                return Resultado.EsOk<Almacen>(
                    new Almacen(p_gaalmnom_cod, GAALMNOM_DESCRIP), null);
            });
        }

        /// <summary>
        /// Checks the warehouse first, then resolves p_lecturaArticulo to an article code through
        /// EXISTE_GAART_SN, and only for an existing article reads description and flags with
        /// DAME_ARTICULO, all in one transaction.
        /// </summary>
        public static Resultado<Articulo> DameArticulo(IDbConnection p_conexion, string p_empgrupo_cod, string p_gaalmnom_cod, string p_gaubic_cod, string p_lecturaArticulo)
        {
            if (p_conexion == null)
                throw new ArgumentNullException("p_conexion");
            if (string.IsNullOrEmpty(p_empgrupo_cod))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_empgrupo_cod), "p_empgrupo_cod");

            return UtilidadesBd.Ejecutar<Resultado<Articulo>>(p_conexion, (p_transaccion) =>
            {
                string GAALMNOM_SN = Dalrazo.Api.RF.Bd.Cs_accspy_pkg.VALIDA_GAALMNOM_COD_SN(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod);
                if (GAALMNOM_SN != "S")
                    return Resultado.EsError<Articulo>("No es un almacén válido", null);

                string EXISTE_GAART;
                string EXISTE_GAART_CorrecionTexto;
                // EXISTE_GAART_SN answers with a flag and fills two outputs: the resolved article
                // code and a correction text. Every later call uses the resolved EXISTE_GAART, so
                // if the package maps a reading to a different code, that code ends up in
                // Articulo.COD.
                string EXISTE_GAARTSn = Dalrazo.Api.RF.Bd.Cs_accspy_pkg.EXISTE_GAART_SN(p_transaccion, p_empgrupo_cod, p_lecturaArticulo, out EXISTE_GAART, out EXISTE_GAART_CorrecionTexto) ;
                if (EXISTE_GAARTSn != "S")
                {
                    // When the package supplies a correction text, it is appended after a colon to
                    // the error message; a null or empty text gives the plain message.
                    if (!string.IsNullOrEmpty(EXISTE_GAART_CorrecionTexto))
                        return Resultado.EsError<Articulo>("No es un artículo válido: {0}".Fmt(EXISTE_GAART_CorrecionTexto), null);
                    else
                        return Resultado.EsError<Articulo>("No es un artículo válido", null);
                }

                string DESCRIP; string UBIC_SN; string LOTES_SN; string ACTIVO_SN; string STOCK_SN;
                // Reads by the resolved code, not the raw reading, and runs only after both the
                // warehouse and the article checks have passed.
                Dalrazo.Api.RF.Bd.Cs_accspy_pkg.DAME_ARTICULO(p_transaccion, p_empgrupo_cod, EXISTE_GAART, out DESCRIP, out UBIC_SN, out LOTES_SN, out ACTIVO_SN, out STOCK_SN);

                return Resultado.EsOk<Articulo>(
                    new Articulo(EXISTE_GAART, DESCRIP, UBIC_SN, LOTES_SN), null);
            });
        }

        /// <summary>
        /// Marked Obsolete. After checking the required fields, it calls CAMBIA_UBICACION_EMP
        /// directly, with no warehouse or article validation and no "*" substitution. Any exception
        /// thrown through Ejecutar becomes an error Resultado&lt;bool&gt; with value false; on
        /// success it returns true and a message naming the movement type.
        /// </summary>
        [Obsolete()]
        public static Resultado<bool> CambiarUbicacion(IDbConnection p_conexion, CambioUbicacion p_movimiento)
        {
            // These checks throw rather than return an error Resultado, because they sit outside
            // the try block below.
            if (p_conexion == null)
                throw new ArgumentNullException("p_conexion");
            if (p_movimiento == null)
                throw new ArgumentNullException("p_movimiento");
            if (string.IsNullOrEmpty(p_movimiento.EMPGRUPO_COD))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_movimiento.EMPGRUPO_COD), "EMPGRUPO_COD");
            if (string.IsNullOrEmpty(p_movimiento.EMP_COD))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_movimiento.EMP_COD), "EMP_COD");
            if (string.IsNullOrEmpty(p_movimiento.GAART_COD))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_movimiento.GAART_COD), "GAART_COD");
            if (string.IsNullOrEmpty(p_movimiento.GAALMNOM_ORI))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_movimiento.GAALMNOM_ORI), "GAALMNOM_ORI"); 
            if (string.IsNullOrEmpty(p_movimiento.GAALMNOM_DES))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_movimiento.GAALMNOM_DES), "GAALMNOM_DES");
            if (string.IsNullOrEmpty(p_movimiento.GAMOVTIP_COD))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_movimiento.GAMOVTIP_COD), "GAMOVTIP_COD");

            try
            {
                UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) =>
                {
                    // The second quantity is always null here because CambioUbicacion only has
                    // C_UNID1, and GAART_COD is sent as given, without resolving it through
                    // EXISTE_GAART_SN.
                    Dalrazo.Api.RF.Bd.Cs_accspy_pkg.CAMBIA_UBICACION_EMP(p_transaccion, p_movimiento.EMPGRUPO_COD, p_movimiento.EMP_COD,
                        p_movimiento.GAART_COD,
                        p_movimiento.GAALMNOM_ORI, p_movimiento.GAUBIC_ORI, p_movimiento.LOTE_ORI,
                        p_movimiento.GAALMNOM_DES, p_movimiento.GAUBIC_DES, p_movimiento.LOTE_DES, 
                        p_movimiento.C_UNID1, null,
                        p_movimiento.GAMOVTIP_COD);
                });
            }
            catch (Exception ex)
            {
                // Only the exception's message survives; its type and stack are dropped, and the
                // caller gets a Resultado instead of the exception.
                return Resultado.EsError<bool>(ex.Message, false);
            }

            // Reached only when Ejecutar returned without throwing.
            return Resultado.EsOk<bool>(true, "Se ha insertado el movimmiento {0}".Fmt(p_movimiento.GAMOVTIP_COD));
        }

        /// <summary>
        /// Validates the origin and destination warehouses, resolves the article, fills in "*" for
        /// an empty location or lot when the article's flag is "N", and then writes the movement,
        /// all in one transaction. It returns Resultado&lt;object&gt; with a null value. It has no
        /// try/catch, so database exceptions propagate to the caller instead of becoming error
        /// results.
        /// </summary>
        public static Resultado<object> CambiarUbicacion(IDbConnection p_conexion,
            string p_empgrupo_cod, string p_emp_cod,
            string p_gaart_cod,
            string p_gaalmnom_ori, string p_gaubic_ori, string p_lote_ori, 
            string p_gaalmnom_des, string p_gaubic_des, string p_lote_des, 
            decimal p_c_unid1, decimal? p_c_unid2,
            string p_gamovtip_cod)
        {
            if (p_conexion == null)
                throw new ArgumentNullException("p_conexion");
            // The location and lot codes, and p_c_unid2, are not checked here; they may be null or
            // empty and are dealt with further down.
            if (string.IsNullOrEmpty(p_empgrupo_cod))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_empgrupo_cod), "p_empgrupo_cod");
            if (string.IsNullOrEmpty(p_emp_cod))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_emp_cod), "p_emp_cod");
            if (string.IsNullOrEmpty(p_gaart_cod))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_gaart_cod), "p_gaart_cod");
            if (string.IsNullOrEmpty(p_gaalmnom_ori))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_gaalmnom_ori), "p_gaalmnom_ori");
            if (string.IsNullOrEmpty(p_gaalmnom_des))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_gaalmnom_des), "p_gaalmnom_des");
            if (string.IsNullOrEmpty(p_gamovtip_cod))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_gamovtip_cod), "p_gamovtip_cod");

            return UtilidadesBd.Ejecutar<Resultado<object>>(p_conexion, (p_transaccion) =>
            {
                // Origin is checked before destination, so when both are invalid only the origin
                // message is returned.
                string GAALMNOM_ORI_SN = Dalrazo.Api.RF.Bd.Cs_accspy_pkg.VALIDA_GAALMNOM_COD_SN(p_transaccion, p_empgrupo_cod, p_gaalmnom_ori);
                if (GAALMNOM_ORI_SN != "S")
                    return Resultado.EsError<object>("No es un almacén de origen válido", null);

                string GAALMNOM_DES_SN = Dalrazo.Api.RF.Bd.Cs_accspy_pkg.VALIDA_GAALMNOM_COD_SN(p_transaccion, p_empgrupo_cod, p_gaalmnom_des);
                if (GAALMNOM_DES_SN != "S")
                    return Resultado.EsError<object>("No es un almacén de destino válido", null);

                string EXISTE_GAART;
                string EXISTE_GAART_CorrecionTexto;
                // p_gaart_cod may be a reading that the package resolves, and CAMBIA_UBICACION_EMP
                // later receives the resolved EXISTE_GAART, not this argument.
                string EXISTE_GAARTSn = Dalrazo.Api.RF.Bd.Cs_accspy_pkg.EXISTE_GAART_SN(p_transaccion, p_empgrupo_cod, p_gaart_cod, out EXISTE_GAART, out EXISTE_GAART_CorrecionTexto);
                if (EXISTE_GAARTSn != "S")
                {
                    if (!string.IsNullOrEmpty(EXISTE_GAART_CorrecionTexto))
                        return Resultado.EsError<object>("No es un artículo válido: {0}".Fmt(EXISTE_GAART_CorrecionTexto), null);
                    else
                        return Resultado.EsError<object>("No es un artículo válido", null);
                }

                string DESCRIP; string UBIC_SN; string LOTES_SN; string ACTIVO_SN; string STOCK_SN;
                Dalrazo.Api.RF.Bd.Cs_accspy_pkg.DAME_ARTICULO(p_transaccion, p_empgrupo_cod, EXISTE_GAART, out DESCRIP, out UBIC_SN, out LOTES_SN, out ACTIVO_SN, out STOCK_SN);
                // Replacement happens only when the flag is exactly "N" and the value is null or
                // empty; under any other flag an empty value passes through as it is. Example:
                // UBIC_SN "N", LOTES_SN "S", p_gaubic_ori null, p_lote_ori "" gives origin
                // location "*" and origin lot "". The delegate reassigns the captured parameters,
                // which does not change the caller's variables.
                if (UBIC_SN == "N" && string.IsNullOrEmpty(p_gaubic_ori)) p_gaubic_ori = "*";
                if (LOTES_SN == "N" && string.IsNullOrEmpty(p_lote_ori)) p_lote_ori = "*";
                if (UBIC_SN == "N" && string.IsNullOrEmpty(p_gaubic_des)) p_gaubic_des = "*";
                if (LOTES_SN == "N" && string.IsNullOrEmpty(p_lote_des)) p_lote_des = "*";

                // The write runs only after every check above has passed, and in the same
                // transaction as those checks.
                Dalrazo.Api.RF.Bd.Cs_accspy_pkg.CAMBIA_UBICACION_EMP(p_transaccion, p_empgrupo_cod, p_emp_cod, 
                    EXISTE_GAART,
                    p_gaalmnom_ori, p_gaubic_ori, p_lote_ori, 
                    p_gaalmnom_des, p_gaubic_des, p_lote_des, 
                    p_c_unid1, p_c_unid2,
                    p_gamovtip_cod);

                // The value is null, so only the message tells the caller which movement type was
                // recorded.
                return Resultado.EsOk<object>(null, "Se ha insertado el movimiento {0}".Fmt(p_gamovtip_cod));
            });
        }

        /// <summary>
        /// Lists every warehouse DAME_ALMACENES returns for the group, mapped one to one to
        /// AlmacenLista. The result is always wrapped with EsOk, so an empty array means no rows,
        /// not an error.
        /// </summary>
        public static Resultado<AlmacenLista[]> ListaGAALMNOM(IDbConnection p_conexion, string p_empgrupo_cod, string p_emp_cod)
        {
            if (p_conexion == null)
                throw new ArgumentNullException("p_conexion");
            if (string.IsNullOrEmpty(p_empgrupo_cod))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_empgrupo_cod), "p_empgrupo_cod");
            if (string.IsNullOrEmpty(p_emp_cod))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_emp_cod), "p_emp_cod");

            return Resultado.EsOk<AlmacenLista[]>(
                UtilidadesBd.Ejecutar<AlmacenLista[]>(p_conexion, (p_transaccion) =>
                {
                    // ToArray reads every row while still inside the delegate, so no lazy sequence
                    // is enumerated after Ejecutar has returned.
                    Dalrazo.Api.RF.Bd.Cs_accspy_pkg.IDAME_ALMACENES[] registros = Dalrazo.Api.RF.Bd.Cs_accspy_pkg.DAME_ALMACENES(p_transaccion, p_empgrupo_cod).ToArray();
                        return registros.Select((p_registro) =>
                    {
                        return new AlmacenLista(p_registro.GAALMNOM_COD, p_registro.GAALMNOM_DESCRIP);
                    })
                    .ToArray();
                }), 
                null);
        }

        /// <summary>
        /// Validates the warehouse, then the location within it, and lists the articles
        /// DAME_ARTICULOS_UBICACION returns for that pair. The first failed check yields an error
        /// Resultado with a null array.
        /// </summary>
        public static Resultado<ArticuloLista[]> ListaGAART(IDbConnection p_conexion, string p_empgrupo_cod, string p_emp_cod,
            string p_gaalmnom_cod, string p_gaubic_cod)
        {
            if (p_conexion == null)
                throw new ArgumentNullException("p_conexion");
            if (string.IsNullOrEmpty(p_empgrupo_cod))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_empgrupo_cod), "p_empgrupo_cod");
            if (string.IsNullOrEmpty(p_emp_cod))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_emp_cod), "p_emp_cod");

            return UtilidadesBd.Ejecutar<Resultado<ArticuloLista[]>>(p_conexion, (p_transaccion) =>
            {
                string GAALMNOM_SN = Dalrazo.Api.RF.Bd.Cs_accspy_pkg.VALIDA_GAALMNOM_COD_SN(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod);
                if (GAALMNOM_SN != "S")
                    return Resultado.EsError<ArticuloLista[]>("No es un almacén válido", null);
                // The validator receives the warehouse code as well, so the location is checked
                // against that warehouse and no other.
                string GAUBIC_SN = Dalrazo.Api.RF.Bd.Cs_accspy_pkg.VALIDA_GAUBIC_COD_SN(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_gaubic_cod);
                if (GAUBIC_SN != "S")
                    return Resultado.EsError<ArticuloLista[]>("No es una ubicación válida", null);

                Dalrazo.Api.RF.Bd.Cs_accspy_pkg.IDAME_ARTICULOS_UBICACION[] registros =
                    Dalrazo.Api.RF.Bd.Cs_accspy_pkg.DAME_ARTICULOS_UBICACION(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_gaubic_cod).ToArray();

                // Maps one ArticuloLista per row without removing duplicates, so repeated rows
                // appear repeatedly.
                ArticuloLista[] articulosLista =
                    registros
                    .Select((p_registro) => 
                    { 
                        return new ArticuloLista(p_registro.GAART_COD, p_registro.GAART_DESCRIP); 
                    })
                    .ToArray();

                return Resultado.EsOk<ArticuloLista[]>(articulosLista, null);
            });
        }

        /// <summary>
        /// Validates warehouse and location the same way as ListaGAART, then reads DAME_GALOTES
        /// filtered by warehouse and location, with the other two filters null, and reduces the
        /// rows to distinct lot codes.
        /// </summary>
        public static Resultado<LoteLista[]> ListaGALOTES(IDbConnection p_conexion, string p_empgrupo_cod, string p_emp_cod,
            string p_gaalmnom_cod, string p_gaubic_cod)
        {
            if (p_conexion == null)
                throw new ArgumentNullException("p_conexion");
            if (string.IsNullOrEmpty(p_empgrupo_cod))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_empgrupo_cod), "p_empgrupo_cod");
            if (string.IsNullOrEmpty(p_emp_cod))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_emp_cod), "p_emp_cod");

            return UtilidadesBd.Ejecutar<Resultado<LoteLista[]>>(p_conexion, (p_transaccion) =>
            {
                string GAALMNOM_SN = Dalrazo.Api.RF.Bd.Cs_accspy_pkg.VALIDA_GAALMNOM_COD_SN(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod);
                if (GAALMNOM_SN != "S")
                    return Resultado.EsError<LoteLista[]>("No es un almacén válido", null);
                string GAUBIC_SN = Dalrazo.Api.RF.Bd.Cs_accspy_pkg.VALIDA_GAUBIC_COD_SN(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_gaubic_cod);
                if (GAUBIC_SN != "S")
                    return Resultado.EsError<LoteLista[]>("No es una ubicación válida", null);

                Dalrazo.Api.RF.Bd.Cs_accspy_pkg.IDAME_GALOTES[] registros =
                    Dalrazo.Api.RF.Bd.Cs_accspy_pkg.DAME_GALOTES(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, null, p_gaubic_cod, null).ToArray();

                // The projection into an anonymous type with only LOTE lets Distinct compare by
                // value, because anonymous types compare their members. Rows with lots L1, L1 and
                // L2 give two entries, and rows whose lot is null collapse into one entry.
                LoteLista[] lotesLista =
                    registros
                    .Select((p_registro) => { return new { LOTE = p_registro.LOTE };  })
                    .Distinct()
                    .Select((p_registro) => { return new LoteLista(p_registro.LOTE); })
                    .ToArray();

                return Resultado.EsOk<LoteLista[]>(lotesLista, null);
            });
        }

        /// <summary>
        /// Reads the company parameter PDA_GAMOVTIP_ENTRADAS and passes it, together with "E", to
        /// DAME_TIPOS_MOVIMIENTO. The rows become MovimientoLista entries, always wrapped with
        /// EsOk. Only the group code is checked before the database call.
        /// </summary>
        public static Resultado<MovimientoLista[]> ListaGAMOVTIP_ParaEntradas(IDbConnection p_conexion, string p_empgrupo_cod, string p_emp_cod)
        {
            if (string.IsNullOrEmpty(p_empgrupo_cod))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_empgrupo_cod), "p_empgrupo_cod");

            return Resultado.EsOk<MovimientoLista[]>(UtilidadesBd.Ejecutar<MovimientoLista[]>(p_conexion, (p_transaccion) =>
            {
                // The parameter value is handed to the package as it is; how that text is
                // interpreted is left to DAME_TIPOS_MOVIMIENTO.
                string GAMOVTIP_COD_LISTA = Dalrazo.Api.Bd.Param_pkg.DAME_PARAM_EMP(p_transaccion, p_empgrupo_cod, p_emp_cod, "PDA_GAMOVTIP_ENTRADAS");

                Dalrazo.Api.RF.Bd.Cs_accspy_pkg.IDAME_TIPOS_MOVIMIENTO[] registros = Dalrazo.Api.RF.Bd.Cs_accspy_pkg.DAME_TIPOS_MOVIMIENTO(p_transaccion, "E", GAMOVTIP_COD_LISTA).ToArray();
                return registros
                    .Select((p_registro) =>
                    {
                        return new MovimientoLista(p_registro.COD, p_registro.DESCRIP);
                    })
                    .ToArray();
            }), null);
        }

        /// <summary>
        /// Same steps as ListaGAMOVTIP_ParaEntradas, using parameter PDA_GAMOVTIP_SALIDAS and "S"
        /// as the first package argument; this "S" is a query argument, not a validation answer.
        /// </summary>
        public static Resultado<MovimientoLista[]> ListaGAMOVTIP_ParaSalidas(IDbConnection p_conexion, string p_empgrupo_cod, string p_emp_cod)
        {
            if (string.IsNullOrEmpty(p_empgrupo_cod))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_empgrupo_cod), "p_empgrupo_cod");

            return Resultado.EsOk<MovimientoLista[]>(UtilidadesBd.Ejecutar<MovimientoLista[]>(p_conexion, (p_transaccion) =>
            {
                string GAMOVTIP_COD_LISTA = Dalrazo.Api.Bd.Param_pkg.DAME_PARAM_EMP(p_transaccion, p_empgrupo_cod, p_emp_cod, "PDA_GAMOVTIP_SALIDAS");

                Dalrazo.Api.RF.Bd.Cs_accspy_pkg.IDAME_TIPOS_MOVIMIENTO[] registros = Dalrazo.Api.RF.Bd.Cs_accspy_pkg.DAME_TIPOS_MOVIMIENTO(p_transaccion, "S", GAMOVTIP_COD_LISTA).ToArray();
                return registros
                    .Select((p_registro) =>
                    {
                        return new MovimientoLista(p_registro.COD, p_registro.DESCRIP);
                    })
                    .ToArray();
            }), null);
        }

        /// <summary>
        /// Same steps as the other two ListaGAMOVTIP methods, using parameter
        /// PDA_GAMOVTIP_CAMBIO_UBICACION and "C" as the first package argument.
        /// </summary>
        public static Resultado<MovimientoLista[]> ListaGAMOVTIP_ParaCambioUbicacion(IDbConnection p_conexion, string p_empgrupo_cod, string p_emp_cod)
        {
            if (string.IsNullOrEmpty(p_empgrupo_cod))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_empgrupo_cod), "p_empgrupo_cod");

            return Resultado.EsOk<MovimientoLista[]>(UtilidadesBd.Ejecutar<MovimientoLista[]>(p_conexion, (p_transaccion) =>
            {
                string GAMOVTIP_COD_LISTA = Dalrazo.Api.Bd.Param_pkg.DAME_PARAM_EMP(p_transaccion, p_empgrupo_cod, p_emp_cod, "PDA_GAMOVTIP_CAMBIO_UBICACION");

                Dalrazo.Api.RF.Bd.Cs_accspy_pkg.IDAME_TIPOS_MOVIMIENTO[] registros = Dalrazo.Api.RF.Bd.Cs_accspy_pkg.DAME_TIPOS_MOVIMIENTO(p_transaccion, "C", GAMOVTIP_COD_LISTA).ToArray();
                return registros
                    .Select((p_registro) =>
                    {
                        return new MovimientoLista(p_registro.COD, p_registro.DESCRIP);
                    })
                    .ToArray();
            }), null);
        }

        /// <summary>
        /// Requires a non-empty warehouse code, validates it, then reads DAME_GALOTES filtered only
        /// by warehouse and keeps each distinct location code. Only locations that have rows in
        /// that query are listed.
        /// </summary>
        public static Resultado<UbicacionLista[]> ListaGAUBIC(IDbConnection p_conexion, string p_empgrupo_cod, string p_emp_cod,
            string p_gaalmnom_cod)
        {
            if (p_conexion == null)
                throw new ArgumentNullException("p_conexion");
            if (string.IsNullOrEmpty(p_empgrupo_cod))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_empgrupo_cod), "p_empgrupo_cod");
            if (string.IsNullOrEmpty(p_emp_cod))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_emp_cod), "p_emp_cod");
            if (string.IsNullOrEmpty(p_gaalmnom_cod))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_gaalmnom_cod), "p_gaalmnom_cod");

            return UtilidadesBd.Ejecutar<Resultado<UbicacionLista[]>>(p_conexion, (p_transaccion) =>
            {
                string GAALMNOM_SN = Dalrazo.Api.RF.Bd.Cs_accspy_pkg.VALIDA_GAALMNOM_COD_SN(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod);
                if (GAALMNOM_SN != "S")
                    return Resultado.EsError<UbicacionLista[]>("No es un almacén válido", null);

                Dalrazo.Api.RF.Bd.Cs_accspy_pkg.IDAME_GALOTES[] registros = Dalrazo.Api.RF.Bd.Cs_accspy_pkg.DAME_GALOTES(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, null, null, null).ToArray();

                // The single-member anonymous type makes Distinct compare by location value; rows
                // at U1, U1 and U2 give two entries.
                UbicacionLista[] ubicacionesLista =
                    registros
                    .Select((p_registro) => { return new { GAUBIC_COD = p_registro.GAUBIC_COD }; })
                    .Distinct()
                    .Select((p_registro) => { return new UbicacionLista(p_registro.GAUBIC_COD); })
                    .ToArray();

                return Resultado.EsOk<UbicacionLista[]>(ubicacionesLista, null);
            });
        }

        /// <summary>
        /// Checks the required fields of MovimientoInterno and calls INSERTA_MOVIMIENTO_INTERNO_EMP
        /// with them; location and lot may be empty, and the second quantity is null. An exception
        /// thrown through Ejecutar becomes an error Resultado&lt;bool&gt; with value false.
        /// </summary>
        public static Resultado<bool> InsertarMovimientoInterno(IDbConnection p_conexion, MovimientoInterno p_movimiento)
        {
            if (p_conexion == null)
                throw new ArgumentNullException("p_conexion");
            if (p_movimiento == null)
                throw new ArgumentNullException("p_movimiento");
            if (string.IsNullOrEmpty(p_movimiento.EMPGRUPO_COD))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_movimiento.EMPGRUPO_COD), "EMPGRUPO_COD");
            if (string.IsNullOrEmpty(p_movimiento.EMP_COD))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_movimiento.EMP_COD), "EMP_COD");
            if (string.IsNullOrEmpty(p_movimiento.GAART_COD))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_movimiento.GAART_COD), "GAART_COD");
            if (string.IsNullOrEmpty(p_movimiento.GAALMNOM_COD))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_movimiento.GAALMNOM_COD), "GAALMNOM_COD");
            if (string.IsNullOrEmpty(p_movimiento.GAMOVTIP_COD))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_movimiento.GAMOVTIP_COD), "GAMOVTIP_COD");

            try
            {
                UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) =>
                {
                    // No warehouse or article validation and no "*" substitution happen on this
                    // path; every value reaches the package exactly as the caller set it.
                    Dalrazo.Api.RF.Bd.Cs_accspy_pkg.INSERTA_MOVIMIENTO_INTERNO_EMP(p_transaccion, p_movimiento.EMPGRUPO_COD, p_movimiento.EMP_COD,
                        p_movimiento.GAART_COD, p_movimiento.GAALMNOM_COD, p_movimiento.GAUBIC_COD, p_movimiento.LOTE, 
                        p_movimiento.C_UNID1, null,
                        p_movimiento.GAMOVTIP_COD);
                });
            }
            catch (Exception ex)
            {
                // Only the message is kept, as in the obsolete CambiarUbicacion.
                return Resultado.EsError<bool>(ex.Message, false);
            }

            return Resultado.EsOk<bool>(true, "Se ha insertado el movimiento {0}".Fmt(p_movimiento.GAMOVTIP_COD));
        }

        /// <summary>
        /// Same flow as the object overload, but the second quantity comes from p_c_unid2 and may
        /// be null; location and lot are not checked.
        /// </summary>
        public static Resultado<bool> InsertarMovimientoInterno(IDbConnection p_conexion, 
            string p_empgrupo_cod, string p_emp_cod,
            string p_gaart_cod, string p_gaalmnom_cod, string p_gaubic_cod, string p_lote, 
            decimal p_c_unid1, decimal? p_c_unid2,
            string p_gamovtip_cod)
        {
            if (p_conexion == null)
                throw new ArgumentNullException("p_conexion");
            if (string.IsNullOrEmpty(p_empgrupo_cod))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_empgrupo_cod), "p_empgrupo_cod");
            if (string.IsNullOrEmpty(p_emp_cod))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_emp_cod), "p_emp_cod");
            if (string.IsNullOrEmpty(p_gaart_cod))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_gaart_cod), "p_gaart_cod");
            if (string.IsNullOrEmpty(p_gaalmnom_cod))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_gaalmnom_cod), "p_gaalmnom_cod");
            if (string.IsNullOrEmpty(p_gamovtip_cod))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_gamovtip_cod), "p_gamovtip_cod");

            try
            {
                UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) =>
                {
                    Dalrazo.Api.RF.Bd.Cs_accspy_pkg.INSERTA_MOVIMIENTO_INTERNO_EMP(p_transaccion, p_empgrupo_cod, p_emp_cod,
                        p_gaart_cod, p_gaalmnom_cod, p_gaubic_cod, p_lote,
                        p_c_unid1, p_c_unid2,
                        p_gamovtip_cod);
                });
            }
            catch (Exception ex)
            {
                // Database failures come back as an error result with value false instead of an
                // exception; only the argument checks above throw.
                return Resultado.EsError<bool>(ex.Message, false);
            }

            return Resultado.EsOk<bool>(true, "Se ha insertado el movimiento {0}".Fmt(p_gamovtip_cod));
        }

        /// <summary>
        /// Validates the warehouse, then the location within that warehouse, and on success returns
        /// an Ubicacion carrying the caller's code. Nothing beyond the two validation answers is
        /// read from the database.
        /// </summary>
        public static Resultado<Ubicacion> DameUbicacion(IDbConnection p_conexion, string p_empgrupo_cod, string p_gaalmnom_cod, string p_gaubic_cod)
        {
            if (p_conexion == null)
                throw new ArgumentNullException("p_conexion");
            if (string.IsNullOrEmpty(p_empgrupo_cod))
                throw new ArgumentException("{0} no puede ser nulo o vacío.".Fmt(p_empgrupo_cod), "p_empgrupo_cod");

            return UtilidadesBd.Ejecutar<Resultado<Ubicacion>>(p_conexion, (p_transaccion) =>
            {
                string GAALMNOM_SN = Dalrazo.Api.RF.Bd.Cs_accspy_pkg.VALIDA_GAALMNOM_COD_SN(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod);
                if (GAALMNOM_SN != "S")
                    return Resultado.EsError<Ubicacion>("No es un almacén válido", null);
                string GAUBIC_SN = Dalrazo.Api.RF.Bd.Cs_accspy_pkg.VALIDA_GAUBIC_COD_SN(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_gaubic_cod);
                // As elsewhere, anything other than an exact "S" counts as invalid, and the
                // warehouse message takes precedence when both checks would fail.
                if (GAUBIC_SN != "S")
                    return Resultado.EsError<Ubicacion>("No es una ubicación válida", null);

                return Resultado.EsOk<Ubicacion>(
                    new Ubicacion(p_gaubic_cod), null);
            });
        }
    }
}
