/*
 * Reads and writes configuration objects as files in the application's startup folder, encrypting
 * them with a password derived from the current distribution. Loading decrypts the file, falls
 * back to the raw bytes when decryption fails, and then deserializes them into the requested type.
 * Saving serializes the object, encrypts it and writes it to the same folder. A scan of the
 * startup folder loads every *.eEmpresa file and keeps the ones that deserialize.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;
using System.Reflection;
using entities.orm.empresarial;
using eEmpresaPyME.entities.orm.empresarial;
using iCrypto;
using pymeClient.entities.orm.essentials;
using pymeClient.utils;

namespace eEmpresaPyME.utils
{
    internal class LeerEscribirArchivoConfiguracion
    {
        /// <summary>
        /// Built once per process from the distribution's integer value, so a value of 3 gives
        /// "CONFIG_PASSWORD_3"; files written under one distribution only decrypt under that same
        /// one.
        /// </summary>
        private static readonly string PasswordConfiguracion = "CONFIG_PASSWORD_" + ((int)global::entities.orm.empresarial.EmpresaSingleton.CurrentDistribucion);

        /// <summary>
        /// Keeps only the file name and drops any directory, so "C:\x\ConfigDb.eEmpresa" resolves
        /// to the file of that name in the startup folder.
        /// </summary>
        public static string PathSofi(string path)
        {
            return System.Windows.Forms.Application.StartupPath + "\\" + Path.GetFileName(path);
        }

        public static T GetDatosConfiguracion<T>(string path) where T : class
        {
            byte[] contentsDecrypt = null;
            T data = null;
            try
            {
                // If decryption throws, the exception is handled below and contentsDecrypt stays
                // null, which triggers the plain-bytes fallback.
                contentsDecrypt = CodeCrypt.Decrypt(File.ReadAllBytes(PathSofi(path)), PasswordConfiguracion);
            }
            catch (Exception ex)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }

            // Si determina que no esta encriptado lo abre como sin encriptar, esto por que podrias no haber actualizado y reemplazado el archivo ConfigDb.eEmpresa
            if (contentsDecrypt == null)
                contentsDecrypt = File.ReadAllBytes(PathSofi(path));

            // The fallback read is outside the try, so a missing file throws out of this method
            // instead of returning null.
            data = DeserializarDatosConfiguracion<T>(contentsDecrypt);
            return data;
        }

        /// <summary>
        /// Returns null when the bytes cannot be deserialized or the result is not a T, because the
        /// failed cast is caught like any other error.
        /// </summary>
        public static T DeserializarDatosConfiguracion<T>(byte[] archivoConfiguracionBytes) where T : class
        {
            T result = null;

            try
            {

                using (MemoryStream memoryStream = new MemoryStream(archivoConfiguracionBytes))
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    // Matches assemblies by simple name, so stored type references resolve even
                    // when the assembly version differs.
                    bf.AssemblyFormat = FormatterAssemblyStyle.Simple;

                    // The binder decides which runtime type each stored type name maps to before
                    // objects are created.
                    bf.Binder = new pymeClient.utils.PreMergeToMergedDeserializationBinder();

                    result = (T)bf.Deserialize(memoryStream);
                }
            }
            catch (Exception ex)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }

            return result;
        }

        /// <summary>
        /// Uses the same password as the reader, so its output can be loaded back by
        /// GetDatosConfiguracion.
        /// </summary>
        public static bool WriteFileSerialize<T>(string path, T configuracion) where T : class
        {
            bool result = false;

            try
            {
                byte[] serializedData = LeerEscribirArchivos.SerializaDatosConfiguracion<T>(configuracion);
                serializedData = CodeCrypt.Encrypt(serializedData, PasswordConfiguracion);

                File.WriteAllBytes(PathSofi(path), serializedData);
                // Only reached after the write completes, so true means serialization, encryption
                // and writing all succeeded.
                result = true;
            }
            catch (Exception ex)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }

            return result;
        }

        /// <summary>
        /// Errors during the scan are handled and the files loaded before the failure are still
        /// returned; an empty folder gives an empty list.
        /// </summary>
        public static List<DatosConfiguracion> BuscaArchivosDeConfiguracion()
        {
            List<DatosConfiguracion> resultDatosConfiguracion = new List<DatosConfiguracion>();
            try
            {
                // Obtiene los archivos de Datos de Configuracion
                String[] filesConfig = Directory.GetFiles(System.Windows.Forms.Application.StartupPath + "\\", "*.eEmpresa");
                if (filesConfig.Length > 0)
                {
                    foreach (string file in filesConfig)
                    {
                        DatosConfiguracion datosConfiguracion = GetDatosConfiguracion<DatosConfiguracion>(file);
                        
                        // Files that fail to load come back as null and are left out instead of
                        // stopping the scan.
                        if (datosConfiguracion != null)
                            resultDatosConfiguracion.Add(datosConfiguracion);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex);
            }

            return resultDatosConfiguracion;
        }

        private sealed class PreMergeToMergedDeserializationBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type typeToDeserialize = null;

                String currentAssembly = Assembly.GetExecutingAssembly().FullName;

                // In this case we are always using the current assembly
                assemblyName = currentAssembly;

                typeToDeserialize = Type.GetType(String.Format("{0}, {1}", typeName, assemblyName));
                return typeToDeserialize;
            }
        }
    }
}
