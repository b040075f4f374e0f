/*
 * Defines the typed parameters that ListaParametros sends to and reads from its list. Param<T>
 * holds a name fixed at construction, a mutable value and a direction flag. ParamNum, ParamBool,
 * ParamCar, ParamFec and ParamRowid fix T and implement IParam, whose object-typed Valor lets
 * ListaParametros hold them in one array and assign outputs without knowing T. Each subclass
 * offers static In, InOut and Out factories; its public constructors are marked Obsolete.
 */
using System;

namespace Dalrazo.Api.Bd
{
    /// <summary>
    /// Flags enum: In (1) and Out (2) combine into 3 for a parameter that is both sent and read
    /// back. ListaParametros tests each bit with a mask, so a value of 0 would be neither sent nor
    /// read.
    /// </summary>
    [Flags]
    public enum DireccionParam
    {
        In = 1,
        Out = 2,
    }

    #region Param
    /// <summary>
    /// Representación de un parámetro
    /// </summary>
    /// <typeparam name="T">Tipo del contenido del parámetro</typeparam>
    public class Param<T>
    {
        /// <summary>
        /// Nombre del parámetro en ListaParametros
        /// </summary>
        public string Nombre { get; private set; }

        /// <summary>
        /// Valor del parámetro
        /// </summary>
        public T Valor { get; set; }

        /// <summary>
        /// Set only in the constructors. ListaParametros reads it to decide whether Valor is
        /// written before the call, read back after it, or both.
        /// </summary>
        public DireccionParam Direccion { get; private set; }

        /// <summary>
        /// The name-only form defaults to Out and leaves Valor at default(T). That is null for
        /// every T the subclasses use: decimal?, bool?, string and DateTime?.
        /// </summary>
        public Param(string p_nombre)
        {
            Nombre = p_nombre;
            Direccion = DireccionParam.Out;
        }

        /// <summary>
        /// Valor stays default(T), so with In a null is what gets sent.
        /// </summary>
        public Param(string p_nombre, DireccionParam p_direccion)
        {
            Nombre = p_nombre;
            Direccion = p_direccion;
        }

        /// <summary>
        /// A supplied value defaults to In | Out (3): the value is sent, then replaced by what the
        /// list holds after the call.
        /// </summary>
        public Param(string p_nombre, T p_valor)
        {
            Nombre = p_nombre;
            Valor = p_valor;
            Direccion = DireccionParam.In | DireccionParam.Out;
        }

        /// <summary>
        /// With an explicit Out alone, the supplied value is never sent and is overwritten after
        /// the call.
        /// </summary>
        public Param(string p_nombre, T p_valor, DireccionParam p_direccion)
        {
            Nombre = p_nombre;
            Valor = p_valor;
            Direccion = p_direccion;
        }
    }
    #endregion

    #region ParamNum
    /// <summary>
    /// Representación de un parámetro numérico (decimal?)
    /// </summary>
    public class ParamNum : Param<decimal?>, IParam
    {
        #region Métodos estáticos

        /// <summary>
        /// The factories always state the direction, so the defaults of the shorter base
        /// constructors never apply through them.
        /// </summary>
        public static ParamNum In(string p_nombre, decimal? p_valor)
        {
            return new ParamNum(p_nombre, p_valor, DireccionParam.In);
        }

        /// <summary>
        /// Direction 3: the value is sent before the call and overwritten after it.
        /// </summary>
        public static ParamNum InOut(string p_nombre, decimal? p_valor)
        {
            return new ParamNum(p_nombre, p_valor, DireccionParam.In | DireccionParam.Out);
        }

        /// <summary>
        /// Takes no value argument; Valor starts as null.
        /// </summary>
        public static ParamNum Out(string p_nombre)
        {
            return new ParamNum(p_nombre, DireccionParam.Out);
        }

        /// <summary>
        /// Delegates to the base name-only constructor, so the direction is Out.
        /// </summary>
        [Obsolete]
        public ParamNum(string p_nombre)
            : base(p_nombre)
        {

        }

        [Obsolete]
        public ParamNum(string p_nombre, DireccionParam p_direccion)
            : base(p_nombre, p_direccion)
        {

        }

