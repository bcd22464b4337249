using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace UtilCODE
{
    /// <summary>
    /// Conversión de imágenes (logotipos, fotos, cédulas) entre bytes e Image, su validación y su ajuste de tamaño.
    /// </summary>
    public static class ImageUtil
    {
        private const int LadoMaximo = 450;

        /// <summary>
        /// La imagen guardada en los bytes; null si no hay bytes.
        /// </summary>
        public static Image ByteArrayToImage(this byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0) return null;
            using (var stream = new MemoryStream(bytes))
                return new Bitmap(Image.FromStream(stream));
        }

        public static Image BytesToImage(byte[] bytes)
        {
            return ByteArrayToImage(bytes);
        }

        /// <summary>
        /// Los bytes de la imagen en PNG; null si no hay imagen.
        /// </summary>
        public static byte[] ImageToByteArray(this Image imagen)
        {
            if (imagen == null) return null;
            using (var stream = new MemoryStream())
            {
                new Bitmap(imagen).Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Verdadero si el archivo pesa menos de pesoMaximo bytes y la imagen no pasa del alto y el ancho
        /// máximos (0 es el máximo de 450 pixeles).
        /// </summary>
        public static bool ValidaImagen(string path, Image imagen, long pesoMaximo, int altoMaximo, int anchoMaximo)
        {
            if (imagen == null || !File.Exists(path)) return false;
            if (altoMaximo <= 0) altoMaximo = LadoMaximo;
            if (anchoMaximo <= 0) anchoMaximo = LadoMaximo;
            return new FileInfo(path).Length < pesoMaximo && imagen.Height <= altoMaximo && imagen.Width <= anchoMaximo;
        }

        /// <summary>
        /// La imagen reducida en proporción para que quepa en ancho por alto; si ya cabe se devuelve igual.
        /// </summary>
        public static Image RedimensionaProporcionalAll(Image imagen, int ancho, int alto)
        {
            if (imagen == null) return null;
            var escala = Math.Min(1d, Math.Min((double)ancho / imagen.Width, (double)alto / imagen.Height));
            if (escala >= 1d) return imagen;
            return new Bitmap(imagen, Math.Max(1, (int)(imagen.Width * escala)), Math.Max(1, (int)(imagen.Height * escala)));
        }
    }
}
