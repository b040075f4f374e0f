/*
 * Serves inventory counting from a handheld reader: it looks up an article's count data in a
 * warehouse, reads stock for a location and lot, records a count, and lists the warehouses
 * prepared for inventory. Each public method checks some arguments up front, then runs its
 * Cs_accspy_pkg calls in sequence on one transaction through UtilidadesBd.Ejecutar. Validation
 * routines return string flags that are compared against 'S' or 'N'. A failed check ends the
 * delegate early with a Resultado error, so the later queries never run. In the two methods that
 * take a location and a lot, each defaults to '*' when it is empty and the article does not track
 * it.
 */
using System;
using System.Data;
using System.Linq;
using Dalrazo.Api.Bd;

namespace Dalrazo.Api.RF
{
    using Funcion = Dalrazo.Api.RF.Bd.Cs_accspy_pkg;
    public static class Inventario
    {
        /// <summary>
        /// Devuelve los datos de recuento del artículo especificado.
        /// </summary>
        /// <param name="p_lecturaArticulo">Lectura del código de artículo</param>
        /// <returns>si todo ha ido bien, los datos de recuento del artículo; en caso contrario, el motivo del error</returns>
        public static Resultado<Articulo> DameArticulo(IDbConnection p_conexion, string p_empgrupo_cod, string p_gaalmnom_cod, string p_lecturaArticulo)
        {
            // Only the connection and group code are checked here; the warehouse code and the
            // article reading go straight to the database checks below.
            if (p_conexion == null) throw new ArgumentNullException("p_conexion");
            if (String.IsNullOrEmpty(p_empgrupo_cod)) throw new ArgumentException(String.Format("{0} no puede ser nulo o vacío.", nameof(p_empgrupo_cod)), nameof(p_empgrupo_cod));

            return UtilidadesBd.Ejecutar(p_conexion, delegate (IDbTransaction p_transaccion)
            {
                // The warehouse is validated before the article, so when both are invalid the
                // caller sees only the warehouse error.
                string l_gaalmnomCodValidoSN = Funcion.VALIDA_GAALMNOM_COD_SN(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod);
                if (l_gaalmnomCodValidoSN != "S") return Resultado.EsError("No es un almacén válido", (Articulo)null);

                string l_gaart_cod;
                string l_errorProductoOrigenDescrip;
                // The raw reading is resolved into an article code in l_gaart_cod. When it is not
                // found, a non-empty l_errorProductoOrigenDescrip is appended to the message after
                // 'No es un artículo válido: '.
                string l_existeArticuloSN = Funcion.EXISTE_GAART_SN(p_transaccion, p_empgrupo_cod, p_lecturaArticulo, out l_gaart_cod, out l_errorProductoOrigenDescrip);
                if (l_existeArticuloSN != "S")
                {
                    if (String.IsNullOrEmpty(l_errorProductoOrigenDescrip)) return Resultado.EsError("No es un artículo válido", (Articulo)null);
                    else return Resultado.EsError(String.Format("No es un artículo válido: {0}", l_errorProductoOrigenDescrip), (Articulo)null);
                }

                string l_descrip, l_ubic_sn, l_lotes_sn;
                decimal? l_c_exist1, l_c_exist2;
                // Loads the description, the location and lot flags and both stock quantities for
                // the resolved code in this warehouse.
                Funcion.DAME_DATOS_ARTICULO_INVENTARIO(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, l_gaart_cod, out l_descrip, out l_ubic_sn, out l_lotes_sn, out l_c_exist1, out l_c_exist2);

                // C_EXIST1 is unwrapped with .Value, so a null first quantity throws
                // InvalidOperationException; the second quantity stays nullable.
                return Resultado.EsOk(new Articulo(l_gaart_cod, l_descrip, l_ubic_sn, l_lotes_sn, l_c_exist1.Value, l_c_exist2));
            });
        }

