using DevExpress.XtraEditors;

namespace NominaKernel.formas.Cfd32
{
    /// <summary>
    /// Regímenes fiscales de la empresa en la ventana de la empresa. Ningún archivo del proyecto la trae: por ahora
    /// es un panel vacío que no guarda nada.
    /// </summary>
    public class RegimenesFiscales : XtraUserControl
    {
        public void GuardarRegimenFiscal()
        {
        }
    }
}
