/*
 * Encrypts and decrypts byte arrays or whole files with a password, producing a self-contained
 * blob of marker, salt, IV and ciphertext. Encrypt draws a fresh random salt and IV on every call,
 * so the same input never gives the same output. Decrypt reads the salt and IV back from the
 * header and rebuilds the same key through the shared CreaAes helper. The file overloads read the
 * entire input into memory and overwrite the output path.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace iCrypto
{
    /// <summary>
    /// Cifrado de archivos de la aplicación (configuración .eempresa) con una contraseña: AES-256-CBC, llave
    /// derivada con PBKDF2 (sal aleatoria); el contenido cifrado inicia con una marca, la sal y el vector
    /// inicial. Descifrar un contenido sin la marca o con otra contraseña lanza CryptographicException.
    /// </summary>
    public static class CodeCrypt
    {
        private static readonly byte[] Marca = Encoding.ASCII.GetBytes("CODECRYPT1");
        private const int TamanoSal = 16;
        private const int Iteraciones = 10000;

        public static byte[] Encrypt(byte[] datos, string password)
        {
            byte[] sal = new byte[TamanoSal];
            using (RandomNumberGenerator aleatorio = RandomNumberGenerator.Create())
                aleatorio.GetBytes(sal);
            using (Aes aes = CreaAes(password, sal))
            {
                aes.GenerateIV();
                using (MemoryStream salida = new MemoryStream())
                {
                    salida.Write(Marca, 0, Marca.Length);
                    salida.Write(sal, 0, sal.Length);
                    salida.Write(aes.IV, 0, aes.IV.Length);
                    // Disposing the CryptoStream before ToArray flushes the final padded block;
                    // reading the buffer inside this using would drop it.
                    using (CryptoStream cifrado = new CryptoStream(salida, aes.CreateEncryptor(), CryptoStreamMode.Write))
                        cifrado.Write(datos, 0, datos.Length);
                    return salida.ToArray();
                }
            }
        }

        public static byte[] Decrypt(byte[] datos, string password)
        {
            // Header size is 10 + 16 + 16 = 42 bytes (marker, salt, one AES block of IV); the
            // ciphertext starts at this offset.
            int inicio = Marca.Length + TamanoSal + 16;
            if (datos == null || datos.Length < inicio || !datos.Take(Marca.Length).SequenceEqual(Marca))
                throw new CryptographicException("El contenido no está cifrado con CodeCrypt.");
            byte[] sal = new byte[TamanoSal];
            byte[] iv = new byte[16];
            Buffer.BlockCopy(datos, Marca.Length, sal, 0, TamanoSal);
            Buffer.BlockCopy(datos, Marca.Length + TamanoSal, iv, 0, 16);
            using (Aes aes = CreaAes(password, sal))
            {
                aes.IV = iv;
                using (MemoryStream salida = new MemoryStream())
                {
                    // Disposal here runs the final transform, which is where a wrong key usually
                    // surfaces as a padding error.
                    using (CryptoStream descifrado = new CryptoStream(salida, aes.CreateDecryptor(), CryptoStreamMode.Write))
                        descifrado.Write(datos, inicio, datos.Length - inicio);
                    return salida.ToArray();
                }
            }
        }

        public static void Encrypt(string rutaEntrada, string rutaSalida, string password)
        {
            File.WriteAllBytes(rutaSalida, Encrypt(File.ReadAllBytes(rutaEntrada), password));
        }

        public static void Decrypt(string rutaEntrada, string rutaSalida, string password)
        {
            File.WriteAllBytes(rutaSalida, Decrypt(File.ReadAllBytes(rutaEntrada), password));
        }

        private static Aes CreaAes(string password, byte[] sal)
        {
            Aes aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            // A null password is treated as empty; 10,000 PBKDF2 iterations over the salt yield 32
            // bytes, an AES-256 key. Changing the iteration count or key size makes existing blobs
            // undecryptable.
            using (Rfc2898DeriveBytes derivacion = new Rfc2898DeriveBytes(password ?? string.Empty, sal, Iteraciones))
                aes.Key = derivacion.GetBytes(32);
            return aes;
        }
    }
}
