/*
 * Edits a copy of the given email list. Agregar checks the text against a pattern and adds it to
 * both the list and the list box, and Quitar removes the selected entry from both. This keeps
 * ListadeCorreos and the shown items the same.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eEmpresaPyME.forms.empresarial
{
    /// <summary>
    /// Edita una lista de correos electrónicos: agrega los que tengan forma de correo y quita el elegido.
    /// ListadeCorreos queda con la lista al cerrar.
    /// </summary>
    public class FCorreoEmpresa : XtraForm
    {
        private LabelControl lbDescripcion;
        private TextEdit teCorreo;
        private SimpleButton sbAgregar;
        private SimpleButton sbQuitar;
        private ListBoxControl lbcCorreos;

        public List<string> ListadeCorreos { get; private set; }

        public FCorreoEmpresa(List<string> correos, string descripcion)
        {
            InitializeComponent();
            // Copied so that the caller's list is not changed by this form.
            ListadeCorreos = new List<string>(correos);
            lbDescripcion.Text = descripcion;
            lbcCorreos.Items.AddRange(ListadeCorreos.ToArray());
        }

        private void SbAgregarClick(object sender, EventArgs e)
        {
            var correo = teCorreo.Text.Trim();
            if (!System.Text.RegularExpressions.Regex.IsMatch(correo, @"^[^@\s,;]+@[^@\s,;]+\.[^@\s,;]+$"))
            {
                XtraMessageBox.Show("Escriba un correo electrónico válido.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A repeat, compared ignoring case, is dropped without a message, and the typed text
            // stays in the box.
            if (ListadeCorreos.Any(c => c.Equals(correo, StringComparison.OrdinalIgnoreCase))) return;
            ListadeCorreos.Add(correo);
            lbcCorreos.Items.Add(correo);
            teCorreo.Text = string.Empty;
        }

        private void SbQuitarClick(object sender, EventArgs e)
        {
            var sel = lbcCorreos.SelectedItem as string;
            if (sel == null) return;
            ListadeCorreos.Remove(sel);
            lbcCorreos.Items.Remove(sel);
        }

        private void InitializeComponent()
        {
            lbDescripcion = new LabelControl();
            teCorreo = new TextEdit();
            sbAgregar = new SimpleButton();
            sbQuitar = new SimpleButton();
            lbcCorreos = new ListBoxControl();
            SuspendLayout();
            lbDescripcion.Location = new Point(12, 12);
            lbDescripcion.Name = "lbDescripcion";
            teCorreo.Location = new Point(12, 36);
            teCorreo.Name = "teCorreo";
            teCorreo.Size = new Size(300, 22);
            sbAgregar.Location = new Point(318, 34);
            sbAgregar.Name = "sbAgregar";
            sbAgregar.Size = new Size(90, 26);
            sbAgregar.Text = "Agregar";
            sbAgregar.Click += SbAgregarClick;
            lbcCorreos.Location = new Point(12, 66);
            lbcCorreos.Name = "lbcCorreos";
            lbcCorreos.Size = new Size(300, 160);
            sbQuitar.Location = new Point(318, 66);
            sbQuitar.Name = "sbQuitar";
            sbQuitar.Size = new Size(90, 26);
            sbQuitar.Text = "Quitar";
            sbQuitar.Click += SbQuitarClick;
            ClientSize = new Size(420, 240);
            Controls.AddRange(new Control[] { lbDescripcion, teCorreo, sbAgregar, lbcCorreos, sbQuitar });
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            Name = "FCorreoEmpresa";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Correos";
            ResumeLayout(false);
        }
    }
}
