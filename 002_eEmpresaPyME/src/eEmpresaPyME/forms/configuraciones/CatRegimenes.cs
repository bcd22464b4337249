/*
 * Shows every fiscal regime in a checked list, lets the user add new ones, and saves all of them
 * when Guardar is pressed. The constructor loads the regimes and checks each one whose IsActivo is
 * true. Agregar adds an unsaved RegimenXpo to the list. Guardar copies each check state into
 * IsActivo and saves every item through RegimenManagementXpo. All three steps use the one
 * UnitOfWork passed in, so new objects belong to the same session that later saves them.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.XpoDB;

namespace eEmpresaPyME.forms.configuraciones
{
    /// <summary>
    /// Catálogo de regímenes fiscales de la empresa: marca cuáles están activos y agrega nuevos.
    /// </summary>
    public class CatRegimenes : XtraForm
    {
        /// <summary>
        /// The caller supplies this session and the form never disposes it.
        /// </summary>
        private readonly UnitOfWork _session;
        private readonly CheckedListBox clbRegimenes = new CheckedListBox();
        private readonly TextEdit teNuevo = new TextEdit();
        private readonly SimpleButton sbAgregar = new SimpleButton();
        private readonly SimpleButton sbGuardar = new SimpleButton();

        public CatRegimenes(UnitOfWork session)
        {
            _session = session;
            Text = "Regímenes fiscales";
            ClientSize = new System.Drawing.Size(420, 320);
            StartPosition = FormStartPosition.CenterParent;
            clbRegimenes.SetBounds(12, 12, 396, 232);
            teNuevo.SetBounds(12, 252, 300, 22);
            sbAgregar.Text = "Agregar";
            sbAgregar.SetBounds(320, 250, 88, 26);
            sbGuardar.Text = "Guardar";
            sbGuardar.SetBounds(320, 284, 88, 26);
            sbAgregar.Click += SbAgregarClick;
            sbGuardar.Click += SbGuardarClick;
            Controls.AddRange(new Control[] { clbRegimenes, teNuevo, sbAgregar, sbGuardar });
            // Items keep the order ToSelectAllXpo returns them in.
            foreach (RegimenXpo regimen in new RegimenManagementXpo(_session).ToSelectAllXpo(_session))
                clbRegimenes.Items.Add(regimen, regimen.IsActivo);
        }

        private void SbAgregarClick(object sender, EventArgs e)
        {
            // Empty or whitespace-only input adds nothing. Other input is trimmed, so "
            // Simplificado " becomes "Simplificado".
            if (string.IsNullOrWhiteSpace(teNuevo.Text)) return;
            // The new regimen only exists in the list and the session until Guardar saves it.
            clbRegimenes.Items.Add(new RegimenXpo(_session) { Descripcion = teNuevo.Text.Trim(), IsActivo = true }, true);
            teNuevo.Text = string.Empty;
        }

        private void SbGuardarClick(object sender, EventArgs e)
        {
            var persistente = new RegimenManagementXpo(_session);
            // The check box decides IsActivo, so a newly added item the user then unchecks is
            // saved as inactive. Every item is saved, whether it changed or not.
            for (int i = 0; i < clbRegimenes.Items.Count; i++)
            {
                var regimen = (RegimenXpo)clbRegimenes.Items[i];
                regimen.IsActivo = clbRegimenes.GetItemChecked(i);
                persistente.ToSaveXpo(regimen, _session);
            }
            Close();
        }
    }
}
