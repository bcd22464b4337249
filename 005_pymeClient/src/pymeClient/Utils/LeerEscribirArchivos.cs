/*
 * Reads and writes client files: raw bytes, text lines, and the DatosConfiguracion settings object
 * in binary, encrypted and JSON forms. Writers serialize with BinaryFormatter. EncryptFile then
 * swaps the plain file for a CodeCrypt-encrypted copy, passing through a GUID-named .swap file in
 * the same folder. The file reader for configuration first probes with IsEncryptFile and decrypts
 * to a .swap copy when the probe succeeds. It then deserializes through
 * PreMergeToMergedDeserializationBinder and encrypts any plain source it read. Most methods report
 * or swallow errors and return null or false instead of throwing.
 */
using entities.orm.empresarial;
using iCrypto;
using brateVex.utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using pymeClient.entities.orm.essentials;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

namespace pymeClient.utils
{
    public class LeerEscribirArchivos
    {
        /// <summary>
        /// Returns the whole file as bytes. The catch is empty and buff keeps its initial null, so
        /// any failure to open or read gives null.
        /// </summary>
        public static byte[] ReadByteArrayFromFile(String fileName)
        {
            byte[] buff = null;
            FileStream fs = null;
            try
            {
                // Abrir un flujo (Stream)para lectura con el path indicado.
                fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                // Abrir un flujo binario para lectura.
                BinaryReader br = new BinaryReader(fs);
                // Calcular el tamaño del archivo y guardarlo en Bytes.
                long numBytes = new FileInfo(fileName).Length;
                // Leer los Bytes del archivo y los guarda en el byte
                // array que regresa el método.
                buff = br.ReadBytes((int)numBytes);
            }
            catch (Exception)
            {
                // Regresa null si se produce un error.
            }
            finally
            {
                // The BinaryReader wraps fs, so closing fs here releases the file handle on both
                // the success and the failure path.
                if (fs != null) fs.Close();
            }
            // Regresa un byte array.
            return buff;
        }

        /// <summary>
        /// Reads from the stream's current position, asking for fs.Length bytes, so a stream not at
        /// position 0 yields only the remaining bytes. The caller owns fs and it stays open. Errors
        /// are rethrown rather than turned into null.
        /// </summary>
        public static byte[] ReadByteArrayFromFile(FileStream fs)
        {
            byte[] buff = null;
            try
            {
                BinaryReader br = new BinaryReader(fs);
                long numBytes = fs.Length;
                buff = br.ReadBytes((int)numBytes);
            }
            catch (Exception e)
            {
                throw e;
            }
            return buff;
        }

        /// <summary>
        /// Creates or truncates the file, writes the bytes, then starts a process on the file name.
        /// It returns true as soon as writing succeeded, even if starting the process then throws,
        /// because guardado is set first.
        /// </summary>
        public static System.Boolean WriteFile(string nombreArchivo, byte[] contenido)
        {
            FileStream fs; // Para manejar el flujo de datos.
            System.Boolean guardado = false; // Regresa true si el archivo se guarda.
            try
            {
                fs = new FileStream(nombreArchivo, FileMode.Create); // Crear el archivo.
                BinaryWriter bw = new BinaryWriter(fs); // Abrir el flujo para escribir usando el flujo binario.
                bw.Write(contenido); // Guardar el archivo usando Write().
                // Closing the writer also closes fs and flushes the bytes, which must happen
                // before the process below opens the file.
                bw.Close(); // Cerrar el flujo.
                guardado = true; // Regresar true porque todo está correcto.
                System.Diagnostics.Process proceso = new System.Diagnostics.Process();
                proceso.StartInfo.FileName = nombreArchivo;
                proceso.Start();
            }
            catch (Exception)
            {
            }
            return guardado;
        }

