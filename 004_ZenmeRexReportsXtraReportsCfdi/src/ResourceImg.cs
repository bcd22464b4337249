using System.Drawing;

namespace ZenmeRex.Reports.XtraReports.Cfdi
{
    /// <summary>
    /// Logotipos del pie de los formatos. El repositorio no trae sus imágenes: son marcadores en
    /// blanco (transparentes) del tamaño del recuadro que los muestra.
    /// </summary>
    internal static class ResourceImg
    {
        internal static Bitmap sofi
        {
            get { return new Bitmap(96, 48); }
        }

        internal static Bitmap zallalin
        {
            get { return new Bitmap(96, 48); }
        }
    }
}
