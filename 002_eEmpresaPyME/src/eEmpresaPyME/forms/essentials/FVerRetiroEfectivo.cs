/*
 * Shows one cash withdrawal as read-only text. The caller must set Rf before the form is shown,
 * because only the Load handler reads it. A null Rf closes the form at load; otherwise the memo
 * lists the number, date, amount and withdrawal type, branch, who registered and authorized it and
 * the description, plus a cancellation line only when IsCancelado is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.XpoDB;

namespace eEmpresaPyME.forms.essentials
{
    /// <summary>
    /// Detalle de un retiro de efectivo (solo lectura): Rf es el retiro.
    /// </summary>
    public class FVerRetiroEfectivo : XtraForm
    {
        private MemoEdit meDatos;
        private SimpleButton sbCerrar;
        private IContainer components = null;

        public RetiroEfectivoXpo Rf { get; set; }

        public FVerRetiroEfectivo(UnitOfWork session, UsuarioXpo usuario)
        {
            InitializeComponent();
        }

        private void FVerRetiroEfectivoLoad(object sender, EventArgs e)
        {
            // Closing here, before the form appears, avoids showing a blank detail.
            if (Rf == null)
            {
                Close();
                return;
            }
            // The amount and TypeRetiroEfectivo share one line; a null Sucursal gives an empty
            // name, and the cancellation date and users are read only when IsCancelado is true.
            meDatos.Text = "Retiro No. " + Rf.IdRetiroEfectivo + Environment.NewLine
                + "Fecha: " + Rf.FechaRetiro.ToString("dd/MM/yyyy HH:mm") + Environment.NewLine
                + "Monto: " + Rf.Monto.ToString("c2") + "   Tipo: " + Rf.TypeRetiroEfectivo + Environment.NewLine
                + "Sucursal: " + (Rf.Sucursal != null ? Rf.Sucursal.Nombre : string.Empty) + Environment.NewLine
                + "Registró: " + Rf.Usuario + "   Autorizó: " + Rf.UsuAutorizo + Environment.NewLine
                + "Descripción: " + Rf.Descripcion
                + (Rf.IsCancelado
                    ? Environment.NewLine + "CANCELADO el " + Rf.FechaCan.ToString("dd/MM/yyyy HH:mm") + " por " + Rf.UsuCancelo + ", autorizó " + Rf.UsuAutorizoCan
                    : string.Empty);
        }

        private void SbCerrarClick(object sender, EventArgs e) { Close(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            meDatos = new MemoEdit();
            sbCerrar = new SimpleButton();
            SuspendLayout();
            meDatos.Location = new Point(12, 12);
            meDatos.Name = "meDatos";
            meDatos.Properties.ReadOnly = true;
            meDatos.Size = new Size(396, 180);
            sbCerrar.Location = new Point(296, 200);
            sbCerrar.Name = "sbCerrar";
            sbCerrar.Size = new Size(112, 32);
            sbCerrar.Text = "Cerrar";
            sbCerrar.Click += SbCerrarClick;
            ClientSize = new Size(420, 244);
            Controls.AddRange(new Control[] { meDatos, sbCerrar });
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FVerRetiroEfectivo";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Detalle de retiro de efectivo";
            Load += FVerRetiroEfectivoLoad;
            ResumeLayout(false);
        }
    }
}
