using System;

namespace Dalrazo.Api
{
    /// <summary>
    /// Nombre del procedimiento o función de la base de datos (PAQUETE.RUTINA) al que llama un delegado.
    /// </summary>
    [AttributeUsage(AttributeTargets.Delegate)]
    public class NombreAttribute : Attribute
    {
        public string Nombre { get; }

        public NombreAttribute(string p_nombre) { Nombre = p_nombre; }
    }

    /// <summary>
    /// Tipo de la base de datos de un parámetro o del valor devuelto.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public abstract class TipoBdAttribute : Attribute
    {
        public int Tamaño { get; protected set; }
    }

    public class VARCHAR2Attribute : TipoBdAttribute
    {
        public VARCHAR2Attribute() : this(4000) { }

        public VARCHAR2Attribute(int p_tamaño) { Tamaño = p_tamaño; }
    }

    public class NUMBERAttribute : TipoBdAttribute
    {
        public byte Precision { get; }

        public byte Escala { get; }

        public NUMBERAttribute() { }

        public NUMBERAttribute(byte precision, byte scale = 0)
        {
            Precision = precision;
            Escala = scale;
        }
    }

    public class DATEAttribute : TipoBdAttribute { }

    public class ROWIDAttribute : TipoBdAttribute
    {
        public ROWIDAttribute() { Tamaño = 18; }
    }

    public class BOOLEANAttribute : TipoBdAttribute { }
}
