/*
 * Converts between enum values and text, preferring the name given by an XmlEnumAttribute and
 * falling back to the member name.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;

namespace Dalrazo.Api.RF
{
	public static class UtilidadesEnum
	{
		/// <summary>
		/// Text must equal an attribute name exactly, case included. Otherwise Enum.Parse reads a
		/// member name or a numeric string and throws ArgumentException for unknown text, while
		/// null or "" returns the zero value.
		/// </summary>
		public static T ObtenerValorEnum<T>(string p_texto)
		{
			T returnValue = default(T);
			var v_campos = typeof(T).GetFields();
			foreach (FieldInfo field in v_campos)
				foreach (XmlEnumAttribute attribute in field.GetCustomAttributes(typeof(XmlEnumAttribute), true))
					if (attribute.Name.Equals(p_texto))
					{
						returnValue = (T)field.GetValue(null);
						return returnValue;
					}
			if (!string.IsNullOrEmpty(p_texto))
				returnValue = (T)Enum.Parse(typeof(T), p_texto);
			return returnValue;
		}

		public static string ObtenerTextoEnum<T>(T p_enum)
		{
			Type enumType = p_enum.GetType();
			if (!enumType.IsEnum)
				throw new InvalidOperationException("El tipo no es un Enum.");
			// IsSpecialName skips the value__ field, which is not a member. When two members share
			// a value, the first one declared supplies the text.
			foreach (FieldInfo field in enumType.GetFields())
				if (!field.IsSpecialName)
				{
					T val = (T)field.GetValue(null);
					if (object.Equals(p_enum, val))
						return
							field.GetCustomAttributes(typeof(XmlEnumAttribute), false) is object[] y
							&& y.Any()
							? y.Cast<XmlEnumAttribute>().Single().Name
							: Enum.GetName(enumType, p_enum);
				}
			throw new InvalidOperationException("No se ha encontrado valor del enumerado");
		}
	}
}
