using System.Drawing;
using System.IO;

namespace Torrivia.ActualizadorLibrerias.Properties
{
    /// <summary>
    /// Imágenes del sincronizador, incrustadas desde src/Resources. Las originales no están en el
    /// repositorio: son marcadores en blanco del mismo tamaño que los controles que las usan.
    /// </summary>
    internal static class Resources
    {
        internal static Icon Icon
        {
            get { return new Icon(Recurso("Icon.ico")); }
        }

        internal static Image cerrar
        {
            get { return Image.FromStream(Recurso("cerrar.png")); }
        }

        internal static Image cerrar_hover
        {
            get { return Image.FromStream(Recurso("cerrar_hover.png")); }
        }

        internal static Image actualizando
        {
            get { return Image.FromStream(Recurso("actualizando.png")); }
        }

        private static Stream Recurso(string nombre)
        {
            return typeof(Resources).Assembly.GetManifestResourceStream(nombre);
        }
    }
}
