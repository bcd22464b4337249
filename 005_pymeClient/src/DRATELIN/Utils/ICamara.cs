/*
 * Contract for switching a camera on or off and setting an Image.
 */
using System.Drawing;
namespace DRATELIN.utils
{
    public interface ICamara
    {
        void EstablecerImagen(Image image);
        void ApagarCamara();
        void PrenderCamara();
    }
}
