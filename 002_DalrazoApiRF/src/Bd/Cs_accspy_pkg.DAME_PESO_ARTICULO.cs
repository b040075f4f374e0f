/*
 * Asks the package routine for one nullable decimal, given an article, a warehouse, two quantities
 * with their unit types, a lot, a location, an option and a parameter-list id, all inside the
 * caller's transaction.
 */
using System;
using System.Data;


namespace Dalrazo.Api.RF.Bd
{
    public static partial class Cs_accspy_pkg
    {
        /// <summary>
        /// The result is decimal?, so a null from the routine reaches the caller as null rather
        /// than zero. Callers doing arithmetic on it must check HasValue first.
        /// </summary>
        public static decimal? DAME_PESO_ARTICULO(System.Data.IDbTransaction p_transaccion,string p_empgrupo_cod
            	   ,string p_gaart_cod
            	   ,string p_gaalmnom_cod
            	   ,decimal? p_c_uni1
            	   ,decimal? p_c_uni2
            	   ,string p_gaunitip_uni1
            	   ,string p_gaunitip_uni2
            	   ,string p_lote
            	   ,string p_gaubic_cod
            	   ,string p_opcion
            	   ,decimal? p_id_lista_param_opc
            	   ){
                IDbConnection p_database =p_transaccion.Connection;
                __DAME_PESO_ARTICULO Ofunc;
            try{
                    Ofunc=Funcion.Crear<__DAME_PESO_ARTICULO>(p_database);
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.DAME_PESO_ARTICULO");		
            }
            try{
                    // Arguments are forwarded in declaration order. p_c_uni1 and p_c_uni2 share a
                    // type, and so do the two unit-type strings, so swapping them would still
                    // compile but send the wrong values.
                    return Ofunc(p_transaccion,p_empgrupo_cod
                	   , p_gaart_cod
                	   , p_gaalmnom_cod
                	   , p_c_uni1
                	   , p_c_uni2
                	   , p_gaunitip_uni1
                	   , p_gaunitip_uni2
                	   , p_lote
                	   , p_gaubic_cod
                	   , p_opcion
                	   , p_id_lista_param_opc
                	   );
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.DAME_PESO_ARTICULO");		
            }
            
        }
    }
}
