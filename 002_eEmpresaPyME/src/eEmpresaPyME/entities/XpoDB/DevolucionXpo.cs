/*
 * Stores a return against a sales note in table devolucion through XPO. Each return belongs to a
 * RemisionXpo through the RemisionDevoluciones association and owns its lines in Productodevuelto
 * through DevolucionProductosDevueltos, and it also refers to the customer, branch, two users and
 * the cash withdrawal. The money fields are stored figures, not computed from the lines, so
 * whoever adds or changes lines must set them. Cancellation keeps the row and sets IsCancelada and
 * FechaCanDevolucion.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Devolución de productos de una nota de venta, con el retiro de efectivo que la paga.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("devolucion")]
    public class DevolucionXpo : XPBaseObject
    {
        private long _idDevolucion;
        private RemisionXpo _remision;
        /// <summary>
        /// A bare long kept beside the Remision reference: XPO keeps no link for it and checks
        /// nothing, and it is set independently of Remision.
        /// </summary>
        private long _idRemisionRelacionada;
        private ClienteXpo _cliente;
        private SucursalXpo _sucursal;
        private UsuarioXpo _usuario;
        /// <summary>
        /// UsuAut is a second user reference, separate from Usuario; neither has an association, so
        /// no user object lists its returns.
        /// </summary>
        private UsuarioXpo _usuAut;
        /// <summary>
        /// DateTime is not nullable: a new return starts at DateTime.MinValue until this is set.
        /// </summary>
        private DateTime _fechaDevolucion;
        private string _comentarios;
        /// <summary>
        /// Subtotal through Total are stored as assigned; nothing in the class sums
        /// Productodevuelto or applies TasaIva to fill them.
        /// </summary>
        private decimal _subtotal;
        private decimal _totalDescuento;
        private decimal _totalIeps;
        private decimal _tasaIva;
        private decimal _ivaPagado;
        private decimal _total;
        /// <summary>
        /// Reference without an association, so the RetiroEfectivoXpo object holds no collection
        /// pointing back to this return.
        /// </summary>
        private RetiroEfectivoXpo _retiroEfectivo;
        private bool _isCancelada;
        /// <summary>
        /// Keeps its starting value DateTime.MinValue unless code sets it, so test IsCancelada
        /// before trusting this date.
        /// </summary>
        private DateTime _fechaCanDevolucion;

        [Key(true)]
        public long IdDevolucion
        {
            get
            {
                return _idDevolucion;
            }
            set
            {
                SetPropertyValue("IdDevolucion", ref _idDevolucion, value);
            }
        }

        /// <summary>
        /// Paired by name with the collection on the other side of RemisionDevoluciones; assigning
        /// a note here also adds the return to that collection.
        /// </summary>
        [Association("RemisionDevoluciones")]
        public RemisionXpo Remision
        {
            get
            {
                return _remision;
            }
            set
            {
                SetPropertyValue("Remision", ref _remision, value);
            }
        }

        public long IdRemisionRelacionada
        {
            get
            {
                return _idRemisionRelacionada;
            }
            set
            {
                SetPropertyValue("IdRemisionRelacionada", ref _idRemisionRelacionada, value);
            }
        }

        public ClienteXpo Cliente
        {
            get
            {
                return _cliente;
            }
            set
            {
                SetPropertyValue("Cliente", ref _cliente, value);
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

        public UsuarioXpo UsuAut
        {
            get
            {
                return _usuAut;
            }
            set
            {
                SetPropertyValue("UsuAut", ref _usuAut, value);
            }
        }

        public DateTime FechaDevolucion
        {
            get
            {
                return _fechaDevolucion;
            }
            set
            {
                SetPropertyValue("FechaDevolucion", ref _fechaDevolucion, value);
            }
        }

        [Size(1000)]
        public string Comentarios
        {
            get
            {
                return _comentarios;
            }
            set
            {
                SetPropertyValue("Comentarios", ref _comentarios, value);
            }
        }

        public decimal Subtotal
        {
            get
            {
                return _subtotal;
            }
            set
            {
                SetPropertyValue("Subtotal", ref _subtotal, value);
            }
        }

        public decimal TotalDescuento
        {
            get
            {
                return _totalDescuento;
            }
            set
            {
                SetPropertyValue("TotalDescuento", ref _totalDescuento, value);
            }
        }

        public decimal TotalIeps
        {
            get
            {
                return _totalIeps;
            }
            set
            {
                SetPropertyValue("TotalIeps", ref _totalIeps, value);
            }
        }

        public decimal TasaIva
        {
            get
            {
                return _tasaIva;
            }
            set
            {
                SetPropertyValue("TasaIva", ref _tasaIva, value);
            }
        }

        public decimal IvaPagado
        {
            get
            {
                return _ivaPagado;
            }
            set
            {
                SetPropertyValue("IvaPagado", ref _ivaPagado, value);
            }
        }

        public decimal Total
        {
            get
            {
                return _total;
            }
            set
            {
                SetPropertyValue("Total", ref _total, value);
            }
        }

        public RetiroEfectivoXpo RetiroEfectivo
        {
            get
            {
                return _retiroEfectivo;
            }
            set
            {
                SetPropertyValue("RetiroEfectivo", ref _retiroEfectivo, value);
            }
        }

        public bool IsCancelada
        {
            get
            {
                return _isCancelada;
            }
            set
            {
                SetPropertyValue("IsCancelada", ref _isCancelada, value);
            }
        }

        public DateTime FechaCanDevolucion
        {
            get
            {
                return _fechaCanDevolucion;
            }
            set
            {
                SetPropertyValue("FechaCanDevolucion", ref _fechaCanDevolucion, value);
            }
        }

        /// <summary>
        /// GetCollection builds the collection on first read and returns the same one afterwards;
        /// adding a line through it sets that line's reference to this return, and the lines are
        /// saved with the same UnitOfWork.
        /// </summary>
        [Association("DevolucionProductosDevueltos")]
        public XPCollection<ProductodevueltoXpo> Productodevuelto
        {
            get
            {
                return GetCollection<ProductodevueltoXpo>("Productodevuelto");
            }
        }

        /// <summary>
        /// The return lives in the given UnitOfWork; it and any lines added to Productodevuelto are
        /// written when that unit commits.
        /// </summary>
        public DevolucionXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
