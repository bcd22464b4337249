/*
 * Dialog that edits the educational-institution complement fields of one sold product. The
 * constructor fills the level combo with every value of the level enum and copies the product's
 * current values into the editors. Aceptar checks the four required fields, writes the trimmed
 * values back into the same ProductovendidoAux object and sets Acepto. Cancelar only sets Acepto
 * to false. Callers read Acepto after the form closes to know whether the product was updated.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using LandaNia.ComplementosConcepto.InstitucionesEducativas.v10;
using eEmpresaPyME.entities.XpoDB;
using static eEmpresaPyME.utils.Auxiliares;

namespace eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta
{
    /// <summary>
    /// Captura los datos del complemento de instituciones educativas (IEDU) de un concepto: alumno,
    /// CURP, nivel educativo, RVOE y, si quien paga es otro, su RFC. Los escribe en el producto
    /// vendido que recibe; Acepto dice si se aceptaron.
    /// </summary>
    public class FComplementoIedu : XtraForm
    {
        /// <summary>
        /// SbAceptarClick writes the captured values into this object, and nothing else in the form
        /// modifies it.
        /// </summary>
        private readonly ProductovendidoAux _productoVendido;
        private LabelControl lbConcepto;
        private LabelControl lbAlumno;
        private TextEdit teAlumno;
        private LabelControl lbCurp;
        private TextEdit teCurp;
        private LabelControl lbNivel;
        private ComboBoxEdit cbeNivel;
        private LabelControl lbRvoe;
        private TextEdit teRvoe;
        private LabelControl lbRfcPago;
        private TextEdit teRfcPago;
        private SimpleButton sbAceptar;
        private SimpleButton sbCancelar;
        private IContainer components = null;

        public bool Acepto { get; private set; }

        public FComplementoIedu(UnitOfWork session, ref ProductovendidoAux productoVendido, ClienteXpo cliente)
        {
            InitializeComponent();
            _productoVendido = productoVendido;
            // The combo holds the enum values themselves rather than text, so the SelectedItem
            // assignment below and the cast in SbAceptarClick both work on enum values.
            foreach (instEducativasNivelEducativo nivel in Enum.GetValues(typeof(instEducativasNivelEducativo)))
                cbeNivel.Properties.Items.Add(nivel);
            lbConcepto.Text = productoVendido.Nombre;
            teAlumno.Text = productoVendido.NombreAlumno;
            teCurp.Text = productoVendido.Curp;
            teRvoe.Text = productoVendido.AutRvoe;
            // Only a defined level is preselected. An undefined stored value leaves the combo
            // empty, so the user must pick a level before Aceptar passes its check.
            if (Enum.IsDefined(typeof(instEducativasNivelEducativo), productoVendido.NivelEducativo))
                cbeNivel.SelectedItem = productoVendido.NivelEducativo;
            // An RFC already stored on the product wins. Otherwise the client's RFC is proposed,
            // and with no client the field starts empty.
            teRfcPago.Text = productoVendido.RfcPago ?? (cliente != null ? cliente.RFC : null);
        }

        private void SbAceptarClick(object sender, EventArgs e)
        {
            // The CURP is trimmed and upper-cased before both the check and the store, so " abcd "
            // is saved as "ABCD".
            var curp = teCurp.Text.Trim().ToUpper();
            // Los cuatro datos son los que la factura necesita para llevar el complemento.
            if (string.IsNullOrEmpty(teAlumno.Text.Trim()) || string.IsNullOrEmpty(curp) || string.IsNullOrEmpty(teRvoe.Text.Trim()) || cbeNivel.SelectedItem == null)
            {
                XtraMessageBox.Show("Capture el nombre del alumno, su CURP, su nivel educativo y la autorización (RVOE).", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            _productoVendido.NombreAlumno = teAlumno.Text.Trim();
            _productoVendido.Curp = curp;
            _productoVendido.NivelEducativo = (instEducativasNivelEducativo)cbeNivel.SelectedItem;
            _productoVendido.AutRvoe = teRvoe.Text.Trim();
            // The payer RFC is optional: blank or whitespace-only input stores null, and any other
            // input stores the trimmed text in upper case.
            _productoVendido.RfcPago = string.IsNullOrEmpty(teRfcPago.Text.Trim()) ? null : teRfcPago.Text.Trim().ToUpper();
            Acepto = true;
            Close();
        }

        private void SbCancelarClick(object sender, EventArgs e)
        {
            Acepto = false;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lbConcepto = new LabelControl();
            lbAlumno = new LabelControl();
            teAlumno = new TextEdit();
            lbCurp = new LabelControl();
            teCurp = new TextEdit();
            lbNivel = new LabelControl();
            cbeNivel = new ComboBoxEdit();
            lbRvoe = new LabelControl();
            teRvoe = new TextEdit();
            lbRfcPago = new LabelControl();
            teRfcPago = new TextEdit();
            sbAceptar = new SimpleButton();
            sbCancelar = new SimpleButton();
            SuspendLayout();
            // 
            // lbConcepto
            // 
            lbConcepto.Appearance.Font = new Font("Trebuchet MS", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbConcepto.Location = new Point(12, 12);
            lbConcepto.Name = "lbConcepto";
            lbConcepto.Size = new Size(436, 24);
            // renglones etiqueta + editor
            var filas = new Control[][]
            {
                new Control[] { lbAlumno, teAlumno }, new Control[] { lbCurp, teCurp }, new Control[] { lbNivel, cbeNivel },
                new Control[] { lbRvoe, teRvoe }, new Control[] { lbRfcPago, teRfcPago }
            };
            var textos = new[] { "Alumno:", "CURP:", "Nivel educativo:", "Autorización RVOE:", "RFC de quien paga:" };
            var nombres = new[] { "Alumno", "Curp", "Nivel", "Rvoe", "RfcPago" };
            for (var i = 0; i < filas.Length; i++)
            {
                filas[i][0].Location = new Point(12, 48 + i * 32);
                filas[i][0].Size = new Size(150, 20);
                filas[i][0].Text = textos[i];
                filas[i][0].Name = "lb" + nombres[i];
                filas[i][1].Location = new Point(168, 46 + i * 32);
                filas[i][1].Size = new Size(280, 20);
                filas[i][1].Name = (i == 2 ? "cbe" : "te") + nombres[i];
                filas[i][1].TabIndex = i;
            }
            teCurp.Properties.MaxLength = 18;
            teRfcPago.Properties.MaxLength = 13;
            cbeNivel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // sbAceptar
            // 
            sbAceptar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            sbAceptar.Location = new Point(154, 212);
            sbAceptar.Name = "sbAceptar";
            sbAceptar.Size = new Size(144, 36);
            sbAceptar.TabIndex = 5;
            sbAceptar.Text = "Aceptar";
            sbAceptar.Click += SbAceptarClick;
            // 
            // sbCancelar
            // 
            sbCancelar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            sbCancelar.Location = new Point(304, 212);
            sbCancelar.Name = "sbCancelar";
            sbCancelar.Size = new Size(144, 36);
            sbCancelar.TabIndex = 6;
            sbCancelar.Text = "Cancelar";
            sbCancelar.Click += SbCancelarClick;
            // 
            // FComplementoIedu
            // 
            ClientSize = new Size(460, 258);
            Controls.Add(lbConcepto);
            foreach (var fila in filas) Controls.AddRange(fila);
            Controls.AddRange(new Control[] { sbAceptar, sbCancelar });
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FComplementoIedu";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Complemento instituciones educativas";
            ResumeLayout(false);
        }
    }
}