        /// <summary>
        /// Same as the two-argument overload, except the process is started only when abrirArchivo
        /// is true.
        /// </summary>
        public static System.Boolean WriteFile(string nombreArchivo, byte[] contenido, bool abrirArchivo)
        {
            FileStream fs; // Para manejar el flujo de datos.
            System.Boolean guardado = false; // Regresa true si el archivo se guarda.
            try
            {
                fs = new FileStream(nombreArchivo, FileMode.Create); // Crear el archivo.
                BinaryWriter bw = new BinaryWriter(fs); // Abrir el flujo para escribir usando el flujo binario.
                bw.Write(contenido); // Guardar el archivo usando Write().
                bw.Close(); // Cerrar el flujo.
                guardado = true; // Regresar true porque todo está correcto.
                if (abrirArchivo)
                {
                    System.Diagnostics.Process proceso = new System.Diagnostics.Process();
                    proceso.StartInfo.FileName = nombreArchivo;
                    proceso.Start();
                }
            }
            catch (Exception)
            {
            }
            return guardado;
        }

        /// <summary>
        /// Passes each line through MD5.Cifrar and writes each result with BinaryWriter.Write. The
        /// results go back to back with the writer's binary encoding and no line separators. An
        /// empty list yields an empty file and still returns true.
        /// </summary>
        public static System.Boolean WriteFile(string pathNombre, List<string> contenido)
        {
            bool guardado = false; // Regresa true si el archivo se guarda.
            try
            {
                FileStream fileStream = new FileStream(pathNombre, FileMode.Create,
                    FileAccess.Write); // Crear el archivo.
                BinaryWriter binaryWriter = new BinaryWriter(fileStream); // Abrir el flujo para escribir usando el flujo binario.
                foreach (var contenidoLinea in contenido)
                    binaryWriter.Write(MD5.Cifrar(contenidoLinea)); // Guardar el archivo usando Write().
                binaryWriter.Close(); // Cerrar el flujo.
                // The writer's Close has already closed fileStream, and closing it again has no
                // further effect.
                fileStream.Close(); // Cerrar el flujo.
                guardado = true; // Regresar true porque todo está correcto.
            }
            catch (Exception)
            {
                Console.WriteLine("Error");
            }
            return guardado;
        }

        /// <summary>
        /// Writes each line plus a line break as UTF-8, which through Encoding.UTF8 includes a byte
        /// order mark. Success is judged only by the file existing afterwards.
        /// </summary>
        public static System.Boolean WriteFileTxt(string pathNombre, List<string> contenido)
        {
            bool guardado = false; // Regresa true si el archivo se guarda.
            try
            {
                File.WriteAllLines(pathNombre, contenido, System.Text.Encoding.UTF8);
                guardado = File.Exists(pathNombre);
            }
            catch (Exception)
            {
                Console.WriteLine("Error");
            }
            return guardado;
        }

        /// <summary>
        /// Unless isExport is set, the output always lands in the executable's folder under the
        /// same file name. For example, D:\x\config.dat becomes the executable path plus
        /// config.dat. The file is encrypted in place by default. Errors go to ExceptionUtilKernel
        /// and give false.
        /// </summary>
        public static bool SerializaDatosConfiguracion(string pathNombre, DatosConfiguracion configuracion, bool isExport = false, bool encrypt = true)
        {
            bool guardado = false;
            try
            {
                var file = new FileInfo(pathNombre);
                string xfilenameout = string.Empty;
                // A backslash is appended and case is ignored so the folder matches the executable
                // path in the same form used just below, where file.Name is appended to it
                // directly.
                if ((file.DirectoryName + "\\").ToLower() != EmpresaSingleton.GetAbsoluteExecutablePath().ToLower() && !isExport)
                    xfilenameout = EmpresaSingleton.GetAbsoluteExecutablePath() + file.Name;
                else
                    xfilenameout = pathNombre;
                var formatter = new BinaryFormatter();
                FileStream fileStream = new FileStream(xfilenameout, FileMode.OpenOrCreate, FileAccess.Write); // Crear el archivo.
                formatter.Serialize(fileStream, configuracion);
                // The stream must be closed before EncryptFile, which reads the file and replaces
                // it with an encrypted copy.
                fileStream.Close();
                // This password is the same one DeserializarDatosConfiguracion(string) uses to
                // probe and decrypt, so writer and reader must keep using the same value.
                if (encrypt) EncryptFile(xfilenameout, EmpresaSingleton.PasswordConfiguracion);
                guardado = true;
            }
            catch (Exception ex)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            return guardado;
        }

