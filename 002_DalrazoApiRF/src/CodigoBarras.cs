using static Dalrazo.Api.Funcion;
using Dalrazo.Api.Bd;
using Dalrazo.Api.RF.Bd;
using System;
using System.Data;
using System.Linq;

namespace Dalrazo.Api.RF
{
    /// <summary>
    /// Barcode lookups against the company database for the handheld scanner.
    /// </summary>
    public static class CodigoBarras
    {
        public class Articulo
        {
            public string GAART_COD { get; private set; }

            public string GAART_DESCRIP { get; private set; }

            public Articulo(string p_gaart_cod, string p_gaart_descrip)
            {
                GAART_COD = p_gaart_cod;
                GAART_DESCRIP = p_gaart_descrip;
            }
        }
        /// <summary>
        /// Nos retorna el artículo en función del código de barras introducido
        /// </summary>
        /// <param name="p_conexion">Conexión ya abierta a la base de datos</param>
        /// <param name="p_empgrupo_cod">Grupo de empresas sobre el que se va a trabajar</param>
        /// <param name="p_codigoBarras">Código de barras sobre el que se va a retornar información</param>
        /// <param name="p_opcion">Opción que determina si se debe buscar un artículo determinado (opcion = A), 
        /// o una ubicación (opcion = U) y en este caso dame el código del artículo que se contiene original o dame el código artículo común</param>
        /// <returns></returns>
        public static Resultado<Articulo[]> DameArticulo(IDbConnection p_conexion, string p_empgrupo_cod, string p_codigoBarras, string p_opcion)
        {
            // A null connection is a caller bug and throws; every database failure below is
            // returned as an error result instead.
            if (p_conexion == null) { throw new ArgumentNullException(nameof(p_conexion)); }

            Articulo[] l_articulos;
            try
            {
                // The query runs through UtilidadesBd.Ejecutar with the transaction it supplies;
                // ToArray runs the query inside it, before it ends.
                l_articulos = UtilidadesBd.Ejecutar(p_conexion, (IDbTransaction p_transaccion) =>
                {
                    return
                        Dalrazo.Api.RF.Bd.Cs_accspy_pkg.DAME_CODIGO_ARTICULO(p_transaccion, p_empgrupo_cod,p_codigoBarras,p_opcion)
                        .Select((Cs_accspy_pkg.IDAME_CODIGO_ARTICULO p_registro) => new Articulo(p_registro.COD, p_registro.DESCRIP))
                        .ToArray();
                });
            }
            catch (Exception l_ex)
            {
                // Only the message is kept; the exception type and stack trace are not passed to
                // the caller.
                return Resultado.EsError<Articulo[]>(l_ex.Message);
            }
            return Resultado.EsOk(l_articulos);
        }
    }
}