        /// <summary>
        /// Gets direction In | Out from the base constructor.
        /// </summary>
        [Obsolete]
        public ParamNum(string p_nombre, decimal? p_valor)
            : base(p_nombre, p_valor)
        {
        }

        [Obsolete]
        public ParamNum(string p_nombre, decimal? p_valor, DireccionParam p_direccion)
            : base(p_nombre, p_valor, p_direccion)
        {
        }

        #endregion

        #region Funciones explícitas

        /// <summary>
        /// Explicit IParam implementation: the getter boxes the decimal? (null gives a null
        /// reference), and the setter unboxes. A boxed decimal or null is accepted. A boxed value
        /// of another type, such as the int 5 instead of 5m, throws InvalidCastException.
        /// </summary>
        object IParam.Valor
        {
            get
            {
                return Valor;
            }

            set
            {
                Valor = (decimal?)value;
            }
        }

        #endregion
    }
    #endregion

    #region ParamBool
    /// <summary>
    /// Representación de un parámetro booleano (bool?)
    /// </summary>
    public class ParamBool : Param<bool?>, IParam
    {
        #region Métodos estáticos

        /// <summary>
        /// Same pattern as ParamNum, for bool? values that ListaParametros routes through
        /// PON_PARAM_BOOL and DAME_PARAM_BOOL.
        /// </summary>
        public static ParamBool In(string p_nombre, bool? p_valor)
        {
            return new ParamBool(p_nombre, p_valor, DireccionParam.In);
        }

        public static ParamBool InOut(string p_nombre, bool? p_valor)
        {
            return new ParamBool(p_nombre, p_valor, DireccionParam.In | DireccionParam.Out);
        }

        public static ParamBool Out(string p_nombre)
        {
            return new ParamBool(p_nombre, DireccionParam.Out);
        }

        [Obsolete]
        public ParamBool(string p_nombre)
            : base(p_nombre)
        {

        }

        [Obsolete]
        public ParamBool(string p_nombre, DireccionParam p_direccion)
            : base(p_nombre, p_direccion)
        {

        }

        [Obsolete]
        public ParamBool(string p_nombre, bool? p_valor)
            : base(p_nombre, p_valor)
        {
        }

        [Obsolete]
        public ParamBool(string p_nombre, bool? p_valor, DireccionParam p_direccion)
            : base(p_nombre, p_valor, p_direccion)
        {
        }

        #endregion

        #region Funciones explícitas

        /// <summary>
        /// Accepts a boxed bool or null; any other boxed type throws InvalidCastException.
        /// </summary>
        object IParam.Valor
        {
            get
            {
                return Valor;
            }

            set
            {
                Valor = (bool?)value;
            }
        }

        #endregion
    }
    #endregion

    #region ParamCar
    /// <summary>
    /// Representación de un parámetro de texto (string)
    /// </summary>
    public class ParamCar : Param<string>, IParam
    {
        #region Métodos estáticos

        /// <summary>
        /// A null string given to In is passed unchanged to PON_PARAM_CAR.
        /// </summary>
        public static ParamCar In(string p_nombre, string p_valor)
        {
            return new ParamCar(p_nombre, p_valor, DireccionParam.In);
        }

        public static ParamCar InOut(string p_nombre, string p_valor)
        {
            return new ParamCar(p_nombre, p_valor, DireccionParam.In | DireccionParam.Out);
        }

        public static ParamCar Out(string p_nombre)
        {
            return new ParamCar(p_nombre, DireccionParam.Out);
        }

        [Obsolete]
        public ParamCar(string p_nombre)
            : base(p_nombre)
        {

        }

        [Obsolete]
        public ParamCar(string p_nombre, DireccionParam p_direccion)
            : base(p_nombre, p_direccion)
        {

        }

        [Obsolete]
        public ParamCar(string p_nombre, string p_valor)
            : base(p_nombre, p_valor)
        {

        }

        [Obsolete]
        public ParamCar(string p_nombre, string p_valor, DireccionParam p_direccion)
            : base(p_nombre, p_valor, p_direccion)
        {

        }
        #endregion

        #region Funciones explícitas

        /// <summary>
        /// For string the cast is a reference conversion: null passes, and any non-string object
        /// throws InvalidCastException.
        /// </summary>
        object IParam.Valor
        {
            get
            {
                return Valor;
            }

