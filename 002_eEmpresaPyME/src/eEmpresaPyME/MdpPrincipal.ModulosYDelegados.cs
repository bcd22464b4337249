/*
 * Opens the accounting, hotel and received-CFDI screens from the navigation bar of the main MDI
 * window, and supplies the static callbacks the hotel module runs. Each screen handler keeps a
 * single form instance in a field, rebuilding it only when it is null or disposed, otherwise
 * maximizing and showing the existing one. The balance sheet screen opens only after a check finds
 * both a current account catalogue and a selected fiscal exercise for it. Before the hotel module
 * is built, callbacks for sales, services, cash entry, price recalculation and returns are
 * assigned to bd_conexion. The received-CFDI screen first copies the active branch into a second
 * EmpresaSingleton type.
 */
using EempresaHospedaje.entities;
using System.Windows.Forms;
using EempresaHospedaje.entities.orm;
using pymeClient.forms.empresarial.facturacion;
using DevExpress.Skins;
using DevExpress.XtraBars;
using System.Diagnostics;
using System.ServiceModel;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraBars.ViewInfo;
using entities.dao.empresarial.facturacion;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using entities.dao.empresarial.contabilidad;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.dao.empresarial;
using eEmpresaPyME.entities.orm;
using entities.orm.empresarial;
using entities.orm.essentials;
using MySql.Data.MySqlClient;
using entities;
using MySql.Data;
using entities.orm.empresarial.facturacion;
using DevExpress.XtraCharts;
using EmpresaSingleton = eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton;




namespace eEmpresaPyME
{
    /// <summary>
    /// Formulario principal de la aplicación.
    /// </summary>
    public partial class MdpPrincipal 
    {
        private void nbiBalanceGeneral_LinkPressed(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Returns early when the check has already shown its warning, so no balance form is
            // created or brought forward.
            if (!CanOpenContabilidadModule())
                return;

            // Si no está creado o se ha cerrado antes el formulario, crear uno nuevo
            if (_vBalanceGeneral == null || _vBalanceGeneral.IsDisposed)
            {
                // The new form is a maximized MDI child of this window, so it is confined to the
                // main form and closed with it.
                _vBalanceGeneral = new NominaKernel.formas.Contabilidad.BalanceGeneral()
                {
                    WindowState = FormWindowState.Maximized,
                    MdiParent = this
                };
                _vBalanceGeneral.Show();
            }
            else
            {
                //si ya esta inicializado solo traerlo al frente
                _vBalanceGeneral.WindowState = FormWindowState.Maximized;
                // Show on an existing form brings it back if hidden; the window state is reset
                // first because the user may have minimized it.
                _vBalanceGeneral.Show();
            }
        }

