using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eEmpresaPyME.forms.empresarial.cortecaja
{
    /// <summary>
    /// Elección del corte (1 corte de caja, 2 corte del día, 3 reporte de cortes); Opc queda en 0 si se cierra sin elegir. Ninguna ventana del proyecto la trae: por ahora es la ventana vacía que abre el menú de la ventana principal.
    /// </summary>
    public class FSelCorte : XtraForm
    {
        /// <summary>
        /// Corte elegido.
        /// </summary>
        public int Opc { get; set; }

        public FSelCorte()
        {
            Text = "Cortes";
        }
    }
}
