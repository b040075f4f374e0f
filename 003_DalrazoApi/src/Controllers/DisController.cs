/*
 * Serves a read-only data dictionary of the current schema from the Oracle user_* views. Each
 * action runs its query inside UtilidadesBd.Ejecutar with a transaction, builds the SQL through
 * Funcion.CrearSql with bound parameters, maps each IDataRecord into an anonymous object and hands
 * the resulting array to ResultadoActionResult.EsOk. The actions cover tables, their columns and
 * their foreign keys.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.ModelBinding;

namespace Dalrazo.Api.Controllers
{
    /// <summary>
    /// Diccionario de datos
    /// </summary>
    public class DisController : ApiController
    {
        /// <summary>
        /// Returns one page of table names with their table comments, sorted by name; a table
        /// without a comment gets an empty string, since Convert.ToString turns DBNull into "".
        /// </summary>
        public IHttpActionResult Tablas([ModelBinder]IDbConnection p_conexion, [FromUri]Models.Dis.Tablas_Peticion p_peticion)
        {
            var v_resultado = UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) =>
            {
                // rownum is assigned after the inner order by table_name, so the BETWEEN bounds
                // cut pages from the sorted list.
                var v_sql = Funcion.CrearSql<IEnumerable<IDataRecord>, int, int>(p_transaccion.Connection, (int p_desde_, int p_hasta_) =>
  $@"
select table_name, comentario 
from (
select rownum n, x.* 
from (
select table_name, 
	   (select comments 
        from   user_tab_comments
        where  user_tab_comments.table_name = user_tables.table_name
		and    user_tab_comments.table_type = 'TABLE') comentario  
from user_tables
order by table_name
) x
)
where n between @p_desde_ and @p_hasta_");

                // Comienzo, Fin
                var v_desde = ((p_peticion.Pagina + 1) * p_peticion.NumeroElementos) - p_peticion.NumeroElementos + 1;
                // Pagina counts from zero and rownum from one. BETWEEN is inclusive, so with
                // NumeroElementos 10, Pagina 0 returns rows 1 to 10 and Pagina 1 rows 11 to 20.
                var v_hasta = v_desde + p_peticion.NumeroElementos - 1;

                // The output property TABLA_NAME carries the TABLE_NAME column.
                return
                    v_sql(p_transaccion, v_desde, v_hasta)
                    .Select(p_registro => new { TABLA_NAME = Convert.ToString(p_registro["TABLE_NAME"]), COMENTARIO = Convert.ToString(p_registro["COMENTARIO"]) })
                    .ToArray();
            });

            return ResultadoActionResult.EsOk(this, v_resultado);
        }


        /// <summary>
        /// Lists the columns of p_peticion.Tabla. The name is compared exactly, so it must match
        /// the name as stored in user_tab_columns. An unknown table gives an empty array.
        /// </summary>
        public IHttpActionResult Columnas([ModelBinder]IDbConnection p_conexion, [FromUri]Models.Dis.Columnas_Peticion p_peticion)
        {
            var v_resultado = UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) =>
            {
                // Columns whose name starts with X sort after all others, and column_id keeps the
                // declared order within each group: columns A, XB, C come out as A, C, XB.
                var v_sql = Funcion.CrearSql<IEnumerable<IDataRecord>, string>(p_transaccion.Connection, (string p_tabla_) =>
$@"
select column_name, data_type, data_type_mod, data_length, data_precision, data_scale, nullable, char_length,
       (select comments 
        from   user_col_comments 
        where  user_col_comments.table_name = user_tab_columns.table_name 
        and    user_col_comments.column_name = user_tab_columns.column_name) comentario
from   user_tab_columns
where  table_name = @p_tabla_
order by case when column_name like 'X%' then 1 else 0 end, column_id");

                // DATA_PRECISION and DATA_SCALE stay null when the dictionary holds no value for
                // them, as for character columns. NULLABLE becomes true only for 'Y'.
                return
                    v_sql(p_transaccion, p_peticion.Tabla)
                    .Select(p_registro => new
                    {
                        COLUMN_NAME = Convert.ToString(p_registro["COLUMN_NAME"]),
                        COMENTARIO = Convert.ToString(p_registro["COMENTARIO"]),
                        DATA_TYPE = Convert.ToString(p_registro["DATA_TYPE"]),
                        DATA_LENGTH = Convert.ToInt32(p_registro["DATA_LENGTH"]),
                        DATA_PRECISION = p_registro.IsDBNull(p_registro.GetOrdinal("DATA_PRECISION")) ? (int?)null : Convert.ToInt32(p_registro["DATA_PRECISION"]),
                        DATA_SCALE = p_registro.IsDBNull(p_registro.GetOrdinal("DATA_SCALE")) ? (int?)null : Convert.ToInt32(p_registro["DATA_SCALE"]),
                        NULLABLE = Convert.ToString(p_registro["NULLABLE"]) == "Y"                        
                    })
                        .ToArray();
            });

            return ResultadoActionResult.EsOk(this, v_resultado);
        }

        /// <summary>
        /// Lists the enabled foreign keys (constraint_type 'R') of p_peticion.Tabla owned by the
        /// current user, one row per key column, ordered by constraint name and then column
        /// position.
        /// </summary>
        public IHttpActionResult Relaciones([ModelBinder]IDbConnection p_conexion, [FromUri]Models.Dis.Relaciones_Peticion p_peticion)
        {
            var v_resultado = UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) =>
            {
                // For each key column, the scalar subqueries find the referenced primary key ('P')
                // and the column at the same position, so the second column of a two-column key
                // pairs with the second primary-key column. If the key references a constraint
                // that is not a primary key, R_TABLE_NAME and R_COLUMN_NAME come back null and are
                // mapped to empty strings.
                var v_sql = Funcion.CrearSql<IEnumerable<IDataRecord>, string>(p_transaccion.Connection, (string p_tabla_) =>
$@"
select user_constraints.constraint_name, user_cons_columns.column_name,  
       (select table_name 
	    from user_constraints r_user_constraints
		where r_user_constraints.owner = user_constraints.owner
		and r_user_constraints.constraint_name = user_constraints.r_constraint_name
		and r_user_constraints.constraint_type = 'P') r_table_name,
		user_constraints.r_constraint_name, 
       (select column_name 
	    from user_constraints r_user_constraints, user_cons_columns r_user_cons_columns 
		where r_user_constraints.owner = user_constraints.owner
		and r_user_constraints.constraint_name = user_constraints.r_constraint_name
		and r_user_constraints.constraint_type = 'P'
		and r_user_cons_columns.owner = user_constraints.owner
		and r_user_cons_columns.constraint_name = user_constraints.r_constraint_name
        and r_user_cons_columns.table_name = r_user_constraints.table_name
		and r_user_cons_columns.position = user_cons_columns.position) r_column_name
from   user_constraints, user_cons_columns
where  user_constraints.owner = user
and    user_constraints.table_name = @p_tabla_
and    user_constraints.status = 'ENABLED'
and    user_constraints.constraint_type = 'R'
and    user_constraints.owner = user_cons_columns.owner
and    user_constraints.constraint_name = user_cons_columns.constraint_name
order by user_cons_columns.constraint_name, user_cons_columns.position");

                return
                    v_sql(p_transaccion, p_peticion.Tabla)
                    .Select(p_registro => new
                    {
                        CONSTRAINT_NAME = Convert.ToString(p_registro["CONSTRAINT_NAME"]),
                        COLUMN_NAME = Convert.ToString(p_registro["COLUMN_NAME"]),
                        R_TABLE_NAME = Convert.ToString(p_registro["R_TABLE_NAME"]),
                        R_CONSTRAINT_NAME = Convert.ToString(p_registro["R_CONSTRAINT_NAME"]),
                        R_COLUMN_NAME = Convert.ToString(p_registro["R_COLUMN_NAME"])
                    })
                        .ToArray();
            });

            return ResultadoActionResult.EsOk(this, v_resultado);
        }        
    }
}