        /// <summary>
        /// Returns stock for one article at one location and lot within a warehouse. An empty
        /// location or lot is replaced by '*' only when the article does not track it.
        /// </summary>
        public static Resultado<Existencias> DameExistencias(IDbConnection p_conexion, string p_empgrupo_cod, string p_gaalmnom_cod, string p_gaart_cod, string p_gaubic_cod, string p_lote)
        {
            // Unlike DameArticulo, this method requires the warehouse and article code. The
            // article code is used as given, without the reading resolution done through
            // EXISTE_GAART_SN.
            if (p_conexion == null) throw new ArgumentNullException("p_conexion");
            if (String.IsNullOrEmpty(p_empgrupo_cod)) throw new ArgumentException(String.Format("{0} no puede ser nulo o vacío.", nameof(p_empgrupo_cod)), nameof(p_empgrupo_cod));
            if (String.IsNullOrEmpty(p_gaalmnom_cod)) throw new ArgumentException(String.Format("{0} no puede ser nulo o vacío.", nameof(p_gaalmnom_cod)), nameof(p_gaalmnom_cod));
            if (String.IsNullOrEmpty(p_gaart_cod)) throw new ArgumentException(String.Format("{0} no puede ser nulo o vacío.", nameof(p_gaart_cod)), nameof(p_gaart_cod));

            return UtilidadesBd.Ejecutar(p_conexion, delegate (IDbTransaction p_transaccion)
            {
                string l_intracod, l_ubic_sn, l_lotes_sn, l_enutilintra_cod, l_incserie;
                // Fetches the article's location flag l_ubic_sn and lot flag l_lotes_sn, which
                // decide the checks and defaults below.
                Funcion.DAME_ARTICULO(p_transaccion, p_empgrupo_cod, p_gaart_cod, out l_intracod, out l_ubic_sn, out l_lotes_sn, out l_enutilintra_cod, out l_incserie);

                // When both flags are 'N', the method ends with an error result before any
                // location or stock query.
                if (l_ubic_sn == "N" && l_lotes_sn == "N") return Resultado.EsError("El artículo no tiene control de ubicaciones ni lotes", (Existencias)null);

                // For example, with l_ubic_sn 'N' and no location given, '*' is validated and
                // used, while a location supplied explicitly is kept. The location check runs in
                // every case, including '*'.
                if (l_ubic_sn == "N" && String.IsNullOrEmpty(p_gaubic_cod)) p_gaubic_cod = "*";
                var l_ubicValidaSN = Funcion.VALIDA_GAUBIC_COD_SN(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_gaubic_cod);
                if (l_ubicValidaSN != "S") return Resultado.EsError("No es una ubicación válida", (Existencias)null);

                // The lot defaults to '*' under the same rule, and the stock query receives the
                // final location and lot values.
                if (l_lotes_sn == "N" && String.IsNullOrEmpty(p_lote)) p_lote = "*";
                decimal? l_c_exist1, l_c_exist2;
                Funcion.DAME_EXISTENCIAS_LOTE(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_lote, p_gaubic_cod, out l_c_exist1, out l_c_exist2);

                // Both quantities pass through as nullable, so a missing value reaches the caller
                // as null instead of throwing.
                return Resultado.EsOk(new Existencias(l_c_exist1, l_c_exist2));
            });
        }

        /// <summary>
        /// Actualiza el recuento de un artículo.
        /// </summary>
        /// <param name="p_lecturaArticulo">Lectura del código de artículo</param>
        /// <param name="p_gaubic_cod">Código de ubicación de existencias</param>
        /// <param name="p_lote">Número de lote de las existencias</param>
        /// <param name="p_c_unid1">Cantidad contada o a agregar o restar del recuento actual de la primera unidad</param>
        /// <param name="p_c_unid2">Cantidad contada o a agregar o restar del recuento actual de la segunda unidad</param>
        /// <returns>si todo ha ido bien, ningún dato; en caso contrario, el motivo del error</returns>
        public static Resultado<object> ActualizarRecuento(IDbConnection p_conexion, string p_empgrupo_cod, string p_gaalmnom_cod, string p_lecturaArticulo, string p_gaubic_cod, string p_lote, decimal p_c_unid1, decimal? p_c_unid2)
        {
            // Checks run in a fixed order (warehouse, article reading, inventory preparation), and
            // the update happens only after all of them pass, inside the same transaction.
            if (p_conexion == null) throw new ArgumentNullException("p_conexion");
            if (String.IsNullOrEmpty(p_empgrupo_cod)) throw new ArgumentException(String.Format("{0} no puede ser nulo o vacío.", nameof(p_empgrupo_cod)), nameof(p_empgrupo_cod));

            return UtilidadesBd.Ejecutar(p_conexion, delegate (IDbTransaction p_transaccion)
            {
                string l_gaalmnomCodValidoSN = Funcion.VALIDA_GAALMNOM_COD_SN(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod);
                if (l_gaalmnomCodValidoSN != "S") return Resultado.EsError("No es un almacén válido", (object)null);

                string l_gaart_cod;
                string l_errorProductoOrigenDescrip;
                // Resolves the reading exactly as DameArticulo does, including the optional detail
                // appended to the error message.
                string l_existeArticuloSN = Funcion.EXISTE_GAART_SN(p_transaccion, p_empgrupo_cod, p_lecturaArticulo, out l_gaart_cod, out l_errorProductoOrigenDescrip);
                if (l_existeArticuloSN != "S")
                {
                    if (String.IsNullOrEmpty(l_errorProductoOrigenDescrip)) return Resultado.EsError("No es un artículo válido", (object)null);
                    else return Resultado.EsError(String.Format("No es un artículo válido: {0}", l_errorProductoOrigenDescrip), (object)null);
                }

                string l_intracod, l_ubic_sn, l_lotes_sn, l_enutilintra_cod, l_incserie;
                Funcion.DAME_ARTICULO(p_transaccion, p_empgrupo_cod, l_gaart_cod, out l_intracod, out l_ubic_sn, out l_lotes_sn, out l_enutilintra_cod, out l_incserie);
                // Only an exact 'N' blocks the update and any other answer lets it proceed, unlike
                // the checks above, which require 'S'.
                if (Funcion.GAARTINVEN_PREPARADO_SN(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, l_gaart_cod) == "N") return Resultado.EsError("El artículo no está preparado para inventariar en el almacén", (object)null);

                // Location and lot default to '*' under the same rules as in DameExistencias
                // before being written.
                if (l_ubic_sn == "N" && String.IsNullOrEmpty(p_gaubic_cod)) p_gaubic_cod = "*";
                if (l_lotes_sn == "N" && String.IsNullOrEmpty(p_lote)) p_lote = "*";

                // The quantities are forwarded unchanged; whether they replace or adjust the count
                // is decided inside ACTUALIZA_INVENTARIO.
                Funcion.ACTUALIZA_INVENTARIO(p_transaccion, p_empgrupo_cod, l_gaart_cod, p_gaalmnom_cod, p_lote, p_gaubic_cod, p_c_unid1, p_c_unid2);

                // Success carries no data, only the message 'Actualizado'.
                return Resultado.EsOk((object)null, "Actualizado");
            });
        }