        /// <summary>
        /// The checks run in order: the exercise lookup needs the catalogue id, so it runs only
        /// once a catalogue exists. Each failure shows its own warning, and true is returned only
        /// when both lookups return non-null.
        /// </summary>
        private bool CanOpenContabilidadModule()
        {
            var canOpen = false;

            // Both lookups use the connection string of the logged-in company held by
            // EmpresaSingleton.
            var catalogo = new CatalogoManagement().ToSelectCurrent(EmpresaSingleton.GetConnectionStringMYSQL());

            if (catalogo == null)
                XtraMessageBox.Show("No se ha detectado un catalogo de cuentas, por favor registre uno en el menu de configuración de contabilidad para poder continuar.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                var selectedExercise = new CierreLogManagement().ToSelectCurrentByCatalogo(EmpresaSingleton.GetConnectionStringMYSQL(), catalogo.IdCatalogo);
                if (selectedExercise == null)
                    XtraMessageBox.Show("No se ha detectado un ejercicio seleccionado, por favor abra uno o seleccionelo en el menu de configuración de contabilidad.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    canOpen = true;
            }

            return canOpen;
        }

        #region ModuloHotel

        /// <summary>
        /// Opens the return with the given id as a modal dialog, blocking the caller until it
        /// closes.
        /// </summary>
        public static void DelegadoAbrirDevolucion(long idDevolucion)
        {
            var fVerDevolucion = new forms.empresarial.FVerDevolucion(idDevolucion );
            fVerDevolucion.ShowDialog();
        }

        /// <summary>
        /// Modal like the return dialog; the cash entry form gets no arguments and its result is
        /// not read.
        /// </summary>
        public static void DelegadoAbrirIngresoEfectivo()
        {
            var fIngresoEfectivo = new forms.essentials.FIngresoEfectivo();
            fIngresoEfectivo.ShowDialog();
        }

        /// <summary>
        /// Converts the consumption's double fields to decimals, lets the user edit the price in a
        /// modal dialog and, only if accepted, writes the result back. Returns whether the changes
        /// were accepted, so a false result means the record was left untouched.
        /// </summary>
        public static  bool DelegadoRecalculaPrecio(ref HistoricoConsumoHabitacionOcupada historicoConsumoHabitacionOcupada)
        {
            // IEPS amount and rate are fixed at zero because the consumption record carries no
            // IEPS fields. Each double is cast to decimal, which throws OverflowException for NaN,
            // infinity or out-of-range values.
            var productovendidoAux = new utils.Auxiliares.ProductovendidoAux
            {
                TotalProductos = (decimal)historicoConsumoHabitacionOcupada.CantidadArticulo,
                PrecioUnitario = (decimal)historicoConsumoHabitacionOcupada.PrecioUnitario,
                TotalDescuentoUnitario = (decimal)historicoConsumoHabitacionOcupada.TotalDescuentoUnitario,
                Descuento = (decimal)historicoConsumoHabitacionOcupada.TasaDescuento,
                TotalIvaUnitario = (decimal)historicoConsumoHabitacionOcupada.TotalIvaUnitario,
                TasaIva = (decimal)historicoConsumoHabitacionOcupada.TasaIva,
                TotalIepsUnitario = 0m,
                TasaIEPS = 0m
            };

            var fCalculaPrecioVenta = new NominaKernel.formas.PuntoVenta.FCalculaPrecioVenta(productovendidoAux.PrecioUnitario,
                                                            productovendidoAux.TotalDescuentoUnitario, productovendidoAux.Descuento,
                                                            productovendidoAux.TotalIvaUnitario, productovendidoAux.TasaIva,productovendidoAux.TotalIepsUnitario,productovendidoAux.TasaIEPS, false);
            fCalculaPrecioVenta.ShowDialog();

            // If the dialog is cancelled, nothing on the record changes.
            if (fCalculaPrecioVenta.AceptaCambios)
            {
                // Clearing this flag marks the price as set from the dialog rather than computed
                // from the unit price.
                historicoConsumoHabitacionOcupada.IsCalculadoSobrePu = false;
                historicoConsumoHabitacionOcupada.PrecioUnitario = (double)fCalculaPrecioVenta.PrecioCalculadoResult.PrecioDeseadoSinImpuestos;
                historicoConsumoHabitacionOcupada.TotalDescuentoUnitario = (double)fCalculaPrecioVenta.PrecioCalculadoResult.Descuento;
                historicoConsumoHabitacionOcupada.TotalIvaUnitario = (double)fCalculaPrecioVenta.PrecioCalculadoResult.Iva;
                // The amount is quantity times the new pre-tax unit price, leaving out discount
                // and VAT; for example 3 items at 50.00 give an Importe of 150.
                historicoConsumoHabitacionOcupada.Importe = historicoConsumoHabitacionOcupada.CantidadArticulo * (double)fCalculaPrecioVenta.PrecioCalculadoResult.PrecioDeseadoSinImpuestos;
            }

            return fCalculaPrecioVenta.AceptaCambios;
        }

        private void nbiHotel_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Callbacks are assigned only when a new module is built, before its constructor runs,
            // so the module has them from creation on.
            if (modHotel == null || modHotel.IsDisposed)
            {
                bd_conexion.delegadoRealizaVenta = global::entities.dao.empresarial.facturacion.RemisionManagementXpo.DelegadoRealizarVentaParcial;
                bd_conexion.delegadoGeneraServiciosFromHabitaciones = eEmpresaPyME.entities.dao.empresarial.Bodega.ItemManagementXpo.DelegadoGeneraServiciosFromHabitaciones;
                bd_conexion.delegadoAbreIngresoEfectivo = DelegadoAbrirIngresoEfectivo;
                bd_conexion.delegadoCalculaPrecio = DelegadoRecalculaPrecio;
                bd_conexion.delegadoAbrirDevolucion = DelegadoAbrirDevolucion ;

                // The module gets the connection string, the logged-in user's id and login, and
                // the admin flag. No MdiParent is set, so it opens as its own top-level window,
                // unlike the other screens here.
                modHotel = new EEmpresaHospedajeApp.forms.MenuHabitaciones(
                    EmpresaSingleton.GetConnectionStringMYSQL(),
                    EmpresaSingleton.UsuarioXpoLogueado.IdPersona,
                    EmpresaSingleton.UsuarioXpoLogueado.Login,EmpresaSingleton.IsAdmin)
                {
                    WindowState = FormWindowState.Maximized
                };
                modHotel.Show();
            }
            // These run in both branches, so an existing module window is also re-maximized and
            // shown.
            modHotel.WindowState = FormWindowState.Maximized;
            modHotel.Show();

        }
        #endregion
        