        /// <summary>
        /// Serializes any object to an in-memory byte array with no encryption. On failure the
        /// error is reported and null is returned.
        /// </summary>
        public static byte[] SerializaDatosConfiguracion<T>(T configuracion) where T : class
        {
            byte[] configBytes = null;
            try
            {
                using (var memoryStrem = new MemoryStream())
                {
                    var formatter = new BinaryFormatter();
                    formatter.Serialize(memoryStrem, configuracion);
                    configBytes = memoryStrem.ToArray();
                    memoryStrem.Close();
                }
            }
            catch (Exception e)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            return configBytes;
        }

        /// <summary>
        /// Creates or overwrites the file with the object as JSON using default serializer
        /// settings. It returns false when creation or serialization throws.
        /// </summary>
        public static bool SerializaJson<T>(string fileName, T configuracion)
        {
            bool guardado = false;
            try
            {
                using (StreamWriter file = File.CreateText(fileName))
                {
                    var ser = new JsonSerializer();
                    ser.Serialize(file, configuracion);
                    guardado = true;
                    file.Close();
                }
            }
            catch (Exception e)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            return guardado;
        }

        /// <summary>
        /// Builds a DatosConfiguracion from the arguments plus fixed defaults and serializes it.
        /// With a null or empty pathFileMake it returns the plain bytes. Otherwise it writes an
        /// encrypted .eempresa file and returns the encrypted bytes. Exceptions propagate to the
        /// caller.
        /// </summary>
        public static byte[] ConfiguracionFactoryFile(
            string pathFileMake,
            string rfc,
            string razonSocial,
            string serial,
            string dataBaseServer,
            string dataBaseName,
            string dataBaseUsserId,
            string dataBasePassword,
            int dataBasePortNumber,
            TypeDistribucion distribucion,
            string nombreContacto,
            string apellidosContacto,
            string correoContacto,
            string telefonosContacto)
        {
            byte[] archivoFinal = null;
            // TipoFacturacion is always 1 and Moneda is MXN. TipoDistribucion stores the enum as
            // an int, and that number also becomes part of the file's encryption password below.
            var configuracion = new DatosConfiguracion
            {
                RfcEmpresa = rfc,
                NombreRazonSocial = razonSocial,
                Serial = serial,
                NombreContacto = nombreContacto,
                ApellidosContacto = apellidosContacto,
                CorreoContacto = correoContacto,
                TelefonosContacto = telefonosContacto,
                NombreBD = dataBaseName,
                UsuarioBD = dataBaseUsserId,
                PasswordBD = dataBasePassword,
                PuertoBD = dataBasePortNumber,
                IpServidorBD = dataBaseServer,
                TipoFacturacion = 1,
                TipoDistribucion = (int)distribucion,
                MostrarVersionPreeliminar = true,
                Moneda = "MXN",
                TipoDeCambio = "0",
                ImprimirTicket = false,
                UnidadMedidaDescripcion = "servicio",
                NombreImpresoraReporte = string.Empty,
                NombreImpresoraTicket = string.Empty,
                UiddRevendedor = "<reseller-uid>",
                PasswordRevendedor = "<reseller-password>"
            };

            try
            {
                var formatter = new BinaryFormatter();
                var stream = new MemoryStream();
                formatter.Serialize(stream, configuracion);
                if (!String.IsNullOrEmpty(pathFileMake))
                {
                    // pathFileMake is prefixed unchanged, so it needs a trailing separator. For
                    // example, C:\out\ with rfc ABC gives C:\out\ABC_ plus a new GUID plus
                    // .eempresa, so repeated builds never overwrite each other.
                    var filename = pathFileMake + rfc + "_" + Guid.NewGuid().ToString() + ".eempresa";
                    File.WriteAllBytes(filename, stream.ToArray());
                    stream.Close();
                    // The password is currentPasswordXml followed by the distribution number, not
                    // EmpresaSingleton.PasswordConfiguracion, so reading the file requires knowing
                    // the same TipoDistribucion.
                    EncryptFile(filename, currentPasswordXml + configuracion.TipoDistribucion);
                    // Read back after EncryptFile has replaced the file, so the returned bytes are
                    // the encrypted form.
                    archivoFinal = System.IO.File.ReadAllBytes(filename);
                }
                else
                {
                    archivoFinal = stream.ToArray();
                }
            }
            catch (Exception)
            {
                throw;
            }

            return archivoFinal;
        }
        /// <summary>
        /// Prefix of the .eempresa password; the distribution number is appended to it when
        /// encrypting.
        /// </summary>
        private const string currentPasswordXml = "<config-file-password>_";
        /// <summary>
        /// Copies the whole buffer to a .swap file in the temp folder and reads it through the
        /// file-based overload, so both encrypted and plain data are handled. ToArray ignores
        /// Position, so the whole buffer is copied. A null or unreadable stream gives null.
        /// </summary>
        public static DatosConfiguracion DeserializarDatosConfiguracion(MemoryStream stream)
        {
            DatosConfiguracion configuracion = null;
            if (stream != null && stream.CanRead)
            {
                string filename = Path.GetTempPath() + "\\" + Guid.NewGuid().ToString() + ".swap";
                File.WriteAllBytes(filename, stream.ToArray());
                if (File.Exists(filename))
                    configuracion = DeserializarDatosConfiguracion(filename);
            }
            return configuracion;
        }
        /// <summary>
        /// Returns null on any failure. An encrypted file is decrypted to a .swap copy beside it
        /// and the copy is deserialized. A plain file is deserialized directly and then encrypted
        /// in place.
        /// </summary>
        public static DatosConfiguracion DeserializarDatosConfiguracion(String filename)
        {
            DatosConfiguracion configuracion = null;
            Stream fileStream = null;
            bool fileIsCyPHERTexted = false;
            var fileInformation = new FileInfo(filename);
            try
            {
                // The probe decrypts into a throwaway file, and only a decrypt that does not throw
                // counts as "encrypted".
                if (IsEncryptFile(filename, EmpresaSingleton.PasswordConfiguracion))
                {
                    var pathdecrypt = String.Format("{0}\\{1}.swap", fileInformation.DirectoryName, Guid.NewGuid().ToString());
                    CodeCrypt.Decrypt(filename, pathdecrypt, EmpresaSingleton.PasswordConfiguracion);
                    if (File.Exists(pathdecrypt))
                    {
                        filename = pathdecrypt;
                        fileIsCyPHERTexted = true;
                    }
                }
                fileStream = File.Open(filename, FileMode.Open);
                var formatter = new BinaryFormatter();
                // Simple assembly style plus the binder let type names recorded with another
                // assembly identity resolve against the running assembly. The binder also rejects
                // any type outside its allowed set.
                formatter.AssemblyFormat = System.Runtime.Serialization.Formatters.FormatterAssemblyStyle.Simple;
                formatter.Binder = new PreMergeToMergedDeserializationBinder();
                configuracion = (DatosConfiguracion)formatter.Deserialize(fileStream);
                fileStream.Close();
                // After a successful decrypt, filename points at the decrypted copy, so only a
                // source that was read as plain gets encrypted here.
                if (!fileIsCyPHERTexted) EncryptFile(filename, EmpresaSingleton.PasswordConfiguracion);
                // Removes the decrypted .swap copy. The check matches the text swap anywhere in
                // the path.
                if (filename.Contains("swap") && File.Exists(filename)) File.Delete(filename);
            }
            catch (Exception)
            {
                Console.WriteLine("Error");
            }
            finally
            {
                if (fileStream != null) fileStream.Close();
            }
            return configuracion;
        }