        /// <summary>
        /// Lists the warehouses that DAME_ALMACENES_INVENTARIO returns for the group, as code and
        /// description pairs.
        /// </summary>
        public static Resultado<GAALMNOM[]> ListaGAALMNOM(IDbConnection p_conexion, string p_empgrupo_cod, string p_emp_cod)
        {
            if (p_conexion == null) throw new ArgumentNullException("p_conexion");
            if (String.IsNullOrEmpty(p_empgrupo_cod)) throw new ArgumentException(String.Format("{0} no puede ser nulo o vacío.", nameof(p_empgrupo_cod)), nameof(p_empgrupo_cod));
            if (String.IsNullOrEmpty(p_emp_cod)) throw new ArgumentException(String.Format("{0} no puede ser nulo o vacío.", nameof(p_emp_cod)), nameof(p_emp_cod));

            // The query rows are mapped inside the transaction, and emptiness is checked
            // afterwards, outside it.
            var l_preparacionInventario = UtilidadesBd.Ejecutar(p_conexion, delegate (IDbTransaction p_transaccion)
            {
                return Funcion.DAME_ALMACENES_INVENTARIO(p_transaccion, p_empgrupo_cod)
                    .Select(delegate (Funcion.IDAME_ALMACENES_INVENTARIO p_registro)
                    {
                        return new GAALMNOM(p_registro.GAALMNOM_COD, p_registro.GAALMNOM_DESCRIP);
                    })
                    .ToArray();
            });

            // An empty list becomes an error result, so an OK result always holds at least one
            // warehouse.
            if (!l_preparacionInventario.Any()) return Resultado.EsError("No se ha preparado ningún inventario", (GAALMNOM[])null);
            else return Resultado.EsOk(l_preparacionInventario);
        }

        #region Clases

        /// <summary>
        /// Count data for one article in one warehouse. COD is the resolved code rather than the
        /// raw reading, C_EXIST1 is always present, and C_EXIST2 may be null.
        /// </summary>
        public class Articulo
        {
            public string COD { get; private set; }
            public string DESCRIP { get; private set; }
            public string UBIC_SN { get; private set; }
            public string LOTES_SN { get; private set; }
            public decimal C_EXIST1 { get; private set; }
            public decimal? C_EXIST2 { get; private set; }

            public Articulo(string p_cod, string p_descrip, string p_ubic_sn, string p_lotes_sn, decimal p_c_exist1, decimal? p_c_exist2)
            {
                this.COD = p_cod;
                this.DESCRIP = p_descrip;
                this.UBIC_SN = p_ubic_sn;
                this.LOTES_SN = p_lotes_sn;
                this.C_EXIST1 = p_c_exist1;
                this.C_EXIST2 = p_c_exist2;
            }
        }

        /// <summary>
        /// Stock for one article, location and lot, with both quantities nullable.
        /// </summary>
        public class Existencias
        {
            public decimal? C_EXIST1 { get; private set; }
            public decimal? C_EXIST2 { get; private set; }

            public Existencias(decimal? p_c_exist1, decimal? p_c_exist2)
            {
                this.C_EXIST1 = p_c_exist1;
                this.C_EXIST2 = p_c_exist2;
            }
        }

        /// <summary>
        /// A warehouse entry, COD plus DESCRIP, as produced by ListaGAALMNOM.
        /// </summary>
        public class GAALMNOM
        {
            public string COD { get; private set; }
            public string DESCRIP { get; private set; }

            public GAALMNOM(string p_cod, string p_descrip)
            {
                this.COD = p_cod;
                this.DESCRIP = p_descrip;
            }
        }

        #endregion
    }
}
