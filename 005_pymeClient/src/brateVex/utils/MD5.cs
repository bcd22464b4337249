using System;
using System.Text;

namespace brateVex.utils
{
    /// <summary>
    /// Resumen MD5 de un texto, en hexadecimal con minúsculas (32 caracteres), como lo guarda la base de datos
    /// para las contraseñas y los nombres de llaves foráneas.
    /// </summary>
    public static class MD5
    {
        public static string Cifrar(string texto)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(texto ?? string.Empty));
                var resultado = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash)
                    resultado.Append(b.ToString("x2"));
                return resultado.ToString();
            }
        }
    }
}