        /// <summary>
        /// Deserializes bytes in memory with the same binder rules and no decryption. Bad data or a
        /// result that is not a T is reported and gives null.
        /// </summary>
        public static T DeserializarDatosConfiguracion<T>(byte[] archivoConfiguracionBytes) where T : class
        {
            T configuracion = null;
            try
            {
                using (var stream = new MemoryStream(archivoConfiguracionBytes))
                {
                    var formatter = new BinaryFormatter();
                    formatter.AssemblyFormat = System.Runtime.Serialization.Formatters.FormatterAssemblyStyle.Simple;
                    formatter.Binder = new PreMergeToMergedDeserializationBinder();
                    configuracion = (T)formatter.Deserialize(stream);
                }
            }
            catch (Exception e)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            return configuracion;
        }

        /// <summary>
        /// Reads JSON from the file into T. It returns null when the file cannot be opened, the
        /// JSON cannot be bound, or the JSON is a literal null.
        /// </summary>
        public static T DeserializarDatosConfiguracionJson<T>(String filename) where T : class
        {
            T configuracion = null;
            try
            {
                using (JsonTextReader reader = new JsonTextReader(new StreamReader(filename)))
                {
                    var serializer = new JsonSerializer();
                    configuracion = serializer.Deserialize<T>(reader);
                    reader.Close();
                }
            }
            catch (Exception e)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            return configuracion;
        }

