using System.IO;
using System.Xml.Serialization;

namespace Torrivia.eEmpresaPyMEKernel.utils
{
    /// <summary>
    /// XML persistence for types that XmlSerializer can handle; the new() constraint matches the
    /// parameterless constructor the serializer needs.
    /// </summary>
    public class ClassToXml
    {
        #region Metodos

        /// <summary>
        /// Metodo genérico que guarda la clase pasada por parametro dentro del archvio xml del path pasado y sobreescribe este archivo.
        /// </summary>
        /// <typeparam name="T">El tipo de la clase que se quiere guardar en el xml. Debe de tener el serializable al principo del encabezado.</typeparam>
        /// <param name="filePath">La ruta física del archivo xml.</param>
        /// <param name="objectToWrite">La clase que desea guradar en el xml.</param>
        /// <param name="append">En caso de ser true el archivo se conservará (si ya existe no se escribe y se lanza IOException), en caso de ser false se sobreescribe.</param>
        public static void WriteToXmlFile<T>(string filePath, T objectToWrite, bool append = false) where T : new()
        {
            TextWriter writer = null;
            try
            {
                var serializer = new XmlSerializer(typeof (T));
                // The serializer is built before the file is opened, so a type that cannot be
                // serialized fails without creating or truncating the file.
                writer = new StreamWriter(new FileStream(filePath, append ? FileMode.CreateNew : FileMode.Create, FileAccess.Write));
                serializer.Serialize(writer, objectToWrite);
            }
            finally
            {
                // Closing in finally releases the file handle even when serialization throws; the
                // file may be left partly written.
                if (writer != null)
                    writer.Close();
            }
        }

        /// <summary>
        /// Leé un objeto serializado en xml y lo guarda como la clase T
        /// </summary>
        /// <typeparam name="T">La clase en la que se convertirá la serialización en xml</typeparam>
        /// <param name="filePath">El path en donde se encuentra el archivo xml</param>
        public static T ReadFromXmlFile<T>(string filePath) where T : new()
        {
            TextReader reader = null;
            try
            {
                var serializer = new XmlSerializer(typeof(T));
                reader = new StreamReader(filePath);
                // A missing file throws FileNotFoundException; nothing returns a default instance.
                return (T)serializer.Deserialize(reader);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
        }
        #endregion
    }
}
