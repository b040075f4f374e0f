/*
 * Turns a delegate type into a callable that runs a stored database routine, and builds typed SQL
 * query callables. Crear reads the routine name from the delegate's attribute and gives
 * CrearDelegado a closure over Llamar. The compiled delegate boxes its arguments into an array.
 * Llamar binds each argument as a named command parameter, executes the routine and writes output
 * values back into that array, which the delegate then copies into its ref and out arguments.
 * Convertir and LeerFilas turn returned values and cursors into .NET values or lists, using
 * classes that ClaseDeFila generates for interfaces. The CrearSql overloads wrap CrearConsulta,
 * which turns @name markers into bound parameters.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Reflection.Emit;
using System.Text.RegularExpressions;
using Oracle.ManagedDataAccess.Client;
using Oracle.ManagedDataAccess.Types;

namespace Dalrazo.Api
{
    /// <summary>
    /// Crea, a partir de un tipo delegado, la llamada a la rutina de la base de datos que nombra su
    /// atributo <see cref="NombreAttribute"/>: cada parámetro se enlaza por nombre, con su dirección
    /// (in, out, ref) y el tipo y tamaño de sus atributos; los cursores se leen como filas del tipo
    /// del resultado (clases o interfaces).
    /// </summary>
    public static class Funcion
    {
        /// <summary>
        /// Opciones de una llamada.
        /// </summary>
        public class Config
        {
            /// <summary>
            /// Llamada sin escribir su traza.
            /// </summary>
            public static readonly Config SinTraza = new Config { Traza = false };

            /// <summary>
            /// When true, Llamar writes the routine name and its non-output parameter values to
            /// Trace before executing; a Config created without setting it keeps true.
            /// </summary>
            public bool Traza { get; set; } = true;
        }

        /// <summary>
        /// Name of the parameter that Llamar adds for the routine's result when the delegate's
        /// Invoke does not return void.
        /// </summary>
        private const string c_retorno = "RETURN_VALUE";

        /// <summary>
        /// T must carry NombreAttribute, otherwise InvalidOperationException is thrown here, before
        /// any database work. The connection, routine name, Invoke signature and config are
        /// captured once and reused by every call of the returned delegate; no code here opens the
        /// connection.
        /// </summary>
        public static T Crear<T>(IDbConnection p_conexion, Config p_config = null) where T : class
        {
            var v_tipo = typeof(T);
            var v_nombre = v_tipo.GetCustomAttribute<NombreAttribute>()?.Nombre
                ?? throw new InvalidOperationException($"El delegado {v_tipo.Name} no tiene el atributo Nombre.");
            // Invoke holds the delegate's signature: its parameters give names, directions and
            // types, and its return type decides whether a return-value parameter is bound.
            var v_invoke = v_tipo.GetMethod("Invoke");
            // A null config becomes a fresh Config, so tracing is on by default.
            var v_config = p_config ?? new Config();

            return CrearDelegado<T>(v_invoke, p_args => Llamar(p_conexion, v_nombre, v_invoke, v_config, p_args));
        }

        /// <summary>
        /// Construye un delegado del tipo T que mete sus argumentos en un array, llama a la función
        /// dada y copia de vuelta los parámetros out y ref.
        /// </summary>
        private static T CrearDelegado<T>(MethodInfo p_invoke, Func<object[], object> p_llamada)
        {
            // One lambda parameter per Invoke parameter, keeping by-ref types so the compiled
            // lambda can assign to ref and out arguments.
            var v_parametros = p_invoke.GetParameters().Select(p_par => Expression.Parameter(p_par.ParameterType, p_par.Name)).ToArray();
            var v_args = Expression.Variable(typeof(object[]), "v_args");
            var v_ret = Expression.Variable(typeof(object), "v_ret");
            // The body boxes every argument into an object array in declared order and then
            // invokes the captured callback with it; slot i always belongs to parameter i of
            // Invoke, which Llamar relies on.
            var v_cuerpo = new List<Expression>
            {
                Expression.Assign(v_args, Expression.NewArrayInit(typeof(object), v_parametros.Select(p_par =>
                    (Expression)Expression.Convert(p_par, typeof(object))))),
                Expression.Assign(v_ret, Expression.Invoke(Expression.Constant(p_llamada), v_args))
            };
            // After the call, each by-ref parameter is reassigned from its array slot, because
            // Llamar writes output values into those slots; without this loop, ref and out
            // arguments would keep their input values.
            for (var i = 0; i < v_parametros.Length; i++)
            {
                if (v_parametros[i].IsByRef)
                {
                    v_cuerpo.Add(Expression.Assign(v_parametros[i], Expression.Convert(
                        Expression.ArrayIndex(v_args, Expression.Constant(i)), v_parametros[i].Type)));
                }
            }
            // The last expression of a block is its value, so the converted result becomes the
            // lambda's return; for void delegates nothing is added and the block type is void.
            if (p_invoke.ReturnType != typeof(void))
            {
                v_cuerpo.Add(Expression.Convert(v_ret, p_invoke.ReturnType));
            }
            // The array and the result are variables scoped to the block, so each invocation gets
            // its own array.
            var v_bloque = Expression.Block(p_invoke.ReturnType, new[] { v_args, v_ret }, v_cuerpo);
            // Compilation happens once per Crear call, not once per invocation.
            return Expression.Lambda<T>(v_bloque, v_parametros).Compile();
        }

        /// <summary>
        /// Runs one call of the routine. p_args is the boxed array from CrearDelegado and is both
        /// read for inputs and overwritten with outputs; a new command is created and disposed for
        /// each call.
        /// </summary>
        private static object Llamar(IDbConnection p_conexion, string p_nombre, MethodInfo p_invoke, Config p_config, object[] p_args)
        {
            var v_parametros = p_invoke.GetParameters();
            using (var v_comando = p_conexion.CreateCommand())
            {
                v_comando.CommandType = CommandType.StoredProcedure;
                v_comando.CommandText = p_nombre;
                // The first argument that is an IDbTransaction becomes the command's transaction;
                // null arguments are skipped by OfType, and with none the transaction stays null.
                v_comando.Transaction = p_args.OfType<IDbTransaction>().FirstOrDefault();
                // With BindByName, the Oracle provider matches parameters by name instead of by
                // position, so binding the return value first does not have to match the routine's
                // parameter order.
                if (v_comando is OracleCommand v_oracle) v_oracle.BindByName = true;

                // The return value is bound before the parameters, and the attributes of
                // ReturnParameter give its database type and size.
                var v_retorno = p_invoke.ReturnType == typeof(void)
                    ? null
                    : AñadirParametro(v_comando, c_retorno, p_invoke.ReturnType, p_invoke.ReturnParameter, ParameterDirection.ReturnValue, null);
                // This array is aligned with p_args; its slots stay null for transaction and
                // connection arguments, which configure the command rather than being sent to the
                // routine.
                var v_enlazados = new IDbDataParameter[v_parametros.Length];
                for (var i = 0; i < v_parametros.Length; i++)
                {
                    var v_par = v_parametros[i];
                    // Ref and out parameter types are by-ref (for example int&), so the element
                    // type is used for binding.
                    var v_tipo = v_par.ParameterType.IsByRef ? v_par.ParameterType.GetElementType() : v_par.ParameterType;
                    if (typeof(IDbTransaction).IsAssignableFrom(v_tipo) || typeof(IDbConnection).IsAssignableFrom(v_tipo)) continue;
                    // Out maps to Output, other by-ref parameters map to InputOutput, and all the
                    // rest map to Input. The name is upper-cased, so a delegate parameter p_id
                    // binds as P_ID.
                    var v_direccion = v_par.IsOut ? ParameterDirection.Output
                        : v_par.ParameterType.IsByRef ? ParameterDirection.InputOutput : ParameterDirection.Input;
                    v_enlazados[i] = AñadirParametro(v_comando, v_par.Name.ToUpperInvariant(), v_tipo, v_par, v_direccion, p_args[i]);
                }

                if (p_config.Traza)
                {
                    // Only bound parameters that are not pure Output are listed, so the line looks
                    // like NAME(P_ID=5, P_TEXTO=abc).
                    Trace.WriteLine($"{p_nombre}({string.Join(", ", v_enlazados.Where(p_par => p_par != null && p_par.Direction != ParameterDirection.Output).Select(p_par => $"{p_par.ParameterName}={p_par.Value}"))})");
                }
                // ExecuteNonQuery is used even when cursors come back; their rows are read
                // afterwards from the parameter values by Convertir.
                v_comando.ExecuteNonQuery();

                // Every bound slot that is not Input comes from a by-ref parameter, so
                // GetElementType gives the target type; the converted value is stored back in
                // p_args for the compiled delegate to copy out.
                for (var i = 0; i < v_parametros.Length; i++)
                {
                    if (v_enlazados[i] != null && v_enlazados[i].Direction != ParameterDirection.Input)
                    {
                        p_args[i] = Convertir(v_enlazados[i].Value, v_parametros[i].ParameterType.GetElementType());
                    }
                }
                // Null for void delegates; otherwise the return parameter's value is converted to
                // the declared return type.
                return v_retorno == null ? null : Convertir(v_retorno.Value, p_invoke.ReturnType);
            }
        }

        /// <summary>
        /// Creates a parameter, chooses its database type and size, sets its value and adds it to
        /// the command. p_info may be null, in which case no TipoBdAttribute applies.
        /// </summary>
        private static IDbDataParameter AñadirParametro(IDbCommand p_comando, string p_nombre, Type p_tipo, ParameterInfo p_info, ParameterDirection p_direccion, object p_valor)
        {
            var v_par = p_comando.CreateParameter();
            v_par.ParameterName = p_nombre;
            v_par.Direction = p_direccion;
            var v_atributo = p_info?.GetCustomAttribute<TipoBdAttribute>();
            // Nullable types are unwrapped, so int? binds like int.
            var v_tipo = Nullable.GetUnderlyingType(p_tipo) ?? p_tipo;
            if (v_par is OracleParameter v_oracle)
            {
                // The checks run in this order. First, enumerable row types become a cursor. Next,
                // an attribute on the parameter decides. Only without an attribute does the .NET
                // type decide: string becomes Varchar2, DateTime becomes Date, bool becomes
                // Boolean, byte[] becomes Blob, and anything else becomes Decimal.
                v_oracle.OracleDbType =
                    EsFilas(p_tipo) ? OracleDbType.RefCursor
                    : v_atributo is VARCHAR2Attribute || v_atributo is ROWIDAttribute ? OracleDbType.Varchar2
                    : v_atributo is DATEAttribute ? OracleDbType.Date
                    : v_atributo is BOOLEANAttribute ? OracleDbType.Boolean
                    : v_atributo is NUMBERAttribute ? OracleDbType.Decimal
                    : v_tipo == typeof(string) ? OracleDbType.Varchar2
                    : v_tipo == typeof(DateTime) ? OracleDbType.Date
                    : v_tipo == typeof(bool) ? OracleDbType.Boolean
                    : v_tipo == typeof(byte[]) ? OracleDbType.Blob
                    : OracleDbType.Decimal;
            }
            // Precision and scale are set only when a NUMBER attribute gives a positive precision;
            // the scale is then copied as given.
            if (v_atributo is NUMBERAttribute v_numero && v_numero.Precision > 0)
            {
                v_par.Precision = v_numero.Precision;
                v_par.Scale = v_numero.Escala;
            }
            // An attribute size above zero wins; otherwise every string parameter, input or
            // output, gets size 4000, and other types keep the provider's default.
            if (v_atributo != null && v_atributo.Tamaño > 0) v_par.Size = v_atributo.Tamaño;
            else if (v_tipo == typeof(string)) v_par.Size = 4000;
            // A null value is sent as DBNull.Value.
            v_par.Value = p_valor ?? DBNull.Value;
            p_comando.Parameters.Add(v_par);
            return v_par;
        }

        /// <summary>
        /// string and byte[] are enumerable but count as single values; any other IEnumerable, such
        /// as List&lt;T&gt;, T[] or IEnumerable&lt;T&gt;, counts as rows.
        /// </summary>
        private static bool EsFilas(Type p_tipo)
        {
            return p_tipo != typeof(string) && p_tipo != typeof(byte[]) && typeof(IEnumerable).IsAssignableFrom(p_tipo);
        }

        /// <summary>
        /// Convierte un valor leído de la base de datos al tipo .NET pedido; un cursor se lee
        /// entero como lista de filas.
        /// </summary>
        public static object Convertir(object p_valor, Type p_tipo)
        {
            // A ref cursor is read through its own data reader, which is disposed once every row
            // has been read.
            if (p_valor is OracleRefCursor v_cursor)
            {
                using (var v_lector = v_cursor.GetDataReader()) return LeerFilas(v_lector, p_tipo);
            }
            if (p_valor is IDataReader v_filas)
            {
                // A plain reader is also disposed after all its rows are read, so the caller
                // cannot use it afterwards.
                using (v_filas) return LeerFilas(v_filas, p_tipo);
            }
            // Null or DBNull becomes an empty list or array for row types, the default value (0,
            // false, DateTime.MinValue) for non-nullable value types, and null otherwise.
            if (p_valor == null || p_valor is DBNull)
            {
                return EsFilas(p_tipo) ? LeerFilas(null, p_tipo)
                    : p_tipo.IsValueType && Nullable.GetUnderlyingType(p_tipo) == null ? Activator.CreateInstance(p_tipo) : null;
            }
            var v_tipo = Nullable.GetUnderlyingType(p_tipo) ?? p_tipo;
            // A value that already has the target type, after Nullable is unwrapped, is returned
            // unchanged.
            if (v_tipo.IsInstanceOfType(p_valor)) return p_valor;
            // For text converted to bool, "S", "1" and "true" in any casing give true; anything
            // else, including "N" and "0", gives false.
            if (v_tipo == typeof(bool) && p_valor is string v_texto) return v_texto == "S" || v_texto == "1" || bool.TryParse(v_texto, out var v_bool) && v_bool;
            if (v_tipo.IsEnum) return Enum.ToObject(v_tipo, p_valor);
            // All other cases go through Convert.ChangeType with the invariant culture; for
            // example, the decimal 5 becomes the int 5, and the text "1.5" becomes the double 1.5.
            return Convert.ChangeType(p_valor, v_tipo, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Lee todas las filas de un lector como el tipo de elemento de p_tipo (IEnumerable&lt;T&gt;):
        /// registros, clases con propiedades de nombre de columna, interfaces o valores sueltos.
        /// </summary>
        private static object LeerFilas(IDataReader p_lector, Type p_tipo)
        {
            // The element type is the array element for T[], the first generic argument for
            // generic types such as List<T> or IEnumerable<T>, and IDataRecord otherwise.
            var v_elemento = p_tipo.IsArray ? p_tipo.GetElementType()
                : p_tipo.IsGenericType ? p_tipo.GetGenericArguments()[0] : typeof(IDataRecord);
            // Rows are collected in a List of the element type; a null reader leaves it empty.
            var v_lista = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(v_elemento));
            if (p_lector != null)
            {
                if (v_elemento == typeof(IDataRecord))
                {
                    var v_registros = new DbEnumerator(p_lector);
                    while (v_registros.MoveNext()) v_lista.Add(v_registros.Current);
                }
                else
                {
                    // An interface element type is replaced by a generated class that implements
                    // it.
                    var v_clase = v_elemento.IsInterface ? ClaseDeFila(v_elemento) : v_elemento;
                    // Strings and value types are read as single values from column 0 of each row,
                    // and other columns are ignored.
                    var v_simple = v_clase == typeof(string) || v_clase.IsValueType;
                    while (p_lector.Read())
                    {
                        if (v_simple)
                        {
                            v_lista.Add(Convertir(p_lector.GetValue(0), v_elemento));
                            continue;
                        }
                        // The row class needs a public parameterless constructor. Each column is
                        // matched by name ignoring case, so a column named EMP_COD fills the
                        // property Emp_Cod.
                        var v_fila = Activator.CreateInstance(v_clase);
                        for (var i = 0; i < p_lector.FieldCount; i++)
                        {
                            var v_propiedad = v_clase.GetProperty(p_lector.GetName(i), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                            // A writable property wins; if the property is missing or read-only, a
                            // public field of the same name is tried, and a column that matches
                            // neither is skipped.
                            if (v_propiedad?.CanWrite == true)
                            {
                                v_propiedad.SetValue(v_fila, Convertir(p_lector.GetValue(i), v_propiedad.PropertyType));
                                continue;
                            }
                            var v_campo = v_clase.GetField(p_lector.GetName(i), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                            v_campo?.SetValue(v_fila, Convertir(p_lector.GetValue(i), v_campo.FieldType));
                        }
                        v_lista.Add(v_fila);
                    }
                }
            }
            // For non-array types the List itself is returned, which satisfies List<T>, IList<T>,
            // IEnumerable<T> and plain IEnumerable; for arrays the rows are copied into a new
            // array of the exact length.
            if (!p_tipo.IsArray) return v_lista;
            var v_array = Array.CreateInstance(v_elemento, v_lista.Count);
            v_lista.CopyTo(v_array, 0);
            return v_array;
        }

        /// <summary>
        /// Cache of one generated class per interface, shared by all threads for the life of the
        /// process.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, Type> s_clasesDeFila = new ConcurrentDictionary<Type, Type>();

        /// <summary>
        /// The dynamic assembly and module are created on first use; with AssemblyBuilderAccess.Run
        /// they exist only in memory.
        /// </summary>
        private static readonly Lazy<ModuleBuilder> s_modulo = new Lazy<ModuleBuilder>(() =>
            AssemblyBuilder.DefineDynamicAssembly(new AssemblyName("Dalrazo.Api.Filas"), AssemblyBuilderAccess.Run).DefineDynamicModule("Filas"));

        /// <summary>
        /// Crea en tiempo de ejecución una clase que implementa la interfaz de fila, con una
        /// propiedad de lectura y escritura por cada propiedad de la interfaz.
        /// </summary>
        private static Type ClaseDeFila(Type p_interfaz)
        {
            return s_clasesDeFila.GetOrAdd(p_interfaz, p_tipo =>
            {
                // The lock makes uses of the shared ModuleBuilder run one at a time.
                lock (s_modulo)
                {
                    // The class name is the interface's full name with dots and plus signs
                    // replaced by underscores, so A.B+IFila becomes Fila_A_B_IFila.
                    var v_clase = s_modulo.Value.DefineType($"Fila_{p_tipo.FullName.Replace('.', '_').Replace('+', '_')}", TypeAttributes.Public | TypeAttributes.Class, typeof(object), new[] { p_tipo });
                    // Takes the properties of the interface and of every interface it inherits;
                    // grouping by name keeps the first, so a name declared twice gets a single
                    // property.
                    var v_propiedades = new[] { p_tipo }.Concat(p_tipo.GetInterfaces()).SelectMany(p_int => p_int.GetProperties());
                    foreach (var v_propiedad in v_propiedades.GroupBy(p_prop => p_prop.Name).Select(p_grupo => p_grupo.First()))
                    {
                        // Each property is stored in a private field named with a leading
                        // underscore and gets a getter and a setter written in IL.
                        var v_campo = v_clase.DefineField("_" + v_propiedad.Name, v_propiedad.PropertyType, FieldAttributes.Private);
                        var v_prop = v_clase.DefineProperty(v_propiedad.Name, System.Reflection.PropertyAttributes.None, v_propiedad.PropertyType, null);
                        const MethodAttributes c_atributos = MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.SpecialName;
                        var v_get = v_clase.DefineMethod("get_" + v_propiedad.Name, c_atributos, v_propiedad.PropertyType, Type.EmptyTypes);
                        var v_il = v_get.GetILGenerator();
                        v_il.Emit(OpCodes.Ldarg_0);
                        v_il.Emit(OpCodes.Ldfld, v_campo);
                        v_il.Emit(OpCodes.Ret);
                        v_prop.SetGetMethod(v_get);
                        // The getter is mapped to the getter of each interface that declares the
                        // property, so one property serves a name inherited from several
                        // interfaces.
                        foreach (var v_interfaz in new[] { p_tipo }.Concat(p_tipo.GetInterfaces()))
                        {
                            var v_getInterfaz = v_interfaz.GetProperty(v_propiedad.Name)?.GetGetMethod();
                            if (v_getInterfaz != null) v_clase.DefineMethodOverride(v_get, v_getInterfaz);
                        }
                        // The setter is public, so LeerFilas can fill the property by reflection
                        // even when the interface exposes only a getter.
                        var v_set = v_clase.DefineMethod("set_" + v_propiedad.Name, c_atributos, null, new[] { v_propiedad.PropertyType });
                        v_il = v_set.GetILGenerator();
                        v_il.Emit(OpCodes.Ldarg_0);
                        v_il.Emit(OpCodes.Ldarg_1);
                        v_il.Emit(OpCodes.Stfld, v_campo);
                        v_il.Emit(OpCodes.Ret);
                        v_prop.SetSetMethod(v_set);
                    }
                    // CreateType completes the class, and GetOrAdd stores it for later lookups.
                    return v_clase.CreateType();
                }
            });
        }

        /// <summary>
        /// Crea la llamada a una consulta SQL: el texto sale de p_sql con los valores de la llamada,
        /// y cada "@nombre" de un parámetro de p_sql se enlaza como parámetro de la consulta.
        /// </summary>
        private static Func<IDbTransaction, object[], TResultado> CrearConsulta<TResultado>(IDbConnection p_conexion, Delegate p_sql)
        {
            // The parameter names of the SQL-building delegate, in order, so value i of a call
            // belongs to name i.
            var v_nombres = p_sql.Method.GetParameters().Select(p_par => p_par.Name).ToArray();
            return (p_transaccion, p_valores) =>
            {
                // The SQL text is rebuilt on every call by invoking p_sql with that call's values.
                var v_texto = (string)p_sql.DynamicInvoke(p_valores);
                using (var v_comando = p_conexion.CreateCommand())
                {
                    v_comando.Transaction = p_transaccion;
                    v_comando.CommandType = CommandType.Text;
                    if (v_comando is OracleCommand v_oracle) v_oracle.BindByName = true;
                    // Each @word that matches one of those names exactly, case included, becomes
                    // the bind marker :name, and its value is bound once even if the marker
                    // repeats; any other @word is left as written. For example, with parameter
                    // p_id = 7, "where id = @p_id" runs as "where id = :p_id", with p_id bound to
                    // 7.
                    v_comando.CommandText = Regex.Replace(v_texto, @"@(\w+)", p_marca =>
                    {
                        var i = Array.IndexOf(v_nombres, p_marca.Groups[1].Value);
                        if (i < 0) return p_marca.Value;
                        if (!v_comando.Parameters.Contains(v_nombres[i]))
                        {
                            var v_par = v_comando.CreateParameter();
                            v_par.ParameterName = v_nombres[i];
                            v_par.Value = p_valores[i] ?? DBNull.Value;
                            v_comando.Parameters.Add(v_par);
                        }
                        return ":" + v_nombres[i];
                    });
                    // The whole result is read into a list or array before the reader and command
                    // are disposed.
                    using (var v_lector = v_comando.ExecuteReader())
                    {
                        return (TResultado)LeerFilas(v_lector, typeof(TResultado));
                    }
                }
            };
        }

        public static Func<IDbTransaction, TResultado> CrearSql<TResultado>(IDbConnection p_conexion, Func<string> p_sql)
        {
            var v_consulta = CrearConsulta<TResultado>(p_conexion, p_sql);
            // With no values, the SQL delegate is invoked with an empty array; the transaction may
            // be null.
            return p_transaccion => v_consulta(p_transaccion, new object[0]);
        }

        public static Func<IDbTransaction, T1, TResultado> CrearSql<TResultado, T1>(IDbConnection p_conexion, Func<T1, string> p_sql)
        {
            var v_consulta = CrearConsulta<TResultado>(p_conexion, p_sql);
            // Each overload packs its values into an array in declared order, matching the order
            // of the SQL delegate's parameter names.
            return (p_transaccion, p_1) => v_consulta(p_transaccion, new object[] { p_1 });
        }

        public static Func<IDbTransaction, T1, T2, TResultado> CrearSql<TResultado, T1, T2>(IDbConnection p_conexion, Func<T1, T2, string> p_sql)
        {
            var v_consulta = CrearConsulta<TResultado>(p_conexion, p_sql);
            return (p_transaccion, p_1, p_2) => v_consulta(p_transaccion, new object[] { p_1, p_2 });
        }

        public static Func<IDbTransaction, T1, T2, T3, TResultado> CrearSql<TResultado, T1, T2, T3>(IDbConnection p_conexion, Func<T1, T2, T3, string> p_sql)
        {
            var v_consulta = CrearConsulta<TResultado>(p_conexion, p_sql);
            return (p_transaccion, p_1, p_2, p_3) => v_consulta(p_transaccion, new object[] { p_1, p_2, p_3 });
        }

        public static Func<IDbTransaction, T1, T2, T3, T4, TResultado> CrearSql<TResultado, T1, T2, T3, T4>(IDbConnection p_conexion, Func<T1, T2, T3, T4, string> p_sql)
        {
            var v_consulta = CrearConsulta<TResultado>(p_conexion, p_sql);
            return (p_transaccion, p_1, p_2, p_3, p_4) => v_consulta(p_transaccion, new object[] { p_1, p_2, p_3, p_4 });
        }

        public static Func<IDbTransaction, T1, T2, T3, T4, T5, TResultado> CrearSql<TResultado, T1, T2, T3, T4, T5>(IDbConnection p_conexion, Func<T1, T2, T3, T4, T5, string> p_sql)
        {
            var v_consulta = CrearConsulta<TResultado>(p_conexion, p_sql);
            return (p_transaccion, p_1, p_2, p_3, p_4, p_5) => v_consulta(p_transaccion, new object[] { p_1, p_2, p_3, p_4, p_5 });
        }
    }
}
