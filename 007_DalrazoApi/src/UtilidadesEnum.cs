using System;
using System.Linq;

namespace Dalrazo.Api
{
    public static class UtilidadesEnum
    {
        /// <summary>
        /// Busca el valor de un enumerado con el texto indicado.
        ///
        /// Atributo: si el atributo System.Xml.Serialization.XmlEnum está definido en el miembro
        ///   y el texto coincide con la propiedad Name del atributo, retorna ese miembro.
        /// Si no estaba definido el atributo y el texto coincide con el nombre del miembro, retorna miembro.
        ///
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="p_texto"></param>
        /// <returns></returns>
        public static T ObtenerValorEnum<T>(string p_texto)
        {
            T l_resultado = default(T);

            // Sólo miramos enumerados:
            foreach (System.Reflection.FieldInfo l_campo in typeof(T).GetFields())
            {
                // XmlEnum names are checked before member names, so an attribute name wins even
                // when it equals the name of another member.
                foreach (object l_atributo in l_campo.GetCustomAttributes(typeof(System.Xml.Serialization.XmlEnumAttribute), true))
                {
                    // The match is exact and case-sensitive.
                    string l_nombre = (l_atributo as System.Xml.Serialization.XmlEnumAttribute).Name;
                    if (l_nombre != null && l_nombre.Equals(p_texto))
                    {
                        l_resultado = (T)l_campo.GetValue(null);
                        return l_resultado;
                    }
                }
            }

            // Si no se encontró con el atributo ni se determinó que debía ser ignorado el valor:
            if (!String.IsNullOrEmpty(p_texto))
            {
                // Enum.Parse throws for text that matches neither an attribute nor a member name,
                // and for a T that is not an enum.
                l_resultado = (T)Enum.Parse(typeof(T), p_texto);
            }

            return l_resultado;
        }

        public static string ObtenerTextoEnum<T>(T p_enum)
        {
            var l_tipo = p_enum.GetType();
            if (!l_tipo.IsEnum)
            {
                throw new InvalidOperationException("El tipo no es un Enum.");
            }

            foreach (var l_campo in l_tipo.GetFields())
            {
                // Skips the value__ backing field, which is special-named and not a member.
                if (!l_campo.IsSpecialName)
                {
                    var l_valorCampo = (T)l_campo.GetValue(null);
                    // When several members share a value, the first one declared wins.
                    if (p_enum.Equals(l_valorCampo))
                    {
                        string l_texto;

                        var l_atributos = l_campo.GetCustomAttributes(typeof(System.Xml.Serialization.XmlEnumAttribute), false);
                        if (l_atributos.Any())
                        {
                            // Single() enforces that a member carries at most one XmlEnum
                            // attribute.
                            l_texto = l_atributos.Cast<System.Xml.Serialization.XmlEnumAttribute>().Single().Name;
                        }
                        else
                        {
                            l_texto = Enum.GetName(l_tipo, p_enum);
                        }

                        return l_texto;
                    }
                }
            }
            // Reached for numeric values that match no declared member, such as a combination of
            // flags.
            throw new InvalidOperationException("No se ha encontrado valor del enumerado");
        }
    }
}
