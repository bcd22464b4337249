/*
 * Binds each serialized type name to a type, first within the executing assembly and then within
 * the assembly named in the stream. It throws SerializationException unless the result passes an
 * allow-list check. The check recurses into array elements and generic arguments, rejects
 * delegates, and accepts every type from the executing assembly. From the core library it accepts
 * only primitives, enums, a few value types, string and collection types.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;

namespace pymeClient.utils
{
    public sealed class PreMergeToMergedDeserializationBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type tipoDeserializar = null;
            // Resolver el tipo contra el ensamblado en ejecución.
            string ensambladoActual = Assembly.GetExecutingAssembly().FullName;
            tipoDeserializar = Type.GetType(String.Format("{0}, {1}", typeName, ensambladoActual));
            // Los tipos del sistema se resuelven contra su propio ensamblado.
            if (tipoDeserializar == null)
                tipoDeserializar = Type.GetType(String.Format("{0}, {1}", typeName, assemblyName));
            // The null test comes first so EsTipoPermitido never receives null.
            if (tipoDeserializar == null || !EsTipoPermitido(tipoDeserializar))
                throw new SerializationException("Tipo no permitido en el archivo de configuración: " + typeName);
            return tipoDeserializar;
        }

        private static bool EsTipoPermitido(Type tipo)
        {
            if (tipo.IsArray)
                return EsTipoPermitido(tipo.GetElementType());
            // For example, List<int> passes only if int and List<> both pass. List<> passes
            // because of its collections namespace.
            if (tipo.IsGenericType && !tipo.IsGenericTypeDefinition)
            {
                foreach (Type argumento in tipo.GetGenericArguments())
                    if (!EsTipoPermitido(argumento)) return false;
                return EsTipoPermitido(tipo.GetGenericTypeDefinition());
            }
            // Delegates are rejected before the executing-assembly rule, so even local delegate
            // types fail.
            if (typeof(Delegate).IsAssignableFrom(tipo))
                return false;
            if (tipo.Assembly == Assembly.GetExecutingAssembly())
                return true;
            if (tipo.Assembly != typeof(object).Assembly)
                return false;
            // Nullable<> is listed so the definition reached by a type such as int? is accepted.
            return tipo.IsPrimitive || tipo.IsEnum || tipo == typeof(string) || tipo == typeof(decimal) ||
                   tipo == typeof(DateTime) || tipo == typeof(TimeSpan) || tipo == typeof(DateTimeOffset) ||
                   tipo == typeof(Guid) || tipo == typeof(Nullable<>) ||
                   tipo.Namespace == "System.Collections.Generic" || tipo.Namespace == "System.Collections";
        }
    }
}
