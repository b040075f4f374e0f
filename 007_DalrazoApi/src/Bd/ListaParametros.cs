/*
 * Wraps a caller's database work in a temporary parameter list created inside the given
 * transaction. Each Ejecutar overload creates the list and writes every input-flagged IParam into
 * it through the Cs_lisparam_pkg setter that matches the parameter's concrete class. It then runs
 * the caller's delegate with the list handle and copies every output-flagged entry back into
 * IParam.Valor. The list is deleted in a finally block. Two overloads are marked Obsolete and give
 * the delegate the transaction plus a nullable handle; the other two pass only the unwrapped
 * decimal handle.
 */
using System;
using System.Data;
using System.Linq;

namespace Dalrazo.Api.Bd
{
    #pragma warning disable 0618
    /// <summary>
    /// All four overloads follow the same order: create, fill, run, read back, delete. A parameter
    /// whose class is not ParamNum, ParamCar, ParamFec, ParamRowid or ParamBool matches no branch,
    /// so it is neither sent nor read back.
    /// </summary>
    public static class ListaParametros
    {
        #region Acciones

        /// <summary>
        /// Delegate for the obsolete void overload. It receives the same transaction and the handle
        /// exactly as CREA_LISPARAM returned it, still typed as nullable.
        /// </summary>
        public delegate void AccionListaParametros(IDbTransaction transaccion, decimal? listaParametros);
        /// <summary>
        /// Delegate for the current void overload. It gets only the list handle, so any transaction
        /// it needs must already be held by the caller.
        /// </summary>
        public delegate void AccionEjecutarNuevaListaParametros(decimal p_listaParametros);

        #region Obsoletos

        /// <summary>
        /// This overload uses the handle as returned, without unwrapping it. The same nullable
        /// value goes to every setter, to the delegate and to BORRA_LISPARAM.
        /// </summary>
        [Obsolete]
        public static void Ejecutar(IDbTransaction p_transaccion, AccionListaParametros p_accion, params IParam[] p_parametros)
        {
            // The list is created before the try. If creation throws, the finally block is never
            // entered and no delete is attempted.
            var l_listaParam = Cs_lisparam_pkg.CREA_LISPARAM(p_transaccion, null);

            try
            {
                foreach (var l_param in p_parametros)
                {
                    // Bitwise test on the flags. A parameter built as In (1) or InOut (3) is
                    // written; an Out-only parameter (2) is skipped, so the list has no entry for
                    // it before the delegate runs.
                    if ((l_param.Direccion & DireccionParam.In) == DireccionParam.In)
                    {
                        // Dispatch is by concrete class, and each cast matches that class's own
                        // Valor type. ParamCar and ParamRowid both carry strings but are separate
                        // classes, so they reach different setters.
                        if (l_param is ParamNum)
                        {
                            Cs_lisparam_pkg.PON_PARAM_NUM(p_transaccion, l_listaParam, l_param.Nombre, (decimal?)l_param.Valor, null);
                        }
                        else if (l_param is ParamCar)
                        {
                            Cs_lisparam_pkg.PON_PARAM_CAR(p_transaccion, l_listaParam, l_param.Nombre, (string)l_param.Valor, null);
                        }
                        else if (l_param is ParamFec)
                        {
                            Cs_lisparam_pkg.PON_PARAM_FEC(p_transaccion, l_listaParam, l_param.Nombre, (DateTime?)l_param.Valor, null);
                        }
                        else if (l_param is ParamRowid)
                        {
                            Cs_lisparam_pkg.PON_PARAM_ROWID(p_transaccion, l_listaParam, l_param.Nombre, (string)l_param.Valor, null);
                        }
                        else if (l_param is ParamBool)
                        {
                            Cs_lisparam_pkg.PON_PARAM_BOOL(p_transaccion, l_listaParam, l_param.Nombre, (bool?)l_param.Valor, null);
                        }
                    }
                }

                // Runs after all inputs are written and before any outputs are read. If it throws,
                // the read-back loop is skipped and every IParam keeps the value it had on entry.
                p_accion(p_transaccion, l_listaParam);

                foreach (var l_param in p_parametros)
                {
                    // InOut parameters pass both tests: their Valor is sent first, then
                    // overwritten with what the list holds after the delegate. Out-only parameters
                    // get a value here for the first time.
                    if ((l_param.Direccion & DireccionParam.Out) == DireccionParam.Out)
                    {
                        if (l_param is ParamNum)
                        {
                            // Assigned through IParam.Valor, whose explicit implementation in each
                            // subclass casts the object back to that subclass's type.
                            l_param.Valor = Cs_lisparam_pkg.DAME_PARAM_NUM(p_transaccion, l_listaParam, l_param.Nombre, null);
                        }
                        else if (l_param is ParamCar)
                        {
                            l_param.Valor = Cs_lisparam_pkg.DAME_PARAM_CAR(p_transaccion, l_listaParam, l_param.Nombre, null);
                        }
                        else if (l_param is ParamFec)
                        {
                            l_param.Valor = Cs_lisparam_pkg.DAME_PARAM_FEC(p_transaccion, l_listaParam, l_param.Nombre, null);
                        }
                        else if (l_param is ParamRowid)
                        {
                            l_param.Valor = Cs_lisparam_pkg.DAME_PARAM_ROWID(p_transaccion, l_listaParam, l_param.Nombre, null);
                        }
                        else if (l_param is ParamBool)
                        {
                            l_param.Valor = Cs_lisparam_pkg.DAME_PARAM_BOOL(p_transaccion, l_listaParam, l_param.Nombre, null);
                        }
                    }
                }
            }
            finally
            {
                // Runs on success and on exception, in the same transaction the list was created
                // in, so the list is deleted whether the delegate returns or throws.
                Cs_lisparam_pkg.BORRA_LISPARAM(p_transaccion, l_listaParam, null);
            }
        }

