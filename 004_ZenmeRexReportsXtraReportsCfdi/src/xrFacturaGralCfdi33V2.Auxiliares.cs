using DevExpress.Data.Filtering;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using System.Xml.Serialization;

namespace ZenmeRex.Reports.XtraReports.Cfdi
{
    public partial class xrFacturaGralCfdi33V2 : DevExpress.XtraReports.UI.XtraReport
    {
        //*******************************
        //METODO PARA DAR FORMATO A LAS CANTIDADES
        //*******************************
        public string FormatoCantidades(decimal cantidad)
        {
            string cantidadFormateada = string.Empty;
            cantidadFormateada = cantidad.ToStringXml("n");
            return cantidadFormateada;
        }

        // Obtiene el valor de la clave del Metodo de pago
        public int GetValorClaveMetodoPago(string metodoPago)
        {
            int clave = 0;
            // Only the first two characters are parsed, so "03 Texto" gives 3. Text that does not
            // start with two digits gives 0, and text shorter than two characters makes Substring
            // throw.
            int.TryParse(metodoPago.Substring(0, 2), out clave);
            return clave;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer created none.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
