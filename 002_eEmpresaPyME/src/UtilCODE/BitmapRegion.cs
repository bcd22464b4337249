using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace UtilCODE
{
    /// <summary>
    /// Da a un control (la ventana de acceso) la forma de su imagen de fondo: la región del control son los
    /// pixeles de la imagen que no son transparentes.
    /// </summary>
    public static class BitmapRegion
    {
        public static void CreateControlRegion(Control control, Bitmap bitmap)
        {
            if (control == null || bitmap == null) return;

            control.Width = bitmap.Width;
            control.Height = bitmap.Height;
            var form = control as Form;
            if (form != null)
                form.FormBorderStyle = FormBorderStyle.None;
            control.BackgroundImage = bitmap;
            control.Region = new Region(CalculaGraphicsPath(bitmap));
        }

        /// <summary>
        /// Une, renglón por renglón, los tramos de pixeles no transparentes.
        /// </summary>
        private static GraphicsPath CalculaGraphicsPath(Bitmap bitmap)
        {
            var graphicsPath = new GraphicsPath();
            for (int y = 0; y < bitmap.Height; y++)
            {
                int inicio = -1;
                for (int x = 0; x <= bitmap.Width; x++)
                {
                    bool opaco = x < bitmap.Width && bitmap.GetPixel(x, y).A != 0;
                    if (opaco && inicio < 0)
                        inicio = x;
                    else if (!opaco && inicio >= 0)
                    {
                        graphicsPath.AddRectangle(new Rectangle(inicio, y, x - inicio, 1));
                        inicio = -1;
                    }
                }
            }
            return graphicsPath;
        }
    }
}