        /// <summary>
        /// Generic delegate for the obsolete overload below. Its result becomes that overload's
        /// return value.
        /// </summary>
        public delegate T FuncListaParametros<T>(IDbTransaction transaccion, decimal? listaParametros);

        /// <summary>
        /// Same steps as the obsolete void overload, except that the delegate's result is kept and
        /// returned.
        /// </summary>
        [Obsolete]
        public static T Ejecutar<T>(IDbTransaction p_transaccion, FuncListaParametros<T> p_accion, params IParam[] p_parametros)
        {
            // Assigned only inside the try. If anything there throws, the exception leaves the
            // method before the return is reached.
            T l_retorno;
            var l_listaParam = Cs_lisparam_pkg.CREA_LISPARAM(p_transaccion, null);

            try
            {
                foreach (var l_param in p_parametros)
                {
                    if ((l_param.Direccion & DireccionParam.In) == DireccionParam.In)
                    {
                        if (l_param is ParamNum)
                        {
                            Cs_lisparam_pkg.PON_PARAM_NUM(p_transaccion, l_listaParam, l_param.Nombre, (decimal?)l_param.Valor, null);
                        }
                        else if (l_param is ParamCar)
                        {
                            Cs_lisparam_pkg.PON_PARAM_CAR(p_transaccion, l_listaParam, l_param.Nombre, (string)l_param.Valor, null);
                        }
                        else if (l_param is ParamFec)
                        {
                            Cs_lisparam_pkg.PON_PARAM_FEC(p_transaccion, l_listaParam, l_param.Nombre, (DateTime?)l_param.Valor, null);
                        }
                        else if (l_param is ParamRowid)
                        {
                            Cs_lisparam_pkg.PON_PARAM_ROWID(p_transaccion, l_listaParam, l_param.Nombre, (string)l_param.Valor, null);
                        }
                        else if (l_param is ParamBool)
                        {
                            Cs_lisparam_pkg.PON_PARAM_BOOL(p_transaccion, l_listaParam, l_param.Nombre, (bool?)l_param.Valor, null);
                        }
                    }
                }

                // The result is stored before the outputs are read back. If reading an output then
                // throws, the stored result is lost with the exception.
                l_retorno = p_accion(p_transaccion, l_listaParam);

                foreach (var l_param in p_parametros)
                {
                    if ((l_param.Direccion & DireccionParam.Out) == DireccionParam.Out)
                    {
                        if (l_param is ParamNum)
                        {
                            l_param.Valor = Cs_lisparam_pkg.DAME_PARAM_NUM(p_transaccion, l_listaParam, l_param.Nombre, null);
                        }
                        else if (l_param is ParamCar)
                        {
                            l_param.Valor = Cs_lisparam_pkg.DAME_PARAM_CAR(p_transaccion, l_listaParam, l_param.Nombre, null);
                        }
                        else if (l_param is ParamFec)
                        {
                            l_param.Valor = Cs_lisparam_pkg.DAME_PARAM_FEC(p_transaccion, l_listaParam, l_param.Nombre, null);
                        }
                        else if (l_param is ParamRowid)
                        {
                            l_param.Valor = Cs_lisparam_pkg.DAME_PARAM_ROWID(p_transaccion, l_listaParam, l_param.Nombre, null);
                        }
                        else if (l_param is ParamBool)
                        {
                            l_param.Valor = Cs_lisparam_pkg.DAME_PARAM_BOOL(p_transaccion, l_listaParam, l_param.Nombre, null);
                        }
                    }
                }
            }
            finally
            {
                Cs_lisparam_pkg.BORRA_LISPARAM(p_transaccion, l_listaParam, null);
            }

            // Reached only after the finally block has deleted the list.
            return l_retorno;
        }
        #endregion

