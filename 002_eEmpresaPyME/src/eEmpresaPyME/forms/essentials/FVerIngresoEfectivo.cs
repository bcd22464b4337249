/*
 * Shows one cash deposit as read-only text. The caller must set Inf after construction and before
 * the form is shown, because the Load handler reads it to build the text. If Inf is still null at
 * load the form closes itself; otherwise one memo lists the number, date, amount, branch, who
 * registered and authorized it and the description, with a cancellation line added only when
 * IsCancelado is set.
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
    /// Detalle de un ingreso de efectivo (solo lectura): Inf es el ingreso y Usu el usuario que lo consulta.
    /// </summary>
    public class FVerIngresoEfectivo : XtraForm
    {
        private MemoEdit meDatos;
        private SimpleButton sbCerrar;
        private IContainer components = null;

        public IngresoEfectivoXpo Inf { get; set; }
        public UsuarioXpo Usu { get; set; }

        public FVerIngresoEfectivo(UnitOfWork session)
        {
            InitializeComponent();
        }

        private void FVerIngresoEfectivoLoad(object sender, EventArgs e)
        {
            // Closing during Load keeps the form from ever showing with an empty memo.
            if (Inf == null)
            {
                Close();
                return;
            }
            // Dates use day/month/year with 24-hour time, and the amount uses the current
            // culture's currency format with two decimals; a null Sucursal prints as an empty name
            // instead of throwing.
            meDatos.Text = "Ingreso No. " + Inf.IdIngresoEfectivo + Environment.NewLine
                + "Fecha: " + Inf.FechaIngreso.ToString("dd/MM/yyyy HH:mm") + Environment.NewLine
                + "Monto: " + Inf.Monto.ToString("c2") + Environment.NewLine
                + "Sucursal: " + (Inf.Sucursal != null ? Inf.Sucursal.Nombre : string.Empty) + Environment.NewLine
                + "Registró: " + Inf.Usuario + "   Autorizó: " + Inf.UsuAutorizo + Environment.NewLine
                + "Descripción: " + Inf.Descripcion
                + (Inf.IsCancelado
                    ? Environment.NewLine + "CANCELADO el " + Inf.FechaCan.ToString("dd/MM/yyyy HH:mm") + " por " + Inf.UsuCancelo + ", autorizó " + Inf.UsuAutorizoCan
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
            Name = "FVerIngresoEfectivo";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Detalle de ingreso de efectivo";
            Load += FVerIngresoEfectivoLoad;
            ResumeLayout(false);
        }
    }
}
