/*
 * Typed named values for ListaParametros. Param<T> holds a Nombre and a Valor, and the three
 * subclasses fix T to decimal?, string or DateTime?, and also expose Valor as object through
 * IParam.
 */
namespace Dalrazo.Api.RF.Bd
{
    public class Param<T>
    {
        public string Nombre { get; set; }
        public T Valor { get; set; }
        /// <summary>
        /// Valor starts as default(T), which is null for all three subclasses.
        /// </summary>
        public Param(string nombre)
        {
            this.Nombre=nombre;
        }
        public Param(string nombre, T valor)
        {
            this.Nombre=nombre;
            this.Valor=valor;
        }
    }

    public class ParamNum : Param<decimal?>, IParam
    {
        public ParamNum(string nombre):base(nombre)
        {}
        public ParamNum(string nombre, decimal? valor):base(nombre, valor)
        {}

        /// <summary>
        /// ListaParametros reads and writes through this explicit IParam view; the setter casts, so
        /// null is accepted but an object of another type throws InvalidCastException.
        /// </summary>
        object IParam.Valor { 
            get{return Valor;}
            set{Valor=(decimal?)value;}
        }
    }

    public class ParamCar : Param<string>, IParam
    {
        public ParamCar(string nombre):base(nombre)
        {}
        public ParamCar(string nombre, string valor):base(nombre, valor)
        {}

        object IParam.Valor { 
            get{return Valor;}
            set{Valor=(string)value;}
        }
    }

    public class ParamFec : Param<System.DateTime?>, IParam
    {
        public ParamFec(string nombre):base(nombre)
        {}
        public ParamFec(string nombre, System.DateTime? valor):base(nombre, valor)
        {}

        object IParam.Valor { 
            get{return Valor;}
            set{Valor=(System.DateTime?)value;}
        }
    }
}
