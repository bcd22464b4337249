using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Xml.Serialization;

namespace pymeClient.utils
{
    /// <summary>
    /// Utilerías para los catálogos del SAT escritos como enumeraciones: el texto de
    /// DescriptionAttribute y la clave de XmlEnumAttribute de cada valor.
    /// </summary>
    public static class EnumUtils<T> where T : struct
    {
        /// <summary>
        /// Texto de DescriptionAttribute del valor, o su nombre si no tiene.
        /// </summary>
        public static string GetDescription(T value)
        {
            var attribute = GetAttribute<DescriptionAttribute>(value);
            return attribute != null ? attribute.Description : value.ToString();
        }

        /// <summary>
        /// Clave con que el valor se escribe en el XML (XmlEnumAttribute), o su nombre si no tiene.
        /// </summary>
        public static string GetXmlEnumAttributeValueFromEnum(T value)
        {
            var attribute = GetAttribute<XmlEnumAttribute>(value);
            return attribute != null && attribute.Name != null ? attribute.Name : value.ToString();
        }

        /// <summary>
        /// Valor del catálogo cuya clave del XML es la dada, o null si ninguno la tiene.
        /// </summary>
        public static T? FromXmlNameAttributte(string xmlName)
        {
            foreach (T value in Enum.GetValues(typeof(T)))
                if (GetXmlEnumAttributeValueFromEnum(value) == xmlName)
                    return value;
            return null;
        }

        /// <summary>
        /// Lista de pares (valor, descripción) de todos los valores del tipo de enumeración dado.
        /// </summary>
        public static IList ToList(Type type)
        {
            var list = new List<KeyValuePair<Enum, string>>();
            foreach (Enum value in Enum.GetValues(type))
            {
                var field = type.GetField(value.ToString());
                var attribute = field?.GetCustomAttribute<DescriptionAttribute>();
                list.Add(new KeyValuePair<Enum, string>(value, attribute != null ? attribute.Description : value.ToString()));
            }
            return list;
        }

        private static A GetAttribute<A>(T value) where A : Attribute
        {
            var field = typeof(T).GetField(value.ToString());
            return field?.GetCustomAttribute<A>();
        }
    }
}