        /// <summary>
        /// Same as the file overload, but reads from the caller's reader. Disposing the
        /// JsonTextReader also closes streamReader, so the caller cannot reuse it afterwards.
        /// </summary>
        public static T DeserializarDatosConfiguracionJson<T>(StreamReader streamReader) where T : class
        {
            T configuracion = null;
            try
            {
                using (JsonTextReader reader = new JsonTextReader(streamReader))
                {
                    var serializer = new JsonSerializer();
                    configuracion = serializer.Deserialize<T>(reader);
                    reader.Close();
                }
            }
            catch (Exception e)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            return configuracion;
        }

        /// <summary>
        /// Encrypts the file to a GUID-named .swap beside it, then deletes the original, copies the
        /// swap into its place and deletes the swap. Missing or read-only files are left untouched.
        /// If no encrypted output appears, the original is kept.
        /// </summary>
        private static void EncryptFile(string path, string password)
        {
            if (File.Exists(path))
            {
                var file = new FileInfo(path);
                if (file.IsReadOnly) return;
                var pathEncryptOutput = String.Format("{0}\\{1}.swap", file.DirectoryName, Guid.NewGuid().ToString());
                CodeCrypt.Encrypt(path, pathEncryptOutput, password);
                if (File.Exists(pathEncryptOutput))
                {
                    File.Delete(path);
                    File.Copy(pathEncryptOutput, path);
                    File.Delete(pathEncryptOutput);
                }
            }
        }

        /// <summary>
        /// Returns true only when CodeCrypt.Decrypt with this password completes without throwing.
        /// The temporary output is deleted either way, and a missing file gives false.
        /// </summary>
        private static bool IsEncryptFile(string path, string password)
        {
            bool encrypted = false;
            var fileInformation = new FileInfo(path);
            if (fileInformation.Exists)
            {
                var pathDecryptoutput = String.Format("{0}\\{1}.swap", fileInformation.DirectoryName, Guid.NewGuid().ToString());
                try
                {
                    CodeCrypt.Decrypt(path, pathDecryptoutput, password);
                    encrypted = true;
                }
                catch(Exception ex)
                {
                    Console.WriteLine(ex);
                }
                if (File.Exists(pathDecryptoutput))
                    File.Delete(pathDecryptoutput);
            }
            return encrypted;
        }

        /// <summary>
        /// Like the FileStream overload but for any stream. A stream without Length throws inside
        /// and gives null instead of propagating.
        /// </summary>
        public static byte[] ReadByteArrayFromFile(Stream fs)
        {
            byte[] buff = null;
            try
            {
                BinaryReader br = new BinaryReader(fs);
                long numBytes = fs.Length;
                buff = br.ReadBytes((int)numBytes);
            }
            catch (Exception)
            {
            }
            return buff;
        }
    }
}
