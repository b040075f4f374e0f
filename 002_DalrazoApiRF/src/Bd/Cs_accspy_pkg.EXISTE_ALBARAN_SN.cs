/*
 * Returns the package routine's string for one albaran, given by group, company, p_tip_vc,
 * p_ggalbtip_cod and p_n_albaran, inside the caller's transaction.
 */
using System;
using System.Data;


namespace Dalrazo.Api.RF.Bd
{
    public static partial class Cs_accspy_pkg
    {
        /// <summary>
        /// ELIMINAR_BULTOS takes the same five keys, but unlike it, this method has no error-text
        /// output and no throwing overload.
        /// </summary>
        public static  string EXISTE_ALBARAN_SN(System.Data.IDbTransaction p_transaccion,string p_empgrupo_cod
            	   ,string p_emp_cod
            	   ,string p_tip_vc
            	   ,string p_ggalbtip_cod
            	   ,int? p_n_albaran
            	   ){
                IDbConnection p_database =p_transaccion.Connection;
                __EXISTE_ALBARAN_SN Ofunc;
            try{
                    Ofunc=Funcion.Crear<__EXISTE_ALBARAN_SN>(p_database);
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.EXISTE_ALBARAN_SN");		
            }
            try{
                    return Ofunc(p_transaccion,p_empgrupo_cod
                	   , p_emp_cod
                	   , p_tip_vc
                	   , p_ggalbtip_cod
                	   , p_n_albaran
                	   );
            }catch (Exception e){
                   // A run failure is wrapped with this routine's tag.
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.EXISTE_ALBARAN_SN");		
            }
            
        }
    }
}
