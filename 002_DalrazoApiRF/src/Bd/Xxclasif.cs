/*
 * Wraps a set of routines behind typed static methods that return strings. Each wrapper reads the
 * connection off the given IDbTransaction, asks Funcion.Crear for an instance of a nested delegate
 * type, then invokes it with the transaction and the caller's arguments in the same order. Each
 * delegate type carries a Nombre attribute naming the routine, plus VARCHAR2, NUMBER or DATE
 * attributes on its return value and parameters. The class has no fields, so calls share no state
 * and need no set-up order. A failure in either step comes back as a DalrazoException tagged with
 * the routine name.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using Dalrazo;

namespace Dalrazo.Api.RF.Bd
{
    /// <summary>
    /// Proceso Clasif creado a partir del fichero ".\Bd\xxClasif_GC.sql"
    /// </summary>
    /// <remarks>Clase Autogenerada</remarks>
    public static class Xxclasif
    {

        /// <summary>
        /// GAARTCLASI_GACLASIF
        /// </summary>
        /// <remarks>Autogenerado </remarks>
        public static string GAARTCLASI_GACLASIF(System.Data.IDbTransaction  p_transaccion, System.String v_empgrupo_cod, System.String v_gaart_cod, System.String v_gaclatip_cod, Funcion.Config _p_config = null)
        {
            // A null p_transaccion throws here, before either try block, so the caller gets a
            // plain NullReferenceException rather than a DalrazoException tagged with the
            // function name. The same holds for every wrapper in this class.
            IDbConnection v_conexion = p_transaccion.Connection;
            // Declared before the first try so that the second try can see it. Because the first
            // catch always throws, the compiler accepts v_funcion as definitely assigned by the
            // time the invocation is reached.
            __GAARTCLASI_GACLASIF_VVV v_funcion;
            // This class has no field to keep the delegate in, so every call runs Funcion.Crear
            // again; any reuse between calls would have to happen inside Funcion.Crear.
            try
            {
                // The generic argument names the nested delegate declared just below, so its
                // Nombre value and parameter attributes go with it. _p_config is forwarded
                // unchanged and is null when the caller leaves it out.
                v_funcion = Funcion.Crear<__GAARTCLASI_GACLASIF_VVV>(v_conexion, _p_config);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GAARTCLASI_GACLASIF"); }
            // Building the callable and running it are wrapped separately but rethrown the same
            // way. Either failure surfaces as a DalrazoException carrying only the inner Message
            // plus "GAARTCLASI_GACLASIF"; the original exception type and stack are not kept, so
            // callers cannot tell the two cases apart.
            try
            {
                // Arguments are positional and must follow the delegate's declaration, with the
                // same transaction the connection came from passed first. The returned string is
                // handed back as is; this wrapper does not check it for null or length.
                return v_funcion(p_transaccion, v_empgrupo_cod, v_gaart_cod, v_gaclatip_cod );
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GAARTCLASI_GACLASIF"); }
        }
        /// <summary>
        /// The Nombre value, the wrapper name and the DalrazoException tag are three separate
        /// copies of the same literal. Renaming one leaves the others as they were, so keep them in
        /// step. The return is annotated VARCHAR2(4000) and the string parameters VARCHAR2(4), (20)
        /// and (10). The wrapper's own parameters carry no such limits, so nothing here stops a
        /// longer string from reaching the delegate.
        /// </summary>
        [Nombre("GAARTCLASI_GACLASIF")]
            [return: VARCHAR2(4000)]
            public delegate string __GAARTCLASI_GACLASIF_VVV(System.Data.IDbTransaction  p_transaccion, [VARCHAR2(4)] System.String v_empgrupo_cod, [VARCHAR2(20)] System.String v_gaart_cod, [VARCHAR2(10)] System.String v_gaclatip_cod);

        /// <summary>
        /// GAART_GACLASIF
        /// </summary>
        /// <remarks>Autogenerado </remarks>
        public static string GAART_GACLASIF(System.Data.IDbTransaction  p_transaccion, System.String p_grupo, System.String p_gaart, System.Nullable<System.DateTime> p_fecha, System.String p_gaclatip, Funcion.Config _p_config = null)
        {
            // Same two-step shape as GAARTCLASI_GACLASIF: read the connection, then build and call
            // the delegate. This one also takes a nullable date.
            IDbConnection v_conexion = p_transaccion.Connection;
            __GAART_GACLASIF_VVDV v_funcion;
            try
            {
                // Funcion.Crear is given __GAART_GACLASIF_VVDV, whose third parameter after the
                // transaction is DateTime?. That declaration, not this call, fixes the argument
                // types.
                v_funcion = Funcion.Crear<__GAART_GACLASIF_VVDV>(v_conexion, _p_config);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GAART_GACLASIF"); }
            try
            {
                // p_fecha sits between p_gaart and p_gaclatip. Putting it in a string slot would
                // not compile, since a DateTime? cannot be passed as a String. A null p_fecha is
                // forwarded as null.
                return v_funcion(p_transaccion, p_grupo, p_gaart, p_fecha, p_gaclatip );
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GAART_GACLASIF"); }
        }
        /// <summary>
        /// p_fecha is marked DATE with no size, while the three strings are sized 4, 20 and 10
        /// characters.
        /// </summary>
        [Nombre("GAART_GACLASIF")]
            [return: VARCHAR2(4000)]
            public delegate string __GAART_GACLASIF_VVDV(System.Data.IDbTransaction  p_transaccion, [VARCHAR2(4)] System.String p_grupo, [VARCHAR2(20)] System.String p_gaart, [DATE] System.Nullable<System.DateTime> p_fecha, [VARCHAR2(10)] System.String p_gaclatip);

        /// <summary>
        /// GACLASIF_GACLACLASI
        /// </summary>
        /// <remarks>Autogenerado </remarks>
        public static string GACLASIF_GACLACLASI(System.Data.IDbTransaction  p_transaccion, System.String p_gaclatip_cod, System.String p_gaclasif_cod, System.String p_gaclatip_valor, Funcion.Config _p_config = null)
        {
            // With SqlTransaction, Connection is null once the transaction has been committed or
            // rolled back. Whatever is read here goes to Funcion.Crear unchecked, so pass a
            // transaction that is still open.
            IDbConnection v_conexion = p_transaccion.Connection;
            __GACLASIF_GACLACLASI_VVV v_funcion;
            try
            {
                v_funcion = Funcion.Crear<__GACLASIF_GACLACLASI_VVV>(v_conexion, _p_config);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GACLASIF_GACLACLASI"); }
            try
            {
                // All three arguments are strings, so the compiler cannot catch them being
                // supplied in the wrong order. The order is p_gaclatip_cod, p_gaclasif_cod,
                // p_gaclatip_valor, as in the delegate.
                return v_funcion(p_transaccion, p_gaclatip_cod, p_gaclasif_cod, p_gaclatip_valor );
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GACLASIF_GACLACLASI"); }
        }
        /// <summary>
        /// Every parameter here is VARCHAR2(10). The result, like that of every delegate in this
        /// class, is VARCHAR2(4000).
        /// </summary>
        [Nombre("GACLASIF_GACLACLASI")]
            [return: VARCHAR2(4000)]
            public delegate string __GACLASIF_GACLACLASI_VVV(System.Data.IDbTransaction  p_transaccion, [VARCHAR2(10)] System.String p_gaclatip_cod, [VARCHAR2(10)] System.String p_gaclasif_cod, [VARCHAR2(10)] System.String p_gaclatip_valor);

        /// <summary>
        /// GGALBCAB_GACLASIF
        /// </summary>
        /// <remarks>Autogenerado </remarks>
        public static string GGALBCAB_GACLASIF(System.Data.IDbTransaction  p_transaccion, System.String p_grupo, System.String p_empresa, System.String p_tip_vc, System.String p_ggalbtip, System.Nullable<int> p_n_albaran, System.String p_gaart, System.Nullable<int> p_clipr, System.Nullable<System.DateTime> p_fecha, System.String p_gaclatip, Funcion.Config _p_config = null)
        {
            // Takes nine arguments after the transaction. The GGALBCAB, GGOFECAB and GGPEDCAB
            // wrappers share this exact type sequence; they differ only in argument names and in
            // the routine named by Nombre.
            IDbConnection v_conexion = p_transaccion.Connection;
            __GGALBCAB_GACLASIF_VVVVNVNDV v_funcion;
            try
            {
                // The delegate type built here has ten parameters, the transaction included. A
                // failure while building it is reported under the GGALBCAB_GACLASIF tag.
                v_funcion = Funcion.Crear<__GGALBCAB_GACLASIF_VVVVNVNDV>(v_conexion, _p_config);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGALBCAB_GACLASIF"); }
            try
            {
                // p_n_albaran and p_clipr are both int?, and p_grupo, p_empresa, p_tip_vc,
                // p_ggalbtip, p_gaart and p_gaclatip are all strings. A swap within either group
                // still compiles, so only the delegate's order is right.
                return v_funcion(p_transaccion, p_grupo, p_empresa, p_tip_vc, p_ggalbtip, p_n_albaran, p_gaart, p_clipr, p_fecha, p_gaclatip );
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGALBCAB_GACLASIF"); }
        }
        /// <summary>
        /// p_tip_vc is VARCHAR2(1). The two NUMBER(8) parameters are C# int?, which holds values up
        /// to 2,147,483,647: ten digits against the eight the annotation declares. This wrapper
        /// does no range check of its own.
        /// </summary>
        [Nombre("GGALBCAB_GACLASIF")]
            [return: VARCHAR2(4000)]
            public delegate string __GGALBCAB_GACLASIF_VVVVNVNDV(System.Data.IDbTransaction  p_transaccion, [VARCHAR2(4)] System.String p_grupo, [VARCHAR2(4)] System.String p_empresa, [VARCHAR2(1)] System.String p_tip_vc, [VARCHAR2(8)] System.String p_ggalbtip, [NUMBER(8)] System.Nullable<int> p_n_albaran, [VARCHAR2(20)] System.String p_gaart, [NUMBER(8)] System.Nullable<int> p_clipr, [DATE] System.Nullable<System.DateTime> p_fecha, [VARCHAR2(10)] System.String p_gaclatip);

        /// <summary>
        /// GGALBCAB_GGCLASIF
        /// </summary>
        /// <remarks>Autogenerado </remarks>
        public static string GGALBCAB_GGCLASIF(System.Data.IDbTransaction  p_transaccion, System.String p_grupo, System.String p_empresa, System.String p_tip_vc, System.String p_ggalbtip, System.Nullable<int> p_n_albaran, System.String p_gaart, System.Nullable<int> p_clipr, System.Nullable<System.DateTime> p_fecha, System.String p_ggclatip, Funcion.Config _p_config = null)
        {
            // Same argument types and order as GGALBCAB_GACLASIF, with p_ggclatip last instead of
            // p_gaclatip. Because the signatures match, calling the wrong one of the pair still
            // compiles.
            IDbConnection v_conexion = p_transaccion.Connection;
            __GGALBCAB_GGCLASIF_VVVVNVNDV v_funcion;
            try
            {
                // This delegate type is declared separately from __GGALBCAB_GACLASIF_VVVVNVNDV
                // even though the parameter types match; a single shared type could carry only one
                // Nombre value.
                v_funcion = Funcion.Crear<__GGALBCAB_GGCLASIF_VVVVNVNDV>(v_conexion, _p_config);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGALBCAB_GGCLASIF"); }
            try
            {
                // p_ggclatip fills the slot that p_gaclatip fills in the sibling wrapper.
                return v_funcion(p_transaccion, p_grupo, p_empresa, p_tip_vc, p_ggalbtip, p_n_albaran, p_gaart, p_clipr, p_fecha, p_ggclatip );
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGALBCAB_GGCLASIF"); }
        }
        /// <summary>
        /// Apart from the name of the last parameter, the Nombre value is the only difference from
        /// the sibling declaration.
        /// </summary>
        [Nombre("GGALBCAB_GGCLASIF")]
            [return: VARCHAR2(4000)]
            public delegate string __GGALBCAB_GGCLASIF_VVVVNVNDV(System.Data.IDbTransaction  p_transaccion, [VARCHAR2(4)] System.String p_grupo, [VARCHAR2(4)] System.String p_empresa, [VARCHAR2(1)] System.String p_tip_vc, [VARCHAR2(8)] System.String p_ggalbtip, [NUMBER(8)] System.Nullable<int> p_n_albaran, [VARCHAR2(20)] System.String p_gaart, [NUMBER(8)] System.Nullable<int> p_clipr, [DATE] System.Nullable<System.DateTime> p_fecha, [VARCHAR2(10)] System.String p_ggclatip);

        /// <summary>
        /// GGALBCLASI_GACLASIF
        /// </summary>
        /// <remarks>Autogenerado </remarks>
        public static string GGALBCLASI_GACLASIF(System.Data.IDbTransaction  p_transaccion, System.String p_grupo, System.String p_empresa, System.String p_tip_vc, System.String p_ggalbtip, System.Nullable<int> p_n_albaran, System.String p_gaclatip, Funcion.Config _p_config = null)
        {
            // Takes the same first five arguments as the GGALBCAB wrappers, then p_gaclatip,
            // without p_gaart, p_clipr or p_fecha.
            IDbConnection v_conexion = p_transaccion.Connection;
            __GGALBCLASI_GACLASIF_VVVVNV v_funcion;
            try
            {
                // The delegate type has six parameters after the transaction; only one of them,
                // p_n_albaran, is int?.
                v_funcion = Funcion.Crear<__GGALBCLASI_GACLASIF_VVVVNV>(v_conexion, _p_config);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGALBCLASI_GACLASIF"); }
            try
            {
                // A null p_n_albaran is forwarded to the delegate as null; this wrapper does not
                // substitute a value.
                return v_funcion(p_transaccion, p_grupo, p_empresa, p_tip_vc, p_ggalbtip, p_n_albaran, p_gaclatip );
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGALBCLASI_GACLASIF"); }
        }
        /// <summary>
        /// The GGOFECLASI and GGPEDCLASI delegates have the same type sequence, with p_ggofetip and
        /// p_n_ofe, or p_ggpedtip and p_n_pedido, in the fourth and fifth places.
        /// </summary>
        [Nombre("GGALBCLASI_GACLASIF")]
            [return: VARCHAR2(4000)]
            public delegate string __GGALBCLASI_GACLASIF_VVVVNV(System.Data.IDbTransaction  p_transaccion, [VARCHAR2(4)] System.String p_grupo, [VARCHAR2(4)] System.String p_empresa, [VARCHAR2(1)] System.String p_tip_vc, [VARCHAR2(8)] System.String p_ggalbtip, [NUMBER(8)] System.Nullable<int> p_n_albaran, [VARCHAR2(10)] System.String p_gaclatip);

        /// <summary>
        /// GGALBCLASI_GGCLASIF
        /// </summary>
        /// <remarks>Autogenerado </remarks>
        public static string GGALBCLASI_GGCLASIF(System.Data.IDbTransaction  p_transaccion, System.String p_grupo, System.String p_empresa, System.String p_tip_vc, System.String p_ggalbtip, System.Nullable<int> p_n_albaran, System.String p_ggclatip, Funcion.Config _p_config = null)
        {
            // Twin of GGALBCLASI_GACLASIF, identical in argument types and order, with the last
            // argument named p_ggclatip.
            IDbConnection v_conexion = p_transaccion.Connection;
            __GGALBCLASI_GGCLASIF_VVVVNV v_funcion;
            try
            {
                // Building and calling are tagged GGALBCLASI_GGCLASIF. Since both twins take the
                // same arguments, the tag is what tells a caller which one failed.
                v_funcion = Funcion.Crear<__GGALBCLASI_GGCLASIF_VVVVNV>(v_conexion, _p_config);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGALBCLASI_GGCLASIF"); }
            try
            {
                return v_funcion(p_transaccion, p_grupo, p_empresa, p_tip_vc, p_ggalbtip, p_n_albaran, p_ggclatip );
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGALBCLASI_GGCLASIF"); }
        }
        /// <summary>
        /// Its Nombre value is what distinguishes it from __GGALBCLASI_GACLASIF_VVVVNV, since the
        /// parameter annotations are the same.
        /// </summary>
        [Nombre("GGALBCLASI_GGCLASIF")]
            [return: VARCHAR2(4000)]
            public delegate string __GGALBCLASI_GGCLASIF_VVVVNV(System.Data.IDbTransaction  p_transaccion, [VARCHAR2(4)] System.String p_grupo, [VARCHAR2(4)] System.String p_empresa, [VARCHAR2(1)] System.String p_tip_vc, [VARCHAR2(8)] System.String p_ggalbtip, [NUMBER(8)] System.Nullable<int> p_n_albaran, [VARCHAR2(10)] System.String p_ggclatip);

        /// <summary>
        /// GGALBLCLA_GACLASIF
        /// </summary>
        /// <remarks>Autogenerado </remarks>
        public static string GGALBLCLA_GACLASIF(System.Data.IDbTransaction  p_transaccion, System.String p_grupo, System.String p_empresa, System.String p_tip_vc, System.String p_ggalbtip, System.Nullable<int> p_n_albaran, System.String p_n_lin, System.String p_gaclatip, Funcion.Config _p_config = null)
        {
            // Adds p_n_lin after p_n_albaran. Here p_n_lin is a String, while the GGOFELCLA and
            // GGPEDLCLA wrappers take an int? in that place, so a caller moving between them has
            // to convert the value.
            IDbConnection v_conexion = p_transaccion.Connection;
            __GGALBLCLA_GACLASIF_VVVVNVV v_funcion;
            try
            {
                v_funcion = Funcion.Crear<__GGALBLCLA_GACLASIF_VVVVNVV>(v_conexion, _p_config);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGALBLCLA_GACLASIF"); }
            try
            {
                // p_n_lin and p_gaclatip are adjacent strings, so a caller swapping them gets no
                // compile error. The delegate receives them in the order written here.
                return v_funcion(p_transaccion, p_grupo, p_empresa, p_tip_vc, p_ggalbtip, p_n_albaran, p_n_lin, p_gaclatip );
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGALBLCLA_GACLASIF"); }
        }
        /// <summary>
        /// p_n_lin is VARCHAR2(4), so it is passed as text of up to four characters; "12", for
        /// example, is two characters. The GGOFELCLA and GGPEDLCLA delegates declare NUMBER(4) in
        /// that place instead.
        /// </summary>
        [Nombre("GGALBLCLA_GACLASIF")]
            [return: VARCHAR2(4000)]
            public delegate string __GGALBLCLA_GACLASIF_VVVVNVV(System.Data.IDbTransaction  p_transaccion, [VARCHAR2(4)] System.String p_grupo, [VARCHAR2(4)] System.String p_empresa, [VARCHAR2(1)] System.String p_tip_vc, [VARCHAR2(8)] System.String p_ggalbtip, [NUMBER(8)] System.Nullable<int> p_n_albaran, [VARCHAR2(4)] System.String p_n_lin, [VARCHAR2(10)] System.String p_gaclatip);

        /// <summary>
        /// GGALBLCLA_GGCLASIF
        /// </summary>
        /// <remarks>Autogenerado </remarks>
        public static string GGALBLCLA_GGCLASIF(System.Data.IDbTransaction  p_transaccion, System.String p_grupo, System.String p_empresa, System.String p_tip_vc, System.String p_ggalbtip, System.Nullable<int> p_n_albaran, System.String p_n_lin, System.String p_ggclatip, Funcion.Config _p_config = null)
        {
            // Twin of GGALBLCLA_GACLASIF with p_ggclatip last. Like its twin, it keeps p_n_lin as
            // a String.
            IDbConnection v_conexion = p_transaccion.Connection;
            __GGALBLCLA_GGCLASIF_VVVVNVV v_funcion;
            try
            {
                v_funcion = Funcion.Crear<__GGALBLCLA_GGCLASIF_VVVVNVV>(v_conexion, _p_config);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGALBLCLA_GGCLASIF"); }
            try
            {
                // Six strings and one int? follow the transaction. Only p_n_albaran can be told
                // apart from its neighbours by type.
                return v_funcion(p_transaccion, p_grupo, p_empresa, p_tip_vc, p_ggalbtip, p_n_albaran, p_n_lin, p_ggclatip );
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGALBLCLA_GGCLASIF"); }
        }
        /// <summary>
        /// Annotations match the twin: VARCHAR2(4) for p_n_lin and VARCHAR2(10) for the last
        /// argument.
        /// </summary>
        [Nombre("GGALBLCLA_GGCLASIF")]
            [return: VARCHAR2(4000)]
            public delegate string __GGALBLCLA_GGCLASIF_VVVVNVV(System.Data.IDbTransaction  p_transaccion, [VARCHAR2(4)] System.String p_grupo, [VARCHAR2(4)] System.String p_empresa, [VARCHAR2(1)] System.String p_tip_vc, [VARCHAR2(8)] System.String p_ggalbtip, [NUMBER(8)] System.Nullable<int> p_n_albaran, [VARCHAR2(4)] System.String p_n_lin, [VARCHAR2(10)] System.String p_ggclatip);

        /// <summary>
        /// GGCLICLASI_GGCLASIF
        /// </summary>
        /// <remarks>Autogenerado </remarks>
        public static string GGCLICLASI_GGCLASIF(System.Data.IDbTransaction  p_transaccion, System.String v_empgrupo_cod, System.String v_tip_vc, System.Nullable<int> v_clipr, System.String v_ggclatip_cod, Funcion.Config _p_config = null)
        {
            // Has no GACLASIF twin in this class. Like GAARTCLASI_GACLASIF, it uses v_-prefixed
            // parameter names; the prefix affects only the names, not how the arguments flow.
            IDbConnection v_conexion = p_transaccion.Connection;
            __GGCLICLASI_GGCLASIF_VVNV v_funcion;
            try
            {
                // The delegate type is __GGCLICLASI_GGCLASIF_VVNV; four arguments follow the
                // transaction.
                v_funcion = Funcion.Crear<__GGCLICLASI_GGCLASIF_VVNV>(v_conexion, _p_config);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGCLICLASI_GGCLASIF"); }
            try
            {
                // v_clipr is the only int?, in third place. The three strings around it are
                // v_empgrupo_cod, v_tip_vc and v_ggclatip_cod.
                return v_funcion(p_transaccion, v_empgrupo_cod, v_tip_vc, v_clipr, v_ggclatip_cod );
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGCLICLASI_GGCLASIF"); }
        }
        /// <summary>
        /// Sizes are 4, 1 and 10 for the strings and NUMBER(8) for v_clipr. These are the same
        /// sizes the GGALBCAB delegates give p_grupo, p_tip_vc, p_clipr and their last argument.
        /// </summary>
        [Nombre("GGCLICLASI_GGCLASIF")]
            [return: VARCHAR2(4000)]
            public delegate string __GGCLICLASI_GGCLASIF_VVNV(System.Data.IDbTransaction  p_transaccion, [VARCHAR2(4)] System.String v_empgrupo_cod, [VARCHAR2(1)] System.String v_tip_vc, [NUMBER(8)] System.Nullable<int> v_clipr, [VARCHAR2(10)] System.String v_ggclatip_cod);

        /// <summary>
        /// GGOFECAB_GACLASIF
        /// </summary>
        /// <remarks>Autogenerado </remarks>
        public static string GGOFECAB_GACLASIF(System.Data.IDbTransaction  p_transaccion, System.String p_grupo, System.String p_empresa, System.String p_tip_vc, System.String p_ggofetip, System.Nullable<int> p_n_ofe, System.String p_gaart, System.Nullable<int> p_clipr, System.Nullable<System.DateTime> p_fecha, System.String p_gaclatip, Funcion.Config _p_config = null)
        {
            // Same argument types and order as GGALBCAB_GACLASIF, with p_ggofetip and p_n_ofe in
            // the fourth and fifth places.
            IDbConnection v_conexion = p_transaccion.Connection;
            __GGOFECAB_GACLASIF_VVVVNVNDV v_funcion;
            try
            {
                // Its own delegate type is passed even though __GGALBCAB_GACLASIF_VVVVNVNDV has
                // the same parameter types; the separate type is what lets Nombre name
                // GGOFECAB_GACLASIF.
                v_funcion = Funcion.Crear<__GGOFECAB_GACLASIF_VVVVNVNDV>(v_conexion, _p_config);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGOFECAB_GACLASIF"); }
            try
            {
                // p_gaart, p_clipr and p_fecha come after p_n_ofe, in that order. The GGOFELIN
                // wrappers instead put p_n_lin and p_fecha before p_gaart and p_clipr.
                return v_funcion(p_transaccion, p_grupo, p_empresa, p_tip_vc, p_ggofetip, p_n_ofe, p_gaart, p_clipr, p_fecha, p_gaclatip );
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGOFECAB_GACLASIF"); }
        }
        /// <summary>
        /// p_ggofetip is VARCHAR2(8) and p_n_ofe is NUMBER(8), the same annotations the GGALBCAB
        /// delegate gives p_ggalbtip and p_n_albaran.
        /// </summary>
        [Nombre("GGOFECAB_GACLASIF")]
            [return: VARCHAR2(4000)]
            public delegate string __GGOFECAB_GACLASIF_VVVVNVNDV(System.Data.IDbTransaction  p_transaccion, [VARCHAR2(4)] System.String p_grupo, [VARCHAR2(4)] System.String p_empresa, [VARCHAR2(1)] System.String p_tip_vc, [VARCHAR2(8)] System.String p_ggofetip, [NUMBER(8)] System.Nullable<int> p_n_ofe, [VARCHAR2(20)] System.String p_gaart, [NUMBER(8)] System.Nullable<int> p_clipr, [DATE] System.Nullable<System.DateTime> p_fecha, [VARCHAR2(10)] System.String p_gaclatip);

        /// <summary>
        /// GGOFECAB_GGCLASIF
        /// </summary>
        /// <remarks>Autogenerado </remarks>
        public static string GGOFECAB_GGCLASIF(System.Data.IDbTransaction  p_transaccion, System.String p_grupo, System.String p_empresa, System.String p_tip_vc, System.String p_ggofetip, System.Nullable<int> p_n_ofe, System.String p_gaart, System.Nullable<int> p_clipr, System.Nullable<System.DateTime> p_fecha, System.String p_ggclatip, Funcion.Config _p_config = null)
        {
            // Twin of GGOFECAB_GACLASIF that ends with p_ggclatip; the two compile against the
            // same argument list.
            IDbConnection v_conexion = p_transaccion.Connection;
            __GGOFECAB_GGCLASIF_VVVVNVNDV v_funcion;
            try
            {
                v_funcion = Funcion.Crear<__GGOFECAB_GGCLASIF_VVVVNVNDV>(v_conexion, _p_config);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGOFECAB_GGCLASIF"); }
            try
            {
                // Arguments are forwarded unchanged. The nullable p_n_ofe, p_clipr and p_fecha may
                // each be null.
                return v_funcion(p_transaccion, p_grupo, p_empresa, p_tip_vc, p_ggofetip, p_n_ofe, p_gaart, p_clipr, p_fecha, p_ggclatip );
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGOFECAB_GGCLASIF"); }
        }
        /// <summary>
        /// The Nombre value GGOFECAB_GGCLASIF and the last parameter name are what set this
        /// declaration apart from its twin.
        /// </summary>
        [Nombre("GGOFECAB_GGCLASIF")]
            [return: VARCHAR2(4000)]
            public delegate string __GGOFECAB_GGCLASIF_VVVVNVNDV(System.Data.IDbTransaction  p_transaccion, [VARCHAR2(4)] System.String p_grupo, [VARCHAR2(4)] System.String p_empresa, [VARCHAR2(1)] System.String p_tip_vc, [VARCHAR2(8)] System.String p_ggofetip, [NUMBER(8)] System.Nullable<int> p_n_ofe, [VARCHAR2(20)] System.String p_gaart, [NUMBER(8)] System.Nullable<int> p_clipr, [DATE] System.Nullable<System.DateTime> p_fecha, [VARCHAR2(10)] System.String p_ggclatip);

        /// <summary>
        /// GGOFECLASI_GACLASIF
        /// </summary>
        /// <remarks>Autogenerado </remarks>
        public static string GGOFECLASI_GACLASIF(System.Data.IDbTransaction  p_transaccion, System.String p_grupo, System.String p_empresa, System.String p_tip_vc, System.String p_ggofetip, System.Nullable<int> p_n_ofe, System.String p_gaclatip, Funcion.Config _p_config = null)
        {
            // Takes the same five leading arguments as the GGOFECAB wrappers, then p_gaclatip,
            // with no p_gaart, p_clipr or p_fecha.
            IDbConnection v_conexion = p_transaccion.Connection;
            __GGOFECLASI_GACLASIF_VVVVNV v_funcion;
            try
            {
                v_funcion = Funcion.Crear<__GGOFECLASI_GACLASIF_VVVVNV>(v_conexion, _p_config);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGOFECLASI_GACLASIF"); }
            try
            {
                // p_n_ofe is the single int?. The other five arguments are strings, passed in the
                // delegate's order.
                return v_funcion(p_transaccion, p_grupo, p_empresa, p_tip_vc, p_ggofetip, p_n_ofe, p_gaclatip );
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGOFECLASI_GACLASIF"); }
        }
        /// <summary>
        /// Same annotation sizes as the GGALBCLASI and GGPEDCLASI delegates: 4, 4, 1, 8, NUMBER(8)
        /// and 10.
        /// </summary>
        [Nombre("GGOFECLASI_GACLASIF")]
            [return: VARCHAR2(4000)]
            public delegate string __GGOFECLASI_GACLASIF_VVVVNV(System.Data.IDbTransaction  p_transaccion, [VARCHAR2(4)] System.String p_grupo, [VARCHAR2(4)] System.String p_empresa, [VARCHAR2(1)] System.String p_tip_vc, [VARCHAR2(8)] System.String p_ggofetip, [NUMBER(8)] System.Nullable<int> p_n_ofe, [VARCHAR2(10)] System.String p_gaclatip);

        /// <summary>
        /// GGOFECLASI_GGCLASIF
        /// </summary>
        /// <remarks>Autogenerado </remarks>
        public static string GGOFECLASI_GGCLASIF(System.Data.IDbTransaction  p_transaccion, System.String p_grupo, System.String p_empresa, System.String p_tip_vc, System.String p_ggofetip, System.Nullable<int> p_n_ofe, System.String p_ggclatip, Funcion.Config _p_config = null)
        {
            // Twin of GGOFECLASI_GACLASIF, with p_ggclatip last and the routine name
            // GGOFECLASI_GGCLASIF.
            IDbConnection v_conexion = p_transaccion.Connection;
            __GGOFECLASI_GGCLASIF_VVVVNV v_funcion;
            try
            {
                v_funcion = Funcion.Crear<__GGOFECLASI_GGCLASIF_VVVVNV>(v_conexion, _p_config);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGOFECLASI_GGCLASIF"); }
            try
            {
                return v_funcion(p_transaccion, p_grupo, p_empresa, p_tip_vc, p_ggofetip, p_n_ofe, p_ggclatip );
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGOFECLASI_GGCLASIF"); }
        }
        /// <summary>
        /// Declared with the same parameter types as its twin; each wrapper of the pair is built
        /// from its own type argument.
        /// </summary>
        [Nombre("GGOFECLASI_GGCLASIF")]
            [return: VARCHAR2(4000)]
            public delegate string __GGOFECLASI_GGCLASIF_VVVVNV(System.Data.IDbTransaction  p_transaccion, [VARCHAR2(4)] System.String p_grupo, [VARCHAR2(4)] System.String p_empresa, [VARCHAR2(1)] System.String p_tip_vc, [VARCHAR2(8)] System.String p_ggofetip, [NUMBER(8)] System.Nullable<int> p_n_ofe, [VARCHAR2(10)] System.String p_ggclatip);

        /// <summary>
        /// GGOFELCLA_GACLASIF
        /// </summary>
        /// <remarks>Autogenerado </remarks>
        public static string GGOFELCLA_GACLASIF(System.Data.IDbTransaction  p_transaccion, System.String p_grupo, System.String p_empresa, System.String p_tip_vc, System.String p_ggofetip, System.Nullable<int> p_n_ofe, System.Nullable<int> p_n_lin, System.String p_gaclatip, Funcion.Config _p_config = null)
        {
            // Adds p_n_lin after p_n_ofe as an int?, unlike the GGALBLCLA wrappers, which take it
            // as a String.
            IDbConnection v_conexion = p_transaccion.Connection;
            __GGOFELCLA_GACLASIF_VVVVNNV v_funcion;
            try
            {
                // The delegate's fifth and sixth arguments after the transaction are both int?:
                // p_n_ofe, then p_n_lin.
                v_funcion = Funcion.Crear<__GGOFELCLA_GACLASIF_VVVVNNV>(v_conexion, _p_config);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGOFELCLA_GACLASIF"); }
            try
            {
                // p_n_ofe and p_n_lin are adjacent int? values, so passing them swapped still
                // compiles, and each value reaches the delegate in the other's place.
                return v_funcion(p_transaccion, p_grupo, p_empresa, p_tip_vc, p_ggofetip, p_n_ofe, p_n_lin, p_gaclatip );
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGOFELCLA_GACLASIF"); }
        }
        /// <summary>
        /// p_n_lin is NUMBER(4), which holds at most four digits (9999), while p_n_ofe is
        /// NUMBER(8), up to 99999999. Both are int? on the C# side.
        /// </summary>
        [Nombre("GGOFELCLA_GACLASIF")]
            [return: VARCHAR2(4000)]
            public delegate string __GGOFELCLA_GACLASIF_VVVVNNV(System.Data.IDbTransaction  p_transaccion, [VARCHAR2(4)] System.String p_grupo, [VARCHAR2(4)] System.String p_empresa, [VARCHAR2(1)] System.String p_tip_vc, [VARCHAR2(8)] System.String p_ggofetip, [NUMBER(8)] System.Nullable<int> p_n_ofe, [NUMBER(4)] System.Nullable<int> p_n_lin, [VARCHAR2(10)] System.String p_gaclatip);

        /// <summary>
        /// GGOFELCLA_GGCLASIF
        /// </summary>
        /// <remarks>Autogenerado </remarks>
        public static string GGOFELCLA_GGCLASIF(System.Data.IDbTransaction  p_transaccion, System.String p_grupo, System.String p_empresa, System.String p_tip_vc, System.String p_ggofetip, System.Nullable<int> p_n_ofe, System.Nullable<int> p_n_lin, System.String p_ggclatip, Funcion.Config _p_config = null)
        {
            // Twin of GGOFELCLA_GACLASIF ending in p_ggclatip; argument types and order match
            // exactly.
            IDbConnection v_conexion = p_transaccion.Connection;
            __GGOFELCLA_GGCLASIF_VVVVNNV v_funcion;
            try
            {
                v_funcion = Funcion.Crear<__GGOFELCLA_GGCLASIF_VVVVNNV>(v_conexion, _p_config);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGOFELCLA_GGCLASIF"); }
            try
            {
                return v_funcion(p_transaccion, p_grupo, p_empresa, p_tip_vc, p_ggofetip, p_n_ofe, p_n_lin, p_ggclatip );
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGOFELCLA_GGCLASIF"); }
        }
        /// <summary>
        /// Same annotations as its twin, including NUMBER(4) for p_n_lin; only Nombre and the last
        /// parameter name differ.
        /// </summary>
        [Nombre("GGOFELCLA_GGCLASIF")]
            [return: VARCHAR2(4000)]
            public delegate string __GGOFELCLA_GGCLASIF_VVVVNNV(System.Data.IDbTransaction  p_transaccion, [VARCHAR2(4)] System.String p_grupo, [VARCHAR2(4)] System.String p_empresa, [VARCHAR2(1)] System.String p_tip_vc, [VARCHAR2(8)] System.String p_ggofetip, [NUMBER(8)] System.Nullable<int> p_n_ofe, [NUMBER(4)] System.Nullable<int> p_n_lin, [VARCHAR2(10)] System.String p_ggclatip);

        /// <summary>
        /// GGOFELIN_GACLASIF
        /// </summary>
        /// <remarks>Autogenerado </remarks>
        public static string GGOFELIN_GACLASIF(System.Data.IDbTransaction  p_transaccion, System.String p_grupo, System.String p_empresa, System.String p_tip_vc, System.String p_ggofetip, System.Nullable<int> p_n_ofe, System.Nullable<int> p_n_lin, System.Nullable<System.DateTime> p_fecha, System.String p_gaart, System.Nullable<int> p_clipr, System.String p_gaclatip, Funcion.Config _p_config = null)
        {
            // Takes ten arguments after the transaction, as the GGPEDLIN wrappers do. Unlike
            // GGOFECAB, p_fecha comes right after p_n_lin and before p_gaart and p_clipr.
            IDbConnection v_conexion = p_transaccion.Connection;
            __GGOFELIN_GACLASIF_VVVVNNDVNV v_funcion;
            try
            {
                // The delegate type built here has eleven parameters including the transaction;
                // Funcion.Crear receives it like any of the shorter ones.
                v_funcion = Funcion.Crear<__GGOFELIN_GACLASIF_VVVVNNDVNV>(v_conexion, _p_config);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGOFELIN_GACLASIF"); }
            try
            {
                // The order is p_n_ofe, p_n_lin, p_fecha, p_gaart, p_clipr, p_gaclatip. A call
                // copied from a GGOFECAB wrapper has to be reordered, not just extended with
                // p_n_lin.
                return v_funcion(p_transaccion, p_grupo, p_empresa, p_tip_vc, p_ggofetip, p_n_ofe, p_n_lin, p_fecha, p_gaart, p_clipr, p_gaclatip );
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGOFELIN_GACLASIF"); }
        }
        /// <summary>
        /// The three int? parameters carry different precisions: NUMBER(8) for p_n_ofe and p_clipr,
        /// NUMBER(4) for p_n_lin.
        /// </summary>
        [Nombre("GGOFELIN_GACLASIF")]
            [return: VARCHAR2(4000)]
            public delegate string __GGOFELIN_GACLASIF_VVVVNNDVNV(System.Data.IDbTransaction  p_transaccion, [VARCHAR2(4)] System.String p_grupo, [VARCHAR2(4)] System.String p_empresa, [VARCHAR2(1)] System.String p_tip_vc, [VARCHAR2(8)] System.String p_ggofetip, [NUMBER(8)] System.Nullable<int> p_n_ofe, [NUMBER(4)] System.Nullable<int> p_n_lin, [DATE] System.Nullable<System.DateTime> p_fecha, [VARCHAR2(20)] System.String p_gaart, [NUMBER(8)] System.Nullable<int> p_clipr, [VARCHAR2(10)] System.String p_gaclatip);

        /// <summary>
        /// GGOFELIN_GGCLASIF
        /// </summary>
        /// <remarks>Autogenerado </remarks>
        public static string GGOFELIN_GGCLASIF(System.Data.IDbTransaction  p_transaccion, System.String p_grupo, System.String p_empresa, System.String p_tip_vc, System.String p_ggofetip, System.Nullable<int> p_n_ofe, System.Nullable<int> p_n_lin, System.Nullable<System.DateTime> p_fecha, System.String p_gaart, System.Nullable<int> p_clipr, System.String p_ggclatip, Funcion.Config _p_config = null)
        {
            // Twin of GGOFELIN_GACLASIF with p_ggclatip last; the same ordering notes apply.
            IDbConnection v_conexion = p_transaccion.Connection;
            __GGOFELIN_GGCLASIF_VVVVNNDVNV v_funcion;
            try
            {
                v_funcion = Funcion.Crear<__GGOFELIN_GGCLASIF_VVVVNNDVNV>(v_conexion, _p_config);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGOFELIN_GGCLASIF"); }
            try
            {
                // All ten arguments pass through untouched. Nulls in the int? and DateTime?
                // arguments are not replaced before the call.
                return v_funcion(p_transaccion, p_grupo, p_empresa, p_tip_vc, p_ggofetip, p_n_ofe, p_n_lin, p_fecha, p_gaart, p_clipr, p_ggclatip );
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGOFELIN_GGCLASIF"); }
        }
        /// <summary>
        /// Differs from its twin only by Nombre and the last parameter name.
        /// </summary>
        [Nombre("GGOFELIN_GGCLASIF")]
            [return: VARCHAR2(4000)]
            public delegate string __GGOFELIN_GGCLASIF_VVVVNNDVNV(System.Data.IDbTransaction  p_transaccion, [VARCHAR2(4)] System.String p_grupo, [VARCHAR2(4)] System.String p_empresa, [VARCHAR2(1)] System.String p_tip_vc, [VARCHAR2(8)] System.String p_ggofetip, [NUMBER(8)] System.Nullable<int> p_n_ofe, [NUMBER(4)] System.Nullable<int> p_n_lin, [DATE] System.Nullable<System.DateTime> p_fecha, [VARCHAR2(20)] System.String p_gaart, [NUMBER(8)] System.Nullable<int> p_clipr, [VARCHAR2(10)] System.String p_ggclatip);

        /// <summary>
        /// GGPEDCAB_GACLASIF
        /// </summary>
        /// <remarks>Autogenerado </remarks>
        public static string GGPEDCAB_GACLASIF(System.Data.IDbTransaction  p_transaccion, System.String p_grupo, System.String p_empresa, System.String p_tip_vc, System.String p_ggpedtip, System.Nullable<int> p_n_pedido, System.String p_gaart, System.Nullable<int> p_clipr, System.Nullable<System.DateTime> p_fecha, System.String p_gaclatip, Funcion.Config _p_config = null)
        {
            // Same shape as the GGALBCAB and GGOFECAB wrappers, with p_ggpedtip and p_n_pedido in
            // the fourth and fifth places.
            IDbConnection v_conexion = p_transaccion.Connection;
            __GGPEDCAB_GACLASIF_VVVVNVNDV v_funcion;
            try
            {
                // Its type argument is __GGPEDCAB_GACLASIF_VVVVNVNDV. Passing one of the
                // identically typed delegates from the other two families would compile, but that
                // type carries a different Nombre value.
                v_funcion = Funcion.Crear<__GGPEDCAB_GACLASIF_VVVVNVNDV>(v_conexion, _p_config);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGPEDCAB_GACLASIF"); }
            try
            {
                // p_n_pedido and p_clipr are int?; p_fecha is the only DateTime?, in eighth place.
                return v_funcion(p_transaccion, p_grupo, p_empresa, p_tip_vc, p_ggpedtip, p_n_pedido, p_gaart, p_clipr, p_fecha, p_gaclatip );
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGPEDCAB_GACLASIF"); }
        }
        /// <summary>
        /// p_ggpedtip is VARCHAR2(8) and p_n_pedido is NUMBER(8), matching the fourth and fifth
        /// annotations of the GGALBCAB and GGOFECAB delegates.
        /// </summary>
        [Nombre("GGPEDCAB_GACLASIF")]
            [return: VARCHAR2(4000)]
            public delegate string __GGPEDCAB_GACLASIF_VVVVNVNDV(System.Data.IDbTransaction  p_transaccion, [VARCHAR2(4)] System.String p_grupo, [VARCHAR2(4)] System.String p_empresa, [VARCHAR2(1)] System.String p_tip_vc, [VARCHAR2(8)] System.String p_ggpedtip, [NUMBER(8)] System.Nullable<int> p_n_pedido, [VARCHAR2(20)] System.String p_gaart, [NUMBER(8)] System.Nullable<int> p_clipr, [DATE] System.Nullable<System.DateTime> p_fecha, [VARCHAR2(10)] System.String p_gaclatip);

        /// <summary>
        /// GGPEDCAB_GGCLASIF
        /// </summary>
        /// <remarks>Autogenerado </remarks>
        public static string GGPEDCAB_GGCLASIF(System.Data.IDbTransaction  p_transaccion, System.String p_grupo, System.String p_empresa, System.String p_tip_vc, System.String p_ggpedtip, System.Nullable<int> p_n_pedido, System.String p_gaart, System.Nullable<int> p_clipr, System.Nullable<System.DateTime> p_fecha, System.String p_ggclatip, Funcion.Config _p_config = null)
        {
            // Twin of GGPEDCAB_GACLASIF ending in p_ggclatip.
            IDbConnection v_conexion = p_transaccion.Connection;
            __GGPEDCAB_GGCLASIF_VVVVNVNDV v_funcion;
            try
            {
                // Built afresh on each call, like every wrapper in this class.
                v_funcion = Funcion.Crear<__GGPEDCAB_GGCLASIF_VVVVNVNDV>(v_conexion, _p_config);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGPEDCAB_GGCLASIF"); }
            try
            {
                // The call matches the twin's argument for argument, so only the choice of wrapper
                // decides which delegate type and Nombre are used.
                return v_funcion(p_transaccion, p_grupo, p_empresa, p_tip_vc, p_ggpedtip, p_n_pedido, p_gaart, p_clipr, p_fecha, p_ggclatip );
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGPEDCAB_GGCLASIF"); }
        }
        /// <summary>
        /// The Nombre value GGPEDCAB_GGCLASIF is attached to the type passed to Funcion.Crear
        /// above.
        /// </summary>
        [Nombre("GGPEDCAB_GGCLASIF")]
            [return: VARCHAR2(4000)]
            public delegate string __GGPEDCAB_GGCLASIF_VVVVNVNDV(System.Data.IDbTransaction  p_transaccion, [VARCHAR2(4)] System.String p_grupo, [VARCHAR2(4)] System.String p_empresa, [VARCHAR2(1)] System.String p_tip_vc, [VARCHAR2(8)] System.String p_ggpedtip, [NUMBER(8)] System.Nullable<int> p_n_pedido, [VARCHAR2(20)] System.String p_gaart, [NUMBER(8)] System.Nullable<int> p_clipr, [DATE] System.Nullable<System.DateTime> p_fecha, [VARCHAR2(10)] System.String p_ggclatip);

        /// <summary>
        /// GGPEDCLASI_GACLASIF
        /// </summary>
        /// <remarks>Autogenerado </remarks>
        public static string GGPEDCLASI_GACLASIF(System.Data.IDbTransaction  p_transaccion, System.String p_grupo, System.String p_empresa, System.String p_tip_vc, System.String p_ggpedtip, System.Nullable<int> p_n_pedido, System.String p_gaclatip, Funcion.Config _p_config = null)
        {
            // Same five leading arguments as GGPEDCAB, then p_gaclatip alone.
            IDbConnection v_conexion = p_transaccion.Connection;
            __GGPEDCLASI_GACLASIF_VVVVNV v_funcion;
            try
            {
                v_funcion = Funcion.Crear<__GGPEDCLASI_GACLASIF_VVVVNV>(v_conexion, _p_config);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGPEDCLASI_GACLASIF"); }
            try
            {
                // p_n_pedido is the only int?; a null value is forwarded unchanged.
                return v_funcion(p_transaccion, p_grupo, p_empresa, p_tip_vc, p_ggpedtip, p_n_pedido, p_gaclatip );
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGPEDCLASI_GACLASIF"); }
        }
        /// <summary>
        /// Type sequence and sizes match the GGALBCLASI and GGOFECLASI delegates.
        /// </summary>
        [Nombre("GGPEDCLASI_GACLASIF")]
            [return: VARCHAR2(4000)]
            public delegate string __GGPEDCLASI_GACLASIF_VVVVNV(System.Data.IDbTransaction  p_transaccion, [VARCHAR2(4)] System.String p_grupo, [VARCHAR2(4)] System.String p_empresa, [VARCHAR2(1)] System.String p_tip_vc, [VARCHAR2(8)] System.String p_ggpedtip, [NUMBER(8)] System.Nullable<int> p_n_pedido, [VARCHAR2(10)] System.String p_gaclatip);

        /// <summary>
        /// GGPEDCLASI_GGCLASIF
        /// </summary>
        /// <remarks>Autogenerado </remarks>
        public static string GGPEDCLASI_GGCLASIF(System.Data.IDbTransaction  p_transaccion, System.String p_grupo, System.String p_empresa, System.String p_tip_vc, System.String p_ggpedtip, System.Nullable<int> p_n_pedido, System.String p_ggclatip, Funcion.Config _p_config = null)
        {
            // Twin of GGPEDCLASI_GACLASIF with p_ggclatip last.
            IDbConnection v_conexion = p_transaccion.Connection;
            __GGPEDCLASI_GGCLASIF_VVVVNV v_funcion;
            try
            {
                v_funcion = Funcion.Crear<__GGPEDCLASI_GGCLASIF_VVVVNV>(v_conexion, _p_config);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGPEDCLASI_GGCLASIF"); }
            try
            {
                return v_funcion(p_transaccion, p_grupo, p_empresa, p_tip_vc, p_ggpedtip, p_n_pedido, p_ggclatip );
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGPEDCLASI_GGCLASIF"); }
        }
        /// <summary>
        /// Differs from its twin only by Nombre and the last parameter name.
        /// </summary>
        [Nombre("GGPEDCLASI_GGCLASIF")]
            [return: VARCHAR2(4000)]
            public delegate string __GGPEDCLASI_GGCLASIF_VVVVNV(System.Data.IDbTransaction  p_transaccion, [VARCHAR2(4)] System.String p_grupo, [VARCHAR2(4)] System.String p_empresa, [VARCHAR2(1)] System.String p_tip_vc, [VARCHAR2(8)] System.String p_ggpedtip, [NUMBER(8)] System.Nullable<int> p_n_pedido, [VARCHAR2(10)] System.String p_ggclatip);

        /// <summary>
        /// GGPEDLCLA_GACLASIF
        /// </summary>
        /// <remarks>Autogenerado </remarks>
        public static string GGPEDLCLA_GACLASIF(System.Data.IDbTransaction  p_transaccion, System.String p_grupo, System.String p_empresa, System.String p_tip_vc, System.String p_ggpedtip, System.Nullable<int> p_n_pedido, System.Nullable<int> p_n_lin, System.String p_gaclatip, Funcion.Config _p_config = null)
        {
            // Like GGOFELCLA, takes p_n_lin as an int? after p_n_pedido; the GGALBLCLA wrappers
            // take a String there instead.
            IDbConnection v_conexion = p_transaccion.Connection;
            __GGPEDLCLA_GACLASIF_VVVVNNV v_funcion;
            try
            {
                // Apart from its name and Nombre value, the type argument has the same parameter
                // types as __GGOFELCLA_GACLASIF_VVVVNNV.
                v_funcion = Funcion.Crear<__GGPEDLCLA_GACLASIF_VVVVNNV>(v_conexion, _p_config);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGPEDLCLA_GACLASIF"); }
            try
            {
                // p_n_pedido and p_n_lin are adjacent int? values. Swapping them still compiles,
                // so follow the delegate's order.
                return v_funcion(p_transaccion, p_grupo, p_empresa, p_tip_vc, p_ggpedtip, p_n_pedido, p_n_lin, p_gaclatip );
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGPEDLCLA_GACLASIF"); }
        }
        /// <summary>
        /// p_n_lin is NUMBER(4), so values above 9999 exceed its declared precision even though int
        /// accepts them.
        /// </summary>
        [Nombre("GGPEDLCLA_GACLASIF")]
            [return: VARCHAR2(4000)]
            public delegate string __GGPEDLCLA_GACLASIF_VVVVNNV(System.Data.IDbTransaction  p_transaccion, [VARCHAR2(4)] System.String p_grupo, [VARCHAR2(4)] System.String p_empresa, [VARCHAR2(1)] System.String p_tip_vc, [VARCHAR2(8)] System.String p_ggpedtip, [NUMBER(8)] System.Nullable<int> p_n_pedido, [NUMBER(4)] System.Nullable<int> p_n_lin, [VARCHAR2(10)] System.String p_gaclatip);

        /// <summary>
        /// GGPEDLCLA_GGCLASIF
        /// </summary>
        /// <remarks>Autogenerado </remarks>
        public static string GGPEDLCLA_GGCLASIF(System.Data.IDbTransaction  p_transaccion, System.String p_grupo, System.String p_empresa, System.String p_tip_vc, System.String p_ggpedtip, System.Nullable<int> p_n_pedido, System.Nullable<int> p_n_lin, System.String p_ggclatip, Funcion.Config _p_config = null)
        {
            // Twin of GGPEDLCLA_GACLASIF with p_ggclatip last.
            IDbConnection v_conexion = p_transaccion.Connection;
            __GGPEDLCLA_GGCLASIF_VVVVNNV v_funcion;
            try
            {
                v_funcion = Funcion.Crear<__GGPEDLCLA_GGCLASIF_VVVVNNV>(v_conexion, _p_config);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGPEDLCLA_GGCLASIF"); }
            try
            {
                return v_funcion(p_transaccion, p_grupo, p_empresa, p_tip_vc, p_ggpedtip, p_n_pedido, p_n_lin, p_ggclatip );
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGPEDLCLA_GGCLASIF"); }
        }
        /// <summary>
        /// Same annotations as its twin; only Nombre and the last parameter name differ.
        /// </summary>
        [Nombre("GGPEDLCLA_GGCLASIF")]
            [return: VARCHAR2(4000)]
            public delegate string __GGPEDLCLA_GGCLASIF_VVVVNNV(System.Data.IDbTransaction  p_transaccion, [VARCHAR2(4)] System.String p_grupo, [VARCHAR2(4)] System.String p_empresa, [VARCHAR2(1)] System.String p_tip_vc, [VARCHAR2(8)] System.String p_ggpedtip, [NUMBER(8)] System.Nullable<int> p_n_pedido, [NUMBER(4)] System.Nullable<int> p_n_lin, [VARCHAR2(10)] System.String p_ggclatip);

        /// <summary>
        /// GGPEDLIN_GACLASIF
        /// </summary>
        /// <remarks>Autogenerado </remarks>
        public static string GGPEDLIN_GACLASIF(System.Data.IDbTransaction  p_transaccion, System.String p_grupo, System.String p_empresa, System.String p_tip_vc, System.String p_ggpedtip, System.Nullable<int> p_n_pedido, System.Nullable<int> p_n_lin, System.Nullable<System.DateTime> p_fecha, System.String p_gaart, System.Nullable<int> p_clipr, System.String p_gaclatip, Funcion.Config _p_config = null)
        {
            // Takes ten arguments after the transaction, in the same order as GGOFELIN_GACLASIF,
            // with p_ggpedtip and p_n_pedido in place of p_ggofetip and p_n_ofe.
            IDbConnection v_conexion = p_transaccion.Connection;
            __GGPEDLIN_GACLASIF_VVVVNNDVNV v_funcion;
            try
            {
                v_funcion = Funcion.Crear<__GGPEDLIN_GACLASIF_VVVVNNDVNV>(v_conexion, _p_config);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGPEDLIN_GACLASIF"); }
            try
            {
                // p_fecha follows p_n_lin here, as in the GGOFELIN wrappers, not after p_clipr as
                // in GGPEDCAB.
                return v_funcion(p_transaccion, p_grupo, p_empresa, p_tip_vc, p_ggpedtip, p_n_pedido, p_n_lin, p_fecha, p_gaart, p_clipr, p_gaclatip );
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGPEDLIN_GACLASIF"); }
        }
        /// <summary>
        /// p_n_pedido and p_clipr are NUMBER(8) and p_n_lin is NUMBER(4). p_gaart is VARCHAR2(20),
        /// the widest string parameter in the list.
        /// </summary>
        [Nombre("GGPEDLIN_GACLASIF")]
            [return: VARCHAR2(4000)]
            public delegate string __GGPEDLIN_GACLASIF_VVVVNNDVNV(System.Data.IDbTransaction  p_transaccion, [VARCHAR2(4)] System.String p_grupo, [VARCHAR2(4)] System.String p_empresa, [VARCHAR2(1)] System.String p_tip_vc, [VARCHAR2(8)] System.String p_ggpedtip, [NUMBER(8)] System.Nullable<int> p_n_pedido, [NUMBER(4)] System.Nullable<int> p_n_lin, [DATE] System.Nullable<System.DateTime> p_fecha, [VARCHAR2(20)] System.String p_gaart, [NUMBER(8)] System.Nullable<int> p_clipr, [VARCHAR2(10)] System.String p_gaclatip);

        /// <summary>
        /// GGPEDLIN_GGCLASIF
        /// </summary>
        /// <remarks>Autogenerado </remarks>
        public static string GGPEDLIN_GGCLASIF(System.Data.IDbTransaction  p_transaccion, System.String p_grupo, System.String p_empresa, System.String p_tip_vc, System.String p_ggpedtip, System.Nullable<int> p_n_pedido, System.Nullable<int> p_n_lin, System.Nullable<System.DateTime> p_fecha, System.String p_gaart, System.Nullable<int> p_clipr, System.String p_ggclatip, Funcion.Config _p_config = null)
        {
            // Twin of GGPEDLIN_GACLASIF with p_ggclatip last; the ordering notes above apply.
            IDbConnection v_conexion = p_transaccion.Connection;
            __GGPEDLIN_GGCLASIF_VVVVNNDVNV v_funcion;
            try
            {
                // Funcion.Crear gets an eleven-parameter delegate type here, the transaction
                // included.
                v_funcion = Funcion.Crear<__GGPEDLIN_GGCLASIF_VVVVNNDVNV>(v_conexion, _p_config);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGPEDLIN_GGCLASIF"); }
            try
            {
                // Arguments pass straight through, and the delegate's result is returned
                // unchanged.
                return v_funcion(p_transaccion, p_grupo, p_empresa, p_tip_vc, p_ggpedtip, p_n_pedido, p_n_lin, p_fecha, p_gaart, p_clipr, p_ggclatip );
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGPEDLIN_GGCLASIF"); }
        }
        /// <summary>
        /// Differs from its twin only by Nombre and the last parameter name.
        /// </summary>
        [Nombre("GGPEDLIN_GGCLASIF")]
            [return: VARCHAR2(4000)]
            public delegate string __GGPEDLIN_GGCLASIF_VVVVNNDVNV(System.Data.IDbTransaction  p_transaccion, [VARCHAR2(4)] System.String p_grupo, [VARCHAR2(4)] System.String p_empresa, [VARCHAR2(1)] System.String p_tip_vc, [VARCHAR2(8)] System.String p_ggpedtip, [NUMBER(8)] System.Nullable<int> p_n_pedido, [NUMBER(4)] System.Nullable<int> p_n_lin, [DATE] System.Nullable<System.DateTime> p_fecha, [VARCHAR2(20)] System.String p_gaart, [NUMBER(8)] System.Nullable<int> p_clipr, [VARCHAR2(10)] System.String p_ggclatip);

        /// <summary>
        /// RSOCLASI_GGCLASIF
        /// </summary>
        /// <remarks>Autogenerado </remarks>
        public static string RSOCLASI_GGCLASIF(System.Data.IDbTransaction  p_transaccion, System.String p_rsocial_cod, System.String p_tip_vc, System.String p_ggclatip_cod, System.Nullable<System.DateTime> p_fecha, Funcion.Config _p_config = null)
        {
            // Takes no p_grupo or p_empresa argument. It works from p_rsocial_cod, p_tip_vc,
            // p_ggclatip_cod and a trailing p_fecha.
            IDbConnection v_conexion = p_transaccion.Connection;
            __RSOCLASI_GGCLASIF_VVVD v_funcion;
            try
            {
                // The delegate type ends in a DateTime? parameter; it is the only delegate in this
                // class with the date last.
                v_funcion = Funcion.Crear<__RSOCLASI_GGCLASIF_VVVD>(v_conexion, _p_config);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "RSOCLASI_GGCLASIF"); }
            try
            {
                // p_fecha comes last, after the three strings, and may be null; in the other dated
                // wrappers it sits among the other arguments.
                return v_funcion(p_transaccion, p_rsocial_cod, p_tip_vc, p_ggclatip_cod, p_fecha );
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "RSOCLASI_GGCLASIF"); }
        }
        /// <summary>
        /// p_rsocial_cod is VARCHAR2(20), p_tip_vc is VARCHAR2(1) and p_ggclatip_cod is
        /// VARCHAR2(10). Like every delegate here, the result is VARCHAR2(4000).
        /// </summary>
        [Nombre("RSOCLASI_GGCLASIF")]
            [return: VARCHAR2(4000)]
            public delegate string __RSOCLASI_GGCLASIF_VVVD(System.Data.IDbTransaction  p_transaccion, [VARCHAR2(20)] System.String p_rsocial_cod, [VARCHAR2(1)] System.String p_tip_vc, [VARCHAR2(10)] System.String p_ggclatip_cod, [DATE] System.Nullable<System.DateTime> p_fecha);

     }
}