        /// <summary>
        /// Generic delegate for the current overload. Like AccionEjecutarNuevaListaParametros, it
        /// receives only the non-nullable handle.
        /// </summary>
        public delegate T FuncEjecutarNuevaListaParametros<T>(decimal p_listaParametros);

        /// <summary>
        /// Current void overload. It follows the same steps as the obsolete one, but the direction
        /// filter is a LINQ Where instead of an if inside each loop.
        /// </summary>
        public static void Ejecutar(IDbTransaction p_transaccion, AccionEjecutarNuevaListaParametros p_accion, params IParam[] p_parametros)
        {
            // Value unwraps the nullable handle. If CREA_LISPARAM returned null, this throws
            // InvalidOperationException before the try, so the delegate never sees a null handle
            // and no delete is attempted.
            decimal l_listaParam = Cs_lisparam_pkg.CREA_LISPARAM(p_transaccion, null).Value;

            try
            {
                // Where is lazy, so the direction test runs as the loop enumerates. With an empty
                // params array, both loops do nothing and the delegate still runs.
                foreach (IParam l_param in p_parametros.Where(p_parametro => (p_parametro.Direccion & DireccionParam.In) == DireccionParam.In))
                {
                    if (l_param is ParamNum)
                    {
                        Cs_lisparam_pkg.PON_PARAM_NUM(p_transaccion, l_listaParam, l_param.Nombre, (decimal?)l_param.Valor, null);
                    }
                    else if (l_param is ParamCar)
                    {
                        Cs_lisparam_pkg.PON_PARAM_CAR(p_transaccion, l_listaParam, l_param.Nombre, (string)l_param.Valor, null);

                    }
                    else if (l_param is ParamFec)
                    {
                        Cs_lisparam_pkg.PON_PARAM_FEC(p_transaccion, l_listaParam, l_param.Nombre, (DateTime?)l_param.Valor, null);

                    }
                    else if (l_param is ParamRowid)
                    {
                        Cs_lisparam_pkg.PON_PARAM_ROWID(p_transaccion, l_listaParam, l_param.Nombre, (string)l_param.Valor, null);

                    }
                    else if (l_param is ParamBool)
                    {
                        Cs_lisparam_pkg.PON_PARAM_BOOL(p_transaccion, l_listaParam, l_param.Nombre, (bool?)l_param.Valor, null);
                    }
                }

                // The transaction is not passed to the delegate; the delegate must already hold
                // it.
                p_accion(l_listaParam);

                // p_parametros is enumerated again only after the delegate returns. Any Valor
                // change the delegate made to an output-flagged object is overwritten here.
                foreach (IParam l_param in p_parametros.Where(p_parametro => (p_parametro.Direccion & DireccionParam.Out) == DireccionParam.Out))
                {
                    if (l_param is ParamNum)
                    {
                        l_param.Valor = Cs_lisparam_pkg.DAME_PARAM_NUM(p_transaccion, l_listaParam, l_param.Nombre, null);
                    }
                    else if (l_param is ParamCar)
                    {
                        l_param.Valor = Cs_lisparam_pkg.DAME_PARAM_CAR(p_transaccion, l_listaParam, l_param.Nombre, null);
                    }
                    else if (l_param is ParamFec)
                    {
                        l_param.Valor = Cs_lisparam_pkg.DAME_PARAM_FEC(p_transaccion, l_listaParam, l_param.Nombre, null);
                    }
                    else if (l_param is ParamRowid)
                    {
                        l_param.Valor = Cs_lisparam_pkg.DAME_PARAM_ROWID(p_transaccion, l_listaParam, l_param.Nombre, null);
                    }
                    else if (l_param is ParamBool)
                    {
                        l_param.Valor = Cs_lisparam_pkg.DAME_PARAM_BOOL(p_transaccion, l_listaParam, l_param.Nombre, null);
                    }
                }
            }
            finally
            {
                // Deletes the list in the transaction it was created in, on success or failure.
                Cs_lisparam_pkg.BORRA_LISPARAM(p_transaccion, l_listaParam, null);
            }
        }

