/*
 * Runs a database call whose inputs and outputs pass through a list held on the database side and
 * identified by a decimal? handle. Each Ejecutar overload asks Cs_control_amedida_pkg for a new
 * list and writes every ParamNum, ParamCar and ParamFec under its Nombre. It then hands the
 * transaction and handle to the caller's delegate, and afterwards reads each value back by the
 * same name into the objects the caller passed. The list is removed in a finally block, and every
 * step uses the caller's one transaction.
 */
using System;
using System.Data;

namespace Dalrazo.Api.RF.Bd
{
    public static class ListaParametros
    {
        /// <summary>
        /// Both delegate shapes receive the same transaction and list handle, so the called code
        /// can read and write the named values.
        /// </summary>
        public delegate void AccionListaParametros(IDbTransaction transaccion, decimal? listaParametros);
        public delegate T FuncListaParametros<T>(IDbTransaction transaccion, decimal? listaParametros);

        public static void Ejecutar(IDbTransaction transaccion, AccionListaParametros accion, params IParam[] parametros)
        {
            // This is created before the try, so if this call throws there is no handle and no
            // cleanup runs.
            decimal? lstPrms = Cs_control_amedida_pkg.CREA_LISTA_PARAM(transaccion);

            try
            {
                // An IParam that is none of the three known classes is neither written here nor
                // read back later.
                foreach (IParam param in parametros)
                {
                    if (param is ParamNum)
                    {
                        Cs_control_amedida_pkg.PON_PARAM_NUM(transaccion, lstPrms, param.Nombre, (decimal?)param.Valor);
                    }
                    else if (param is ParamCar)
                    {
                        Cs_control_amedida_pkg.PON_PARAM_CAR(transaccion, lstPrms, param.Nombre, (string)param.Valor);
                    }
                    else if (param is ParamFec)
                    {
                        Cs_control_amedida_pkg.PON_PARAM_FEC(transaccion, lstPrms, param.Nombre, (DateTime?)param.Valor);
                    }
                }

                accion(transaccion, lstPrms);

                // Read-back overwrites every known parameter, inputs included, with what the list
                // holds after the delegate ran; if the delegate throws, this step is skipped.
                foreach (IParam param in parametros)
                {
                    if (param is ParamNum)
                    {
                        param.Valor = Cs_control_amedida_pkg.DAME_PARAM_NUM(transaccion, lstPrms, param.Nombre);
                    }
                    else if (param is ParamCar)
                    {
                        param.Valor = Cs_control_amedida_pkg.DAME_PARAM_CAR(transaccion, lstPrms, param.Nombre);
                    }
                    else if (param is ParamFec)
                    {
                        param.Valor = Cs_control_amedida_pkg.DAME_PARAM_FEC(transaccion, lstPrms, param.Nombre);
                    }
                }
            }
            finally
            {
                // This runs after success and after an exception from the writes, the delegate or
                // the reads, so the list is removed in every case past creation.
                Cs_control_amedida_pkg.BORRA_LISTA_PARAM(transaccion, lstPrms);
            }
        }

        /// <summary>
        /// Follows the same sequence as the void overload, but keeps the delegate's result and
        /// returns it only after outputs are read back and the list is removed.
        /// </summary>
        public static T Ejecutar<T>(IDbTransaction transaccion, FuncListaParametros<T> accion, params IParam[] parametros)
        {
            T retorno;
            decimal? lstPrms = Cs_control_amedida_pkg.CREA_LISTA_PARAM(transaccion);

            try
            {
                foreach (IParam param in parametros)
                {
                    if (param is ParamNum)
                    {
                        Cs_control_amedida_pkg.PON_PARAM_NUM(transaccion, lstPrms, param.Nombre, (decimal?)param.Valor);
                    }
                    else if (param is ParamCar)
                    {
                        Cs_control_amedida_pkg.PON_PARAM_CAR(transaccion, lstPrms, param.Nombre, (string)param.Valor);
                    }
                    else if (param is ParamFec)
                    {
                        Cs_control_amedida_pkg.PON_PARAM_FEC(transaccion, lstPrms, param.Nombre, (DateTime?)param.Valor);
                    }
                }

                retorno = accion(transaccion, lstPrms);

                foreach (IParam param in parametros)
                {
                    if (param is ParamNum)
                    {
                        param.Valor = Cs_control_amedida_pkg.DAME_PARAM_NUM(transaccion, lstPrms, param.Nombre);
                    }
                    else if (param is ParamCar)
                    {
                        param.Valor = Cs_control_amedida_pkg.DAME_PARAM_CAR(transaccion, lstPrms, param.Nombre);
                    }
                    else if (param is ParamFec)
                    {
                        param.Valor = Cs_control_amedida_pkg.DAME_PARAM_FEC(transaccion, lstPrms, param.Nombre);
                    }
                }
            }
            finally
            {
                Cs_control_amedida_pkg.BORRA_LISTA_PARAM(transaccion, lstPrms);
            }

            return retorno;
        }
    }
}
