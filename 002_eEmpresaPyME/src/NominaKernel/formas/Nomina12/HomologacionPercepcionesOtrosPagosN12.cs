using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace NominaKernel.formas.Nomina12
{
    /// <summary>
    /// Homologación de percepciones y otros pagos al catálogo de nómina 1.2. Ninguna ventana del proyecto la trae: por ahora es la ventana vacía que abre el menú de la ventana principal.
    /// </summary>
    public class HomologacionPercepcionesOtrosPagosN12 : XtraForm
    {
        public HomologacionPercepcionesOtrosPagosN12()
        {
            Text = "Homologación de percepciones";
        }

        /// <summary>
        /// La ventana principal lo llama antes de mostrarla; sin la ventana no hay tablas que actualizar.
        /// </summary>
        public void ActualizaSchemaNomina11()
        {
        }
    }
}
