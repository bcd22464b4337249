/*
 * Holds the state of a DevExpress invoicing dialog: references handed in at construction,
 * selection slots, decimal running totals and tax percentages, SAT catalog lists and the
 * designer-generated layout, grid, editor and background-worker controls. The constructor builds
 * the designer surface first and then stores the session, user, branch and company it receives.
 * GetFolioCandidato reads the series typed in comboSerie and asks FolioBc for a single folio. The
 * GetMetodoPagoSat and GetUsoCfdi properties expose the current picks of two search lookups,
 * yielding null when nothing of the expected type is selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Windows;
using pymeClient.entities.orm.ef.Cfd32;
using pymeClient.entities.orm.ef;
using eEmpresaPyME.entities.XpoDB;
using pymeClient.entities.orm.ef.Cfd33;
using pymeClient.entities.orm;
using LandaNia.Cfdi.v33;
using DevExpress.XtraEditors;
using System.CodeDom.Compiler;
using System.Resources;
using DRATELIN.Process;
using LandaNia;
using System.Xml.Serialization;
using LandaNia.Complementos.ImpuestosLocales.v10;
using DevExpress.Mvvm;
using System.Speech.Synthesis;
using DevExpress.XtraSpreadsheet;
using pymeClient.Bc;
using pymeClient.Bc.Cfd33;

namespace eEmpresaPyME.forms.empresarial.facturacion.ReporteVentas {
    public partial class FFacturaGlobal2017 : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Selection slots that no initializer or constructor here assigns, so each stays null
        /// until other members of the class set it.
        /// </summary>
        private FolioCbbXpo _folSel;
        private FolioCfdXpo _folSelCfd;
        private FolioCfdiXpo _folSelCfdi;
        private ClienteXpo _clienteXpoSel;
        private DevExpress.Xpo.UnitOfWork _session;
        /// <summary>
        /// Readonly, so the constructor is the only place these references are set; the objects
        /// they point to can still change.
        /// </summary>
        private readonly SucursalXpo _sucActiva;
        private readonly UsuarioXpo _usuLogeado;
        /// <summary>
        /// Both ints start at 0 because nothing here assigns them.
        /// </summary>
        private int _tipoFac;
        private int _resultadoFactura;

        private FacturaelectronicaXpo _facElec;
        private FeCfdiXpo _facElecCfdi;
        private FacturaimpresaXpo _facImp;
        private string _ultimoMetodoPago;
        private string _ultimoNumCtaPago;

        private EmpresaXpo _empresa;
        private ImpuestoXpo _ishXpo;
        private bool _imprimirTicket;
        private bool _imprimirReporte;
        private bool _realizandoCuentas;

        /// <summary>
        /// Money amounts are held as decimal, which avoids binary floating-point rounding when
        /// amounts are summed; all of them start at 0m.
        /// </summary>
        private decimal _total;
        private decimal _subtotal;
        private decimal _iva;
        private decimal _descuento;
        private decimal _hospedaje;
        private decimal _dos;
        private decimal _cinco;
        private decimal _retIsr;
        private decimal _retIva;
        private decimal _dTotalIeps;
        private decimal _porcentaje2Millar;
        private decimal _porcentaje5Millar;
        private decimal _porcentajeHospedaje;
        private decimal _porcentajeIsr;

        private Comprobante _comprobantev33;
        private List<ImpuestosLocalesRetencionesLocales> _impuestosLocalesRetenidos;
        /// <summary>
        /// Created empty rather than left null, so code can call Add or Count on it without a null
        /// check.
        /// </summary>
        private List<MatrizErorresComprobanteConceptos> _listMatrizErorresComprobanteConceptos = new List<MatrizErorresComprobanteConceptos>();

        private CFDIProcess _cfdiRelacionado;
        private Folio _folioSeleccionado;
        private FormaPagoSat _formaPagoSat;

        /// <summary>
        /// Result wrapper whose payload type is CFDIProcess.
        /// </summary>
        private CodeBussinessResponseObject<CFDIProcess> _codeResponse;
        /// <summary>
        /// Public and settable, with no initializer, so it is null until a caller assigns a list.
        /// </summary>
        public List<RemisionXpo> ListaAFacturar { get; set; }

        /// <summary>
        /// The explicit 0 equals the default a decimal field would get anyway.
        /// </summary>
        private decimal _dTasaRetIva = 0;

        /// <summary>
        /// Designer container field, declared with a null start value.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Controls of the form's designer surface, including the layout items, grids and
        /// background workers.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit teCorreo;
        private DevExpress.XtraEditors.TextEdit teDir;
        private DevExpress.XtraEditors.SimpleButton sbBuscarCliente;
        private DevExpress.XtraEditors.TextEdit teCliente;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.GridControl gridProductos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProductos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraGrid.Columns.GridColumn gvcCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn gvcUdm;
        private DevExpress.XtraGrid.Columns.GridColumn gvcDesc;
        private DevExpress.XtraGrid.Columns.GridColumn gvcPrecioUnitario;
        private DevExpress.XtraGrid.Columns.GridColumn gvcImporte;
        private DevExpress.XtraGrid.Columns.GridColumn gvcIsh;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ribecheIsh;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlGroup lcgTotales;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlGroup lcgOpciones;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.SimpleButton sbCancelar;
        private DevExpress.XtraEditors.SimpleButton sbAceptar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.CheckEdit cheImpRep;
        private DevExpress.XtraEditors.CheckEdit cheTicket;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.SpinEdit seDesc;
        private DevExpress.XtraEditors.SpinEdit seSubtotal;
        private DevExpress.XtraEditors.SpinEdit seIva;
        private DevExpress.XtraEditors.SpinEdit teTotal;
        private System.ComponentModel.BackgroundWorker workerFacturaCbb;
        private System.ComponentModel.BackgroundWorker workerFacturaCfd;
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbCarga;
        private DevExpress.XtraLayout.LayoutControlItem lciCarga;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private System.ComponentModel.BackgroundWorker workerFacturaCfdi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.LabelControl lbMoneda;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.SpinEdit seIeps;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.ComboBoxEdit comboSerie;
        private DevExpress.XtraEditors.TextEdit txtFolio;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.SearchLookUpEdit searchUsoCfdi;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SearchLookUpEdit searchMetodoPago;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit2View;
        private DevExpress.XtraEditors.SimpleButton btnPreliminar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.MemoEdit meLeyenda;
        private DevExpress.XtraEditors.SearchLookUpEdit searchFormaDePago;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTraladados;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTrasladosImporte;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRetenciones;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnProductosNoIdentificacion;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit ribeTrasladosImporte;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.TextEdit spinFiltroImporteTraslados;
        private System.Windows.Forms.Label labelErrorLimites;
        private DevExpress.XtraLayout.LayoutControlItem layoutAvisoMatrizErrores;

        #region TimbradoBc

        /// <summary>
        /// Gets one folio for the series in the combo box and returns it, or null when the returned
        /// sequence is empty.
        /// </summary>
        private Folio GetFolioCandidato() {
            pymeClient.Bc.Cfd32.FolioBc folioBc = new pymeClient.Bc.Cfd32.FolioBc();

            // Trim drops surrounding spaces, so a combo text of "  A " is sent as "A";
            // numeroFolios: 1 asks for a single folio and FirstOrDefault keeps only the first
            // element.
            return folioBc.ObtenerFolios(numeroFolios: 1, serie: comboSerie.Text.Trim()).FirstOrDefault();
        }

        #endregion

        #region varSat33
        /// <summary>
        /// Catalog lists start empty rather than null, so they can be enumerated before anything
        /// fills them.
        /// </summary>
        private List<MetodoPagoSat> _listaMetodoPagoSat = new List<MetodoPagoSat>();
        private List<FormaPagoSat> _listaFormaPagoSat = new List<FormaPagoSat>();
        /// <summary>
        /// The field is typed List&lt;UsoCfdiSat&gt; but holds a DetailList&lt;UsoCfdiSat&gt;; the
        /// assignment compiles only because DetailList derives from that list type.
        /// </summary>
        private List<UsoCfdiSat> _listaUsoCfdiSat = new DetailList<UsoCfdiSat>();
        private List<ComprobanteConcepto> _listaComprobanteConcepto = new List<ComprobanteConcepto>();
        private List<ComprobanteImpuestosTraslado> _listaImpuestosTrasladosTotalesSat = new List<ComprobanteImpuestosTraslado>();
        /// <summary>
        /// The as cast gives null when the lookup has no value or holds something other than a
        /// MetodoPagoSat, so callers must check for null.
        /// </summary>
        private MetodoPagoSat GetMetodoPagoSat { get { return searchMetodoPago.EditValue as MetodoPagoSat; } }
        /// <summary>
        /// Same pattern as above: null unless the lookup's EditValue is a UsoCfdiSat.
        /// </summary>
        private UsoCfdiSat GetUsoCfdi { get { return searchUsoCfdi.EditValue as UsoCfdiSat; } }
        #endregion

        /// <summary>
        /// Takes the unit of work, the user, the branch and the company from the caller; the form
        /// keeps these references and neither copies nor disposes them.
        /// </summary>
        public FFacturaGlobal2017(DevExpress.Xpo.UnitOfWork session, UsuarioXpo usuarioXpo, SucursalXpo suc,
                                   EmpresaXpo emp) {
            // Runs before the assignments so the designer controls are built first; the
            // assignments below do not touch any control.
            InitializeComponent();
            // The unit of work comes from the caller, so its lifetime stays the caller's concern;
            // unlike the readonly user and branch fields, this reference and the company can be
            // reassigned later.
            _session = session;
            _usuLogeado = usuarioXpo;
            _sucActiva = suc;
            _empresa = emp;
        }
    }
}
