/*
 * Stores one cash-register cut as a row of the cortecaja table: who made it, whose cut it is, the
 * branch and caja, the period, and counts and amounts summarised for that period. The figures are
 * plain stored values set by whatever builds the cut. Apart from GetTotalRetirosEfectivo, which
 * adds four withdrawal totals on each read, nothing here computes them or checks them against each
 * other. The payment-method totals come in two parallel sets, one plain and one for abonos, and
 * every write goes through SetPropertyValue so the owning UnitOfWork saves it on commit.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Corte de caja de un usuario en una sucursal: lo vendido, cobrado, abonado, comprado, retirado e ingresado en el periodo, por medio de pago.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("cortecaja")]
    public class CorteCajaXpo : XPBaseObject
    {
        private long _idCorteCaja;
        /// <summary>
        /// Usuario and CorteDe are separate references, so they can name different users.
        /// </summary>
        private UsuarioXpo _usuario;
        private UsuarioXpo _corteDe;
        private SucursalXpo _sucursal;
        private CajaXpo _caja;
        private DateTime _fechaCorte;
        /// <summary>
        /// These are the period bounds. Nothing here checks that FechaDe comes before FechaHasta,
        /// nor says whether either end is inclusive.
        /// </summary>
        private DateTime _fechaDe;
        private DateTime _fechaHasta;
        private bool _isInicial;
        /// <summary>
        /// A cancellation is recorded only by this flag and the two users below. No cancellation
        /// date is stored for a cut.
        /// </summary>
        private bool _isCancelado;
        private UsuarioXpo _usuCan;
        private UsuarioXpo _usuAutCan;
        /// <summary>
        /// This is stored as given, with no formula here tying it to TotalEfectivo or to the
        /// withdrawals.
        /// </summary>
        private decimal _efectivoCaja;
        private decimal _utilidad;
        /// <summary>
        /// Counts are int and amounts are decimal. TotalVentas and its contado and crédito parts
        /// are three separate stored values, and nothing enforces that the parts add up to the
        /// whole.
        /// </summary>
        private int _noVentas;
        private int _noVentasCre;
        private decimal _totalVentas;
        private decimal _totalVenCont;
        private decimal _totalVenCre;
        /// <summary>
        /// Invoices have their own count and amount, stored apart from the sales fields above.
        /// </summary>
        private int _noFacturas;
        private decimal _totalFacturas;
        /// <summary>
        /// NoPedidos counts orders, while NoPagosPed and TotalPagosPed describe payments on orders.
        /// The two counts are independent, since one order can have several payments.
        /// </summary>
        private int _noPedidos;
        private int _noPagosPed;
        private decimal _totalPagosPed;
        /// <summary>
        /// Abonos have their own count and amount, and a per-method breakdown in the Abono set
        /// further down.
        /// </summary>
        private int _noAbonos;
        private decimal _totalAbonos;
        /// <summary>
        /// Purchases follow the same pattern as sales: a total plus contado and crédito parts, with
        /// no check that they agree.
        /// </summary>
        private int _noCompras;
        private decimal _totalCompras;
        private decimal _totalComprasCont;
        private decimal _totalComprasCre;
        /// <summary>
        /// There is one count for all cash withdrawals, but the amounts are split into categories.
        /// The first four are what GetTotalRetirosEfectivo adds up.
        /// </summary>
        private int _noRetirosEfe;
        private decimal _totalRetirosEfeCaja;
        private decimal _totalRetirosEfeDevolucionMerma;
        private decimal _totalRetirosEfePagoProv;
        private decimal _totalRetirosEfeGasto;
        /// <summary>
        /// This amount is kept apart and is not part of GetTotalRetirosEfectivo.
        /// </summary>
        private decimal _totalRetiroEfectivoCorteCaja;
        private int _noIngresosEfe;
        private decimal _totalIngresosEfe;
        /// <summary>
        /// This is stored, not derived; no formula in this class builds it from sales, abonos,
        /// withdrawals or ingresos.
        /// </summary>
        private decimal _totalEfectivo;
        /// <summary>
        /// This is the per-method set: seven buckets, with NoDefinido kept as its own bucket rather
        /// than folded into Otro.
        /// </summary>
        private decimal _totalMtEfectivo;
        private decimal _totalMtCheque;
        private decimal _totalMtTarjeta;
        private decimal _totalMtTransferencia;
        private decimal _totalMtVale;
        private decimal _totalMtOtro;
        private decimal _totalMtNoDefinido;
        /// <summary>
        /// These mirror the seven buckets above, for abonos. Adding a payment method means adding a
        /// field and a property in both sets.
        /// </summary>
        private decimal _totalMtEfectivoAbono;
        private decimal _totalMtChequeAbono;
        private decimal _totalMtTarjetaAbono;
        private decimal _totalMtTransferenciaAbono;
        private decimal _totalMtValeAbono;
        private decimal _totalMtOtroAbono;
        private decimal _totalMtNoDefinidoAbono;

        /// <summary>
        /// Key(true) has the id generated on save, so a new cut reads 0 until its session commits.
        /// </summary>
        [Key(true)]
        public long IdCorteCaja
        {
            get
            {
                return _idCorteCaja;
            }
            set
            {
                // The name passed to SetPropertyValue must match the property name, because XPO
                // raises the change under it. Every setter below relies on the same rule.
                SetPropertyValue("IdCorteCaja", ref _idCorteCaja, value);
            }
        }

        public UsuarioXpo Usuario
        {
            get
            {
                return _usuario;
            }
            set
            {
                SetPropertyValue("Usuario", ref _usuario, value);
            }
        }

        public UsuarioXpo CorteDe
        {
            get
            {
                return _corteDe;
            }
            set
            {
                SetPropertyValue("CorteDe", ref _corteDe, value);
            }
        }

        public SucursalXpo Sucursal
        {
            get
            {
                return _sucursal;
            }
            set
            {
                SetPropertyValue("Sucursal", ref _sucursal, value);
            }
        }

        public CajaXpo Caja
        {
            get
            {
                return _caja;
            }
            set
            {
                SetPropertyValue("Caja", ref _caja, value);
            }
        }

        public DateTime FechaCorte
        {
            get
            {
                return _fechaCorte;
            }
            set
            {
                SetPropertyValue("FechaCorte", ref _fechaCorte, value);
            }
        }

        public DateTime FechaDe
        {
            get
            {
                return _fechaDe;
            }
            set
            {
                SetPropertyValue("FechaDe", ref _fechaDe, value);
            }
        }

        public DateTime FechaHasta
        {
            get
            {
                return _fechaHasta;
            }
            set
            {
                SetPropertyValue("FechaHasta", ref _fechaHasta, value);
            }
        }

        /// <summary>
        /// This flag is only stored; this class attaches no behaviour to it.
        /// </summary>
        public bool IsInicial
        {
            get
            {
                return _isInicial;
            }
            set
            {
                SetPropertyValue("IsInicial", ref _isInicial, value);
            }
        }

        public bool IsCancelado
        {
            get
            {
                return _isCancelado;
            }
            set
            {
                SetPropertyValue("IsCancelado", ref _isCancelado, value);
            }
        }

        public UsuarioXpo UsuCan
        {
            get
            {
                return _usuCan;
            }
            set
            {
                SetPropertyValue("UsuCan", ref _usuCan, value);
            }
        }

        public UsuarioXpo UsuAutCan
        {
            get
            {
                return _usuAutCan;
            }
            set
            {
                SetPropertyValue("UsuAutCan", ref _usuAutCan, value);
            }
        }

        public decimal EfectivoCaja
        {
            get
            {
                return _efectivoCaja;
            }
            set
            {
                SetPropertyValue("EfectivoCaja", ref _efectivoCaja, value);
            }
        }

        public decimal Utilidad
        {
            get
            {
                return _utilidad;
            }
            set
            {
                SetPropertyValue("Utilidad", ref _utilidad, value);
            }
        }

        /// <summary>
        /// These counts default to 0 on a new cut until they are assigned.
        /// </summary>
        public int NoVentas
        {
            get
            {
                return _noVentas;
            }
            set
            {
                SetPropertyValue("NoVentas", ref _noVentas, value);
            }
        }

        public int NoVentasCre
        {
            get
            {
                return _noVentasCre;
            }
            set
            {
                SetPropertyValue("NoVentasCre", ref _noVentasCre, value);
            }
        }

        public decimal TotalVentas
        {
            get
            {
                return _totalVentas;
            }
            set
            {
                SetPropertyValue("TotalVentas", ref _totalVentas, value);
            }
        }

        public decimal TotalVenCont
        {
            get
            {
                return _totalVenCont;
            }
            set
            {
                SetPropertyValue("TotalVenCont", ref _totalVenCont, value);
            }
        }

        public decimal TotalVenCre
        {
            get
            {
                return _totalVenCre;
            }
            set
            {
                SetPropertyValue("TotalVenCre", ref _totalVenCre, value);
            }
        }

        public int NoFacturas
        {
            get
            {
                return _noFacturas;
            }
            set
            {
                SetPropertyValue("NoFacturas", ref _noFacturas, value);
            }
        }

        public decimal TotalFacturas
        {
            get
            {
                return _totalFacturas;
            }
            set
            {
                SetPropertyValue("TotalFacturas", ref _totalFacturas, value);
            }
        }

        public int NoPedidos
        {
            get
            {
                return _noPedidos;
            }
            set
            {
                SetPropertyValue("NoPedidos", ref _noPedidos, value);
            }
        }

        public int NoPagosPed
        {
            get
            {
                return _noPagosPed;
            }
            set
            {
                SetPropertyValue("NoPagosPed", ref _noPagosPed, value);
            }
        }

        public decimal TotalPagosPed
        {
            get
            {
                return _totalPagosPed;
            }
            set
            {
                SetPropertyValue("TotalPagosPed", ref _totalPagosPed, value);
            }
        }

        public int NoAbonos
        {
            get
            {
                return _noAbonos;
            }
            set
            {
                SetPropertyValue("NoAbonos", ref _noAbonos, value);
            }
        }

        public decimal TotalAbonos
        {
            get
            {
                return _totalAbonos;
            }
            set
            {
                SetPropertyValue("TotalAbonos", ref _totalAbonos, value);
            }
        }

        public int NoCompras
        {
            get
            {
                return _noCompras;
            }
            set
            {
                SetPropertyValue("NoCompras", ref _noCompras, value);
            }
        }

        public decimal TotalCompras
        {
            get
            {
                return _totalCompras;
            }
            set
            {
                SetPropertyValue("TotalCompras", ref _totalCompras, value);
            }
        }

        public decimal TotalComprasCont
        {
            get
            {
                return _totalComprasCont;
            }
            set
            {
                SetPropertyValue("TotalComprasCont", ref _totalComprasCont, value);
            }
        }

        public decimal TotalComprasCre
        {
            get
            {
                return _totalComprasCre;
            }
            set
            {
                SetPropertyValue("TotalComprasCre", ref _totalComprasCre, value);
            }
        }

        public int NoRetirosEfe
        {
            get
            {
                return _noRetirosEfe;
            }
            set
            {
                SetPropertyValue("NoRetirosEfe", ref _noRetirosEfe, value);
            }
        }

        /// <summary>
        /// This is the first of the four amounts summed by GetTotalRetirosEfectivo.
        /// </summary>
        public decimal TotalRetirosEfeCaja
        {
            get
            {
                return _totalRetirosEfeCaja;
            }
            set
            {
                SetPropertyValue("TotalRetirosEfeCaja", ref _totalRetirosEfeCaja, value);
            }
        }

        public decimal TotalRetirosEfeDevolucionMerma
        {
            get
            {
                return _totalRetirosEfeDevolucionMerma;
            }
            set
            {
                SetPropertyValue("TotalRetirosEfeDevolucionMerma", ref _totalRetirosEfeDevolucionMerma, value);
            }
        }

        public decimal TotalRetirosEfePagoProv
        {
            get
            {
                return _totalRetirosEfePagoProv;
            }
            set
            {
                SetPropertyValue("TotalRetirosEfePagoProv", ref _totalRetirosEfePagoProv, value);
            }
        }

        public decimal TotalRetirosEfeGasto
        {
            get
            {
                return _totalRetirosEfeGasto;
            }
            set
            {
                SetPropertyValue("TotalRetirosEfeGasto", ref _totalRetirosEfeGasto, value);
            }
        }

        /// <summary>
        /// This one is excluded from GetTotalRetirosEfectivo, so it has to be read on its own.
        /// </summary>
        public decimal TotalRetiroEfectivoCorteCaja
        {
            get
            {
                return _totalRetiroEfectivoCorteCaja;
            }
            set
            {
                SetPropertyValue("TotalRetiroEfectivoCorteCaja", ref _totalRetiroEfectivoCorteCaja, value);
            }
        }

        public int NoIngresosEfe
        {
            get
            {
                return _noIngresosEfe;
            }
            set
            {
                SetPropertyValue("NoIngresosEfe", ref _noIngresosEfe, value);
            }
        }

        public decimal TotalIngresosEfe
        {
            get
            {
                return _totalIngresosEfe;
            }
            set
            {
                SetPropertyValue("TotalIngresosEfe", ref _totalIngresosEfe, value);
            }
        }

        public decimal TotalEfectivo
        {
            get
            {
                return _totalEfectivo;
            }
            set
            {
                SetPropertyValue("TotalEfectivo", ref _totalEfectivo, value);
            }
        }

        /// <summary>
        /// The sale-side buckets run from here to TotalMtNoDefinido.
        /// </summary>
        public decimal TotalMtEfectivo
        {
            get
            {
                return _totalMtEfectivo;
            }
            set
            {
                SetPropertyValue("TotalMtEfectivo", ref _totalMtEfectivo, value);
            }
        }

        public decimal TotalMtCheque
        {
            get
            {
                return _totalMtCheque;
            }
            set
            {
                SetPropertyValue("TotalMtCheque", ref _totalMtCheque, value);
            }
        }

        public decimal TotalMtTarjeta
        {
            get
            {
                return _totalMtTarjeta;
            }
            set
            {
                SetPropertyValue("TotalMtTarjeta", ref _totalMtTarjeta, value);
            }
        }

        public decimal TotalMtTransferencia
        {
            get
            {
                return _totalMtTransferencia;
            }
            set
            {
                SetPropertyValue("TotalMtTransferencia", ref _totalMtTransferencia, value);
            }
        }

        public decimal TotalMtVale
        {
            get
            {
                return _totalMtVale;
            }
            set
            {
                SetPropertyValue("TotalMtVale", ref _totalMtVale, value);
            }
        }

        public decimal TotalMtOtro
        {
            get
            {
                return _totalMtOtro;
            }
            set
            {
                SetPropertyValue("TotalMtOtro", ref _totalMtOtro, value);
            }
        }

        public decimal TotalMtNoDefinido
        {
            get
            {
                return _totalMtNoDefinido;
            }
            set
            {
                SetPropertyValue("TotalMtNoDefinido", ref _totalMtNoDefinido, value);
            }
        }

        /// <summary>
        /// The abono-side buckets start here and follow the same order as the sale side.
        /// </summary>
        public decimal TotalMtEfectivoAbono
        {
            get
            {
                return _totalMtEfectivoAbono;
            }
            set
            {
                SetPropertyValue("TotalMtEfectivoAbono", ref _totalMtEfectivoAbono, value);
            }
        }

        public decimal TotalMtChequeAbono
        {
            get
            {
                return _totalMtChequeAbono;
            }
            set
            {
                SetPropertyValue("TotalMtChequeAbono", ref _totalMtChequeAbono, value);
            }
        }

        public decimal TotalMtTarjetaAbono
        {
            get
            {
                return _totalMtTarjetaAbono;
            }
            set
            {
                SetPropertyValue("TotalMtTarjetaAbono", ref _totalMtTarjetaAbono, value);
            }
        }

        public decimal TotalMtTransferenciaAbono
        {
            get
            {
                return _totalMtTransferenciaAbono;
            }
            set
            {
                SetPropertyValue("TotalMtTransferenciaAbono", ref _totalMtTransferenciaAbono, value);
            }
        }

        public decimal TotalMtValeAbono
        {
            get
            {
                return _totalMtValeAbono;
            }
            set
            {
                SetPropertyValue("TotalMtValeAbono", ref _totalMtValeAbono, value);
            }
        }

        public decimal TotalMtOtroAbono
        {
            get
            {
                return _totalMtOtroAbono;
            }
            set
            {
                SetPropertyValue("TotalMtOtroAbono", ref _totalMtOtroAbono, value);
            }
        }

        public decimal TotalMtNoDefinidoAbono
        {
            get
            {
                return _totalMtNoDefinidoAbono;
            }
            set
            {
                SetPropertyValue("TotalMtNoDefinidoAbono", ref _totalMtNoDefinidoAbono, value);
            }
        }

        /// <summary>
        /// Todos los retiros de efectivo del corte: de caja, por devolución o merma, por pago a proveedores y por gastos.
        /// </summary>
        public decimal GetTotalRetirosEfectivo
        {
            get
            {
                // For example, 100 from caja, 50 for devolución or merma, 200 paid to proveedores
                // and 30 in gastos give 380. TotalRetiroEfectivoCorteCaja is not added, and the
                // sum is recomputed on every read.
                return TotalRetirosEfeCaja + TotalRetirosEfeDevolucionMerma + TotalRetirosEfePagoProv + TotalRetirosEfeGasto;
            }
        }

        /// <summary>
        /// The cut belongs to this UnitOfWork and reaches the cortecaja table only when that
        /// session commits.
        /// </summary>
        public CorteCajaXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