            set
            {
                Valor = (string)value;
            }
        }

        #endregion
    }
    #endregion

    #region ParamFec
    /// <summary>
    /// Representación de un parámetro de fecha (DateTime?)
    /// </summary>
    public class ParamFec : Param<DateTime?>, IParam
    {
        #region Métodos estáticos

        /// <summary>
        /// Same factories as ParamNum, for DateTime? values routed through PON_PARAM_FEC and
        /// DAME_PARAM_FEC.
        /// </summary>
        public static ParamFec In(string p_nombre, DateTime? p_valor)
        {
            return new ParamFec(p_nombre, p_valor, DireccionParam.In);
        }

        public static ParamFec InOut(string p_nombre, DateTime? p_valor)
        {
            return new ParamFec(p_nombre, p_valor, DireccionParam.In | DireccionParam.Out);
        }

        public static ParamFec Out(string p_nombre)
        {
            return new ParamFec(p_nombre, DireccionParam.Out);
        }

        [Obsolete]
        public ParamFec(string p_nombre)
            : base(p_nombre)
        {

        }

        [Obsolete]
        public ParamFec(string p_nombre, DireccionParam p_direccion)
            : base(p_nombre, p_direccion)
        {

        }

        [Obsolete]
        public ParamFec(string p_nombre, DateTime? p_valor)
            : base(p_nombre, p_valor)
        {
        }

        [Obsolete]
        public ParamFec(string p_nombre, DateTime? p_valor, DireccionParam p_direccion)
            : base(p_nombre, p_valor, p_direccion)
        {
        }
        #endregion

        #region Funciones explícitas

        /// <summary>
        /// Accepts a boxed DateTime or null; any other boxed type throws InvalidCastException.
        /// </summary>
        object IParam.Valor
        {
            get
            {
                return Valor;
            }

            set
            {
                Valor = (DateTime?)value;
            }
        }

        #endregion
    }
    #endregion

    #region ParamRowid
    /// <summary>
    /// Representación de un parámetro de rowid (string)
    /// </summary>
    public class ParamRowid : Param<string>, IParam
    {
        #region Métodos estáticos
        /// <summary>
        /// Carries a string like ParamCar, but does not derive from it. That separation is what
        /// makes ListaParametros route it to the ROWID setter and getter instead of the CAR ones.
        /// </summary>
        public static ParamRowid In(string p_nombre, string p_valor)
        {
            return new ParamRowid(p_nombre, p_valor, DireccionParam.In);
        }

        public static ParamRowid InOut(string p_nombre, string p_valor)
        {
            return new ParamRowid(p_nombre, p_valor, DireccionParam.In | DireccionParam.Out);
        }

        public static ParamRowid Out(string p_nombre)
        {
            return new ParamRowid(p_nombre, DireccionParam.Out);
        }

        [Obsolete]
        public ParamRowid(string p_nombre)
            : base(p_nombre)
        {

        }

        [Obsolete]
        public ParamRowid(string p_nombre, DireccionParam p_direccion)
            : base(p_nombre, p_direccion)
        {

        }

        [Obsolete]
        public ParamRowid(string p_nombre, string p_valor)
            : base(p_nombre, p_valor)
        {

        }

        [Obsolete]
        public ParamRowid(string p_nombre, string p_valor, DireccionParam p_direccion)
            : base(p_nombre, p_valor, p_direccion)
        {

        }

        #endregion

        #region Funciones explícitas

        /// <summary>
        /// Same reference cast as ParamCar: null passes, and a non-string object throws
        /// InvalidCastException.
        /// </summary>
        object IParam.Valor
        {
            get
            {
                return Valor;
            }

            set
            {
                Valor = (string)value;
            }
        }

        #endregion
    }
    #endregion

    /// <summary>
    /// Non-generic view shared by the five subclasses. Param&lt;T&gt; itself does not implement it,
    /// so a bare Param&lt;T&gt; cannot be passed to ListaParametros.Ejecutar.
    /// </summary>
    public interface IParam
    {
        string Nombre { get; }
        /// <summary>
        /// Object-typed so that one params array can mix value types. Each implementation casts
        /// back to its own type on set.
        /// </summary>
        object Valor { get; set; }
        DireccionParam Direccion { get; }
    }
}
