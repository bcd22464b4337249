/*
 * Records cash put into the drawer while offline. The click handler checks the amount and
 * description, then hands storage to the virtual Guardar. A derived form can override Guardar to
 * store a different movement while reusing the same dialog and checks. The form closes only when
 * Guardar reports success.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.daoLite;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDbLite;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.forms.offline
{
    /// <summary>
    /// Ingreso de efectivo a la caja sin conexión: monto y descripción guardados en la copia local a nombre del usuario y su
    /// sucursal (FImportarMovimientos los sube después al servidor).
    /// </summary>
    public class FIngresoEfectivoOffLine : XtraForm
    {
        private readonly UsuarioLiteXpo _usuario;
        private SpinEdit seMonto;
        private MemoEdit meDescripcion;
        private SimpleButton sbGuardar;

        public FIngresoEfectivoOffLine(UsuarioLiteXpo usuario)
        {
            _usuario = usuario;
            InitializeComponent();
            // Set after InitializeComponent; a derived constructor runs after this one and can
            // replace it.
            Text = "Ingreso de efectivo";
        }

        protected void SbGuardarClick(object sender, EventArgs e)
        {
            // The amount must be above zero and the description non-blank after trimming; the
            // trimmed text is what gets saved.
            if (seMonto.Value <= 0 || meDescripcion.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("Escriba el monto y la descripción.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!Guardar(seMonto.Value, meDescripcion.Text.Trim()))
            {
                XtraMessageBox.Show("No fue posible guardar el movimiento.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Close();
        }

        protected virtual bool Guardar(decimal monto, string descripcion)
        {
            // Each save opens a new local session.
            var session = ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);
            // The user is reloaded by key into the new session so the record refers to an object
            // from the same session. With no branch on the user, Sucursal is stored as 0.
            return new IngresoEfectivoLiteManagement().ToSaveXpo(new IngresoEfectivoLiteXpo(session)
            {
                FechaIngreso = DateTime.Now,
                Monto = monto,
                Descripcion = descripcion,
                Sucursal = _usuario.Sucursal != null ? _usuario.Sucursal.IdSucursal : 0,
                Usuario = session.GetObjectByKey<UsuarioLiteXpo>(_usuario.IdUsuario)
            }, session);
        }

        private void InitializeComponent()
        {
            seMonto = new SpinEdit { Name = "seMonto", Location = new Point(110, 12), Size = new Size(200, 24) };
            seMonto.Properties.DisplayFormat.FormatString = "c2";
            meDescripcion = new MemoEdit { Name = "meDescripcion", Location = new Point(110, 44), Size = new Size(300, 80) };
            sbGuardar = new SimpleButton { Name = "sbGuardar", Text = "Guardar", Location = new Point(290, 132), Size = new Size(120, 32) };
            sbGuardar.Click += SbGuardarClick;
            Controls.Add(new LabelControl { Text = "Monto:", Location = new Point(12, 15), AutoSize = true });
            Controls.Add(new LabelControl { Text = "Descripción:", Location = new Point(12, 47), AutoSize = true });
            Controls.AddRange(new Control[] { seMonto, meDescripcion, sbGuardar });
            ClientSize = new Size(422, 176);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