        private void navBarCfdiRecibidos_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // When the active branch is null, the other singleton's SucursalActiva keeps whatever
            // value it had. Otherwise it is replaced by a new Sucursal with the same name, id,
            // invoice password, footer legend and certificate number. The certificate and
            // private-key byte arrays are each wrapped in a new Stream whose Length is the array
            // length, with an id of 0, empty name and content type, and not on the file system.
            if (EmpresaSingleton.SucursalActiva != null)
                global::entities.orm.empresarial.EmpresaSingleton.SucursalActiva = new global::entities.orm.empresarial.Sucursal
                {
                                                                   Nombre = EmpresaSingleton.SucursalActiva.Nombre,
                                                                   IdSucursal = EmpresaSingleton.SucursalActiva.IdSucursal,
                                                                   PasswordFactura = EmpresaSingleton.SucursalActiva.PasswordFactura,
                                                                   LeyendaPiePag = EmpresaSingleton.SucursalActiva.LeyendaPiePag,
                                                                   CertificadoDigital = EmpresaSingleton.SucursalActiva.CertificadoDigital == null ? 
                                                                   null: new Stream{ 
                                                                        Length = EmpresaSingleton.SucursalActiva.CertificadoDigital.Length,
                                                                        Nombre = "",
                                                                        ContentBytes = EmpresaSingleton.SucursalActiva.CertificadoDigital,
                                                                        ContentType = "",
                                                                        IdStream = 0,
                                                                        IsEliminado = false,
                                                                        LocateFileSystem = false
                                                                   },
                                                                   NumeroCetificado = EmpresaSingleton.SucursalActiva.NumeroCetificado,
                                                                   IsEliminado = false,
                                                                   LlavePrivada = EmpresaSingleton.SucursalActiva.LlavePrivada == null ?
                                                                   null : new Stream
                                                                   {
                                                                       Length = EmpresaSingleton.SucursalActiva.LlavePrivada.Length,
                                                                       Nombre = "",
                                                                       ContentBytes = EmpresaSingleton.SucursalActiva.LlavePrivada,
                                                                       ContentType = "",
                                                                       IdStream = 0,
                                                                       IsEliminado = false,
                                                                       LocateFileSystem = false
                                                                   }
                                                               };
            // Si no está creado o se ha cerrado antes el formulario, crear uno nuevo
            if (_facturasCfdiRecibidas == null || _facturasCfdiRecibidas.IsDisposed)
            {
                // The true flag and the received-invoices batch prefix set this invoice form to
                // received invoices. Unlike the balance sheet, it is not maximized when first
                // created.
                _facturasCfdiRecibidas = new FacturasCFDI(true, DRATELIN.Process.TypeBatchExportPrefix.ComprobantesRecibidos) { MdiParent = this };
                _facturasCfdiRecibidas.Show();
            }
            else
            {
                //si ya esta inicializado solo traerlo al frente
                _facturasCfdiRecibidas.WindowState = FormWindowState.Maximized;
                // An existing instance is maximized and shown again rather than rebuilt, so its
                // state is kept.
                _facturasCfdiRecibidas.Show();
            }
        }

        /// <summary>
        /// Limpieza de los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not during
            // finalization, where managed objects may already be gone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is disposed in both cases, so its window handle and controls are
            // released.
            base.Dispose(disposing);
        }
    }
}