        /// <summary>
        /// Generic current overload. It returns the delegate's result after inputs are sent,
        /// outputs are read back and the list is deleted.
        /// </summary>
        public static T Ejecutar<T>(IDbTransaction p_transaccion, FuncEjecutarNuevaListaParametros<T> p_accion, params IParam[] p_parametros)
        {
            T l_retorno;
            decimal l_listaParam = Cs_lisparam_pkg.CREA_LISPARAM(p_transaccion, null).Value;

            try
            {
                foreach (IParam p in p_parametros.Where(p_parametro => (p_parametro.Direccion & DireccionParam.In) == DireccionParam.In))
                {
                    if (p is ParamNum)
                    {
                        Cs_lisparam_pkg.PON_PARAM_NUM(p_transaccion, l_listaParam, p.Nombre, (decimal?)p.Valor, null);

                    }
                    else if (p is ParamCar)
                    {
                        Cs_lisparam_pkg.PON_PARAM_CAR(p_transaccion, l_listaParam, p.Nombre, (string)p.Valor, null);

                    }
                    else if (p is ParamFec)
                    {
                        Cs_lisparam_pkg.PON_PARAM_FEC(p_transaccion, l_listaParam, p.Nombre, (DateTime?)p.Valor, null);

                    }
                    else if (p is ParamRowid)
                    {
                        Cs_lisparam_pkg.PON_PARAM_ROWID(p_transaccion, l_listaParam, p.Nombre, (string)p.Valor, null);

                    }
                    else if (p is ParamBool)
                    {
                        Cs_lisparam_pkg.PON_PARAM_BOOL(p_transaccion, l_listaParam, p.Nombre, (bool?)p.Valor, null);
                    }
                }

                // The result is kept in l_retorno and returned only after the finally block has
                // run.
                l_retorno = p_accion(l_listaParam);

                foreach (IParam p in p_parametros.Where(p_parametro => (p_parametro.Direccion & DireccionParam.Out) == DireccionParam.Out))
                {
                    if (p is ParamNum)
                    {
                        p.Valor = Cs_lisparam_pkg.DAME_PARAM_NUM(p_transaccion, l_listaParam, p.Nombre, null);
                    }
                    else if (p is ParamCar)
                    {
                        p.Valor = Cs_lisparam_pkg.DAME_PARAM_CAR(p_transaccion, l_listaParam, p.Nombre, null);
                    }
                    else if (p is ParamFec)
                    {
                        p.Valor = Cs_lisparam_pkg.DAME_PARAM_FEC(p_transaccion, l_listaParam, p.Nombre, null);
                    }
                    else if (p is ParamRowid)
                    {
                        p.Valor = Cs_lisparam_pkg.DAME_PARAM_ROWID(p_transaccion, l_listaParam, p.Nombre, null);
                    }
                    else if (p is ParamBool)
                    {
                        p.Valor = Cs_lisparam_pkg.DAME_PARAM_BOOL(p_transaccion, l_listaParam, p.Nombre, null);
                    }
                }
            }
            finally
            {
                Cs_lisparam_pkg.BORRA_LISPARAM(p_transaccion, l_listaParam, null);
            }

            return l_retorno;
        }
        #endregion
    }
    #pragma warning restore 0618
}
