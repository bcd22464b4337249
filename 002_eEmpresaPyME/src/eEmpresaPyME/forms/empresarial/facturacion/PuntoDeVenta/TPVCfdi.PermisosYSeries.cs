/*
 * Gates point-of-sale actions in the TPVCfdi control behind profile permission keys. When the
 * logged-in user's profile lacks a required key, each handler opens an FAutoriza dialog for that
 * key, and continues only if the dialog reports authorization; otherwise it cancels the pending
 * edit or action. AplicarPermisos sets the read-only and enabled state of editors and menus from
 * the same profile keys. The shared _asignado flag lets code change editor values without these
 * checks running. Small getters read the SAT catalog selections from their editors, and
 * GetFolioCandidato looks up the next folio for the typed series.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Input;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Perfil;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.essentials;
using pymeClient.Bc.Cfd32;
using pymeClient.entities.orm.ef.Cfd32;
using pymeClient.entities.orm.ef.Cfd33;
using UserControl = System.Windows.Controls.UserControl;
using DrateLinApiClient = pymeClient.Brokers.Rest.Cfdi.DrateLinApiClient;

namespace eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta
{
    public partial class TPVCfdi : UserControl
    {
        private void MenuTimbres_OnClick(object sender, RoutedEventArgs e)
        {
            try
            {
                var usuarioAutorizar = _usuarioLogeado;
                // The key must match exactly. A user without it can still proceed if another user
                // authorizes through the FAutoriza dialog.
                if (!_usuarioLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("EMPRESA-03-03-02-01")))
                {
                    var autorizar = new FAutoriza(_session, "EMPRESA-03-03-02-01")
                    {
                        TituloVentana = "Autoriza consultar timbres"
                    };

                    autorizar.ShowDialog();

                    // A closed or refused dialog ends the handler here, so the remote stamp query
                    // never runs.
                    if (!autorizar.Autorizo)
                        return;


                    usuarioAutorizar = autorizar.UsuAutorizo;
                }

                // Asks the remote API how many stamps remain, using the company's configured
                // CodeAuth. Any exception from this call or from the dialogs is caught below and
                // shown as a warning with its message.
                int disponibilidad =
                DrateLinApiClient.GetTimbresDisponibles(
                    EmpresaSingleton.Configuracion.CodeAuth);

                // The final DefaultBoolean.True lets XtraMessageBox render the <size=12> HTML-like
                // tag instead of showing it literally.
                XtraMessageBox.Show("<size=12>Actualmente cuenta con:[" + disponibilidad + "] timbres.</size>",
                    "Notificacion", MessageBoxButtons.OK, MessageBoxIcon.Information, DevExpress.Utils.DefaultBoolean.True);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Ocurrio un problema al consultar la disponibilidad de timbres. Detalles:" + Environment.NewLine + ex.Message,
                    "Notificacion", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void AplicarPermisos()
        {
            // Unlike the handlers, these checks use Contains, a substring match. A key such as
            // "EMPRESA-03-03-09-01" also counts, so any more specific key under a prefix grants
            // the permission.
            se2Millar.IsReadOnly =
                !_usuarioLogeado.Perfil.Permisos.Any(x => x.Clave.Contains("EMPRESA-03-03-09"));

            se5Millar.IsReadOnly =
                 !_usuarioLogeado.Perfil.Permisos.Any(x => x.Clave.Contains("EMPRESA-03-03-09"));

            // menuVenta and menuExtras are controlled by the same key, so they are always enabled
            // or disabled together.
            menuVenta.IsEnabled =
                _usuarioLogeado.Perfil.Permisos.Any(x => x.Clave.Contains("EMPRESA-03-03-01"));

            menuProducto.IsEnabled =
                _usuarioLogeado.Perfil.Permisos.Any(x => x.Clave.Contains("CATALOGOS-02-06"));    

            menuServicios.IsEnabled =
                _usuarioLogeado.Perfil.Permisos.Any(x => x.Clave.Contains("CATALOGOS-02-07"));

            menuCliente.IsEnabled =
                _usuarioLogeado.Perfil.Permisos.Any(x => x.Clave.Contains("CATALOGOS-02-08"));

            menuExtras.IsEnabled =
                _usuarioLogeado.Perfil.Permisos.Any(x => x.Clave.Contains("EMPRESA-03-03-01"));
        }

        private void cbeTipo_EditValueChanging(object sender, DevExpress.Xpf.Editors.EditValueChangingEventArgs e)
        {
            // _asignado is true while code itself is setting editor values. Returning early then
            // avoids prompting for authorization on programmatic changes.
            if (_asignado)
                return;
           
            var valor = e.NewValue.ToString();
            var usuarioAutorizar = _usuarioLogeado;

            // Only these two literal item texts require a permission. Any other type value passes
            // without a check, and the texts must match the combo items character for character,
            // including the accent and trailing period.
            switch (valor)
            {
                case "Venta a crédito.":
                    if (!_usuarioLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("EMPRESA-03-03-04")))
                    {
                        var autorizar = new FAutoriza(_session, "EMPRESA-03-03-04")
                        {
                            TituloVentana = "Autoriza venta crédito"
                        };

                        autorizar.ShowDialog();

                        if (!autorizar.Autorizo)
                        {
                            // Marking the event handled and cancelled rejects the new value, so
                            // the editor keeps its previous type.
                            e.Handled = true;
                            e.IsCancel = true;
                            XtraMessageBox.Show(@"No cuenta con permisos para realizar Ventas a Crédito", @"Notificación", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                            return;
                        }

                        usuarioAutorizar = autorizar.UsuAutorizo;
                    }
                    break;
                case "Factura CFDI v3.3":
                    if (!_usuarioLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("EMPRESA-03-03-06")))
                    {
                        var autorizar = new FAutoriza(_session, "EMPRESA-03-03-06")
                        {
                            TituloVentana = "Autoriza facturar"
                        };

                        autorizar.ShowDialog();

                        if (!autorizar.Autorizo)
                        {
                            e.Handled = true;
                            e.IsCancel = true;
                            XtraMessageBox.Show(@"No cuenta con permisos para realizar Facturas", @"Notificación", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                            return;
                        }

                        usuarioAutorizar = autorizar.UsuAutorizo;
                    }
                    break;
            }
       }

        private void comboSerie_EditValueChanging(object sender, DevExpress.Xpf.Editors.EditValueChangingEventArgs e)
        {
            if (_asignado)
                return;

            var usuarioAutorizar = _usuarioLogeado;
                                                                                    
            if (!_usuarioLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("EMPRESA-03-03-05")))
            {
                var autorizar = new FAutoriza(_session, "EMPRESA-03-03-05")
                {
                    TituloVentana = "Autoriza cambiar serie"
                };

                autorizar.ShowDialog();
                if (!autorizar.Autorizo)
                {
                    // Unlike the other handlers, this one also writes the old text back
                    // explicitly. _asignado is raised around the write so that the nested
                    // EditValueChanging it may trigger returns at the top instead of prompting
                    // again. A null or empty old value restores an empty text.
                    _asignado = true;
                    comboSerie.Text = string.IsNullOrEmpty(e.OldValue?.ToString()) ? "" : e.OldValue.ToString();
                    // DoValidate commits the restored text to the editor's value before the flag
                    // is lowered.
                    comboSerie.DoValidate();
                    _asignado = false;
                    e.Handled = true;
                    e.IsCancel = true;
                    XtraMessageBox.Show(@"No cuenta con permisos para cambiar la serie de facturación", @"Notificación", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }

                usuarioAutorizar = autorizar.UsuAutorizo;
            }
        }
        private void searchTipoComprobante_EditValueChanging(object sender, DevExpress.Xpf.Editors.EditValueChangingEventArgs e)
        {
            if (_asignado)
                return;

                var usuarioAutorizar = _usuarioLogeado;

                // Uses the same key, EMPRESA-03-03-05, as changing the series, so one permission
                // covers both edits.
                if (!_usuarioLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("EMPRESA-03-03-05")))
                {
                    var autorizar = new FAutoriza(_session, "EMPRESA-03-03-05")
                    {
                        TituloVentana = "Autoriza cambiar tipo comprobante"
                    };

                    autorizar.ShowDialog();

                    if (!autorizar.Autorizo)
                    {
                        e.Handled = true;
                        e.IsCancel = true;
                        XtraMessageBox.Show(@"No cuenta con permisos para cambiar el tipo comprobante", @"Notificación", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);


                        return;
                    }

                    usuarioAutorizar = autorizar.UsuAutorizo;
                }
        }
        private void se2Millar_PreviewMouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            // A right-click release on the 2-millar editor opens its context menu, which holds the
            // local-tax editing entry.
            contextMenu2Millar.IsOpen = true;
        }

        private void menuEditarImpuestosLocales_Click(object sender, RoutedEventArgs e)
        {
            // A zero or negative estimate does nothing, so local taxes are edited only against a
            // positive base.
            if (seEstimacion.Value <= Decimal.Zero)
                return;

            // The dialog receives the shared listaImpuestosLocales list and the current estimate.
            // RealizarCuentas(true) then recalculates totals, whether or not anything was changed.
            var selectOrden = new Torrivia.eEmpresaPyMEKernel.forms.empresarial.facturacion.PuntoDeVenta.FEditarImpuestosLocales(listaImpuestosLocales, seEstimacion.Value);
            selectOrden.ShowDialog();

            RealizarCuentas(true);
        }

        // properties
        private MetodoPagoSat GetMetodoPagoSat
        {
            // The as cast yields null when nothing is selected or the value is not a
            // MetodoPagoSat, so callers must handle null. The same holds for the other editor
            // getters.
            get { return searchMetodoPagoSat.EditValue as MetodoPagoSat; }
        }
        private UsoCfdiSat GetUsoCfdi
        {
            get { return searchUsoCfdi.EditValue as UsoCfdiSat; }
        }

        private FormaPagoSat GetFormaPagoSat
        {
            get
            {
                // The payment form comes from the collection data in _vCobrar. It is null until
                // that object exists.
                return (_vCobrar != null) ? _vCobrar.FormPagoSat : null;
            }
        }
        private TipoComprobanteSat GetTipoComprobanteSat
        {
            get
            {
                return searchTipoComprobante.EditValue as TipoComprobanteSat;
            }
        }
        // methods
        private Folio GetFolioCandidato()
        {
            // The series text is trimmed and uppercased before the lookup, so " a " searches
            // series "A". One folio is requested, and the result is null when none is returned.
            return new FolioBc().ObtenerFolios(1, comboSerie.Text.Trim().ToUpper()).FirstOrDefault();
        }
    }
}
