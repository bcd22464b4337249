/*
 * Lets the user turn the donee complement and a free-text footer addenda on or off for the invoice
 * being built. The constructor keeps the caller's complement and addenda lists and pre-checks the
 * boxes from what those lists already hold. Aceptar edits those same list objects in place, so the
 * caller sees the result through its own lists, while Cancelar leaves them untouched. DialogResult
 * tells the caller which of the two closed the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LandaNia.Addendas;
using LandaNia.Complementos.Donatarias.v11;

namespace eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta
{
    /// <summary>
    /// Complementos y adendas de la factura en curso: el complemento de donatarias con la
    /// autorización de la empresa, y la adenda con una leyenda libre. Al aceptar, cambia las
    /// listas que recibe (quita lo que ya había de cada tipo y agrega lo marcado).
    /// </summary>
    public class ComplementosFacturacion : XtraForm
    {
        /// <summary>
        /// This is the caller's own list object, not a copy, and SbAceptarClick changes it in
        /// place.
        /// </summary>
        private readonly List<object> _complementos;
        private readonly List<object> _adendas;
        /// <summary>
        /// The authorization number, its date and the legend are kept only to build a Donatarias
        /// entry when the user accepts.
        /// </summary>
        private readonly string _noAutorizacion;
        private readonly DateTime _fechaAutorizacion;
        private readonly string _leyendaDonataria;
        private CheckEdit chkDonatarias;
        private LabelControl lbDonatarias;
        private CheckEdit chkLeyenda;
        private MemoEdit meLeyenda;
        private SimpleButton sbAceptar;
        private SimpleButton sbCancelar;
        private IContainer components = null;

        public ComplementosFacturacion(ref List<object> complementos, ref List<object> adendas, string noAutorizacion, DateTime fechaAutorizacion, string leyendaDonataria)
        {
            // The controls must exist before the code below sets their state from the arguments.
            InitializeComponent();
            _complementos = complementos;
            _adendas = adendas;
            _noAutorizacion = noAutorizacion;
            _fechaAutorizacion = fechaAutorizacion;
            _leyendaDonataria = leyendaDonataria;

            // Sin número de autorización la empresa no es donataria y el complemento no se ofrece.
            chkDonatarias.Enabled = !string.IsNullOrEmpty(noAutorizacion);
            // The date is shown as dd/MM/yyyy next to the authorization number.
            lbDonatarias.Text = chkDonatarias.Enabled
                ? "Autorización " + noAutorizacion + " del " + fechaAutorizacion.ToString("dd/MM/yyyy")
                : "La empresa no tiene autorización de donataria.";
            chkDonatarias.Checked = complementos.OfType<Donatarias>().Any();
            // Only the first legend addenda fills the memo; accepting removes all of them and adds
            // back at most one.
            var leyenda = adendas.OfType<AddendaDrateLinLeyenda>().FirstOrDefault();
            chkLeyenda.Checked = leyenda != null;
            meLeyenda.Text = leyenda != null ? leyenda.LeyendaPiePagina : string.Empty;
        }

        private void SbAceptarClick(object sender, EventArgs e)
        {
            // A blank or whitespace-only legend is refused before either list is touched, so a
            // failed validation leaves both lists as they were and keeps the form open.
            if (chkLeyenda.Checked && string.IsNullOrEmpty(meLeyenda.Text.Trim()))
            {
                XtraMessageBox.Show("Escriba la leyenda de la adenda.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                meLeyenda.Focus();
                return;
            }
            // Removing before adding keeps at most one Donatarias entry, so accepting twice never
            // duplicates it. Complements of other types stay in the list.
            _complementos.RemoveAll(c => c is Donatarias);
            if (chkDonatarias.Checked)
                _complementos.Add(new Donatarias { noAutorizacion = _noAutorizacion, fechaAutorizacion = _fechaAutorizacion, leyenda = _leyendaDonataria });
            // The same remove-then-add rule applies to the legend addenda, and the legend is
            // stored trimmed.
            _adendas.RemoveAll(a => a is AddendaDrateLinLeyenda);
            if (chkLeyenda.Checked)
                _adendas.Add(new AddendaDrateLinLeyenda { LeyendaPiePagina = meLeyenda.Text.Trim() });
            // OK tells the caller that the lists were rewritten; Cancel (below) means they were
            // not touched.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void SbCancelarClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            chkDonatarias = new CheckEdit();
            lbDonatarias = new LabelControl();
            chkLeyenda = new CheckEdit();
            meLeyenda = new MemoEdit();
            sbAceptar = new SimpleButton();
            sbCancelar = new SimpleButton();
            SuspendLayout();
            // 
            // chkDonatarias
            // 
            chkDonatarias.Location = new Point(12, 12);
            chkDonatarias.Name = "chkDonatarias";
            chkDonatarias.Properties.Caption = "Complemento de donatarias";
            chkDonatarias.Size = new Size(416, 20);
            chkDonatarias.TabIndex = 0;
            // 
            // lbDonatarias
            // 
            lbDonatarias.Location = new Point(32, 36);
            lbDonatarias.Name = "lbDonatarias";
            lbDonatarias.Size = new Size(396, 20);
            // 
            // chkLeyenda
            // 
            chkLeyenda.Location = new Point(12, 66);
            chkLeyenda.Name = "chkLeyenda";
            chkLeyenda.Properties.Caption = "Adenda con leyenda";
            chkLeyenda.Size = new Size(416, 20);
            chkLeyenda.TabIndex = 1;
            // 
            // meLeyenda
            // 
            meLeyenda.Location = new Point(32, 90);
            meLeyenda.Name = "meLeyenda";
            meLeyenda.Size = new Size(396, 80);
            meLeyenda.TabIndex = 2;
            // 
            // sbAceptar
            // 
            sbAceptar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            sbAceptar.Location = new Point(134, 182);
            sbAceptar.Name = "sbAceptar";
            sbAceptar.Size = new Size(144, 36);
            sbAceptar.TabIndex = 3;
            sbAceptar.Text = "Aceptar";
            sbAceptar.Click += SbAceptarClick;
            // 
            // sbCancelar
            // 
            sbCancelar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            sbCancelar.Location = new Point(284, 182);
            sbCancelar.Name = "sbCancelar";
            sbCancelar.Size = new Size(144, 36);
            sbCancelar.TabIndex = 4;
            sbCancelar.Text = "Cancelar";
            sbCancelar.Click += SbCancelarClick;
            // 
            // ComplementosFacturacion
            // 
            ClientSize = new Size(440, 228);
            Controls.AddRange(new Control[] { chkDonatarias, lbDonatarias, chkLeyenda, meLeyenda, sbAceptar, sbCancelar });
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ComplementosFacturacion";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Complementos y adendas";
            ResumeLayout(false);
        }
    }
}
