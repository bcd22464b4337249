/*
 * Persists one inventory shrinkage record in the merma table through DevExpress XPO: its date,
 * text, branch, the users who registered and authorized it, its total, and its cancellation data.
 * Every setter goes through SetPropertyValue, so the owning UnitOfWork tracks each change and
 * writes it when it commits. The line items are reached through the ProductosMerma association
 * collection. Nothing in this class computes Total or links the flags to each other, so callers
 * set every value before committing.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Merma de inventario de una sucursal: sus productos y su cancelación.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("merma")]
    public class MermaXpo : XPBaseObject
    {
        private long _idMerma;
        /// <summary>
        /// Deletion and cancellation are independent flags here: setting one never changes the
        /// other or any date or user field.
        /// </summary>
        private bool _isEliminado;
        private DateTime _fecha;
        private string _descripcion;
        private SucursalXpo _sucursal;
        private UsuarioXpo _usuario;
        /// <summary>
        /// The four user references have no Association attribute, so XPO stores each as a plain
        /// foreign key column with no collection paired to it.
        /// </summary>
        private UsuarioXpo _usuarioAutorizo;
        /// <summary>
        /// Total is stored exactly as assigned; this class never sums ProductosMerma, so it changes
        /// only when a caller sets it.
        /// </summary>
        private decimal _total;
        private bool _isCancelado;
        /// <summary>
        /// A non-nullable DateTime, so a new merma holds default(DateTime) here until a
        /// cancellation date is set; IsCancelado, not this date, tells whether it was cancelled.
        /// </summary>
        private DateTime _fechaCancelacion;
        private UsuarioXpo _usuarioCancelo;
        private UsuarioXpo _usuarioAutorizoCancelacion;

        /// <summary>
        /// Key(true) makes XPO generate the id on insert, so a new merma reads 0 until its
        /// UnitOfWork commits and code must not rely on the id before then.
        /// </summary>
        [Key(true)]
        public long IdMerma
        {
            get
            {
                return _idMerma;
            }
            set
            {
                // SetPropertyValue assigns the field and raises the change notification that lets
                // the session include this property in the next update; writing the field directly
                // would skip that tracking.
                SetPropertyValue("IdMerma", ref _idMerma, value);
            }
        }

        public bool IsEliminado
        {
            get
            {
                return _isEliminado;
            }
            set
            {
                SetPropertyValue("IsEliminado", ref _isEliminado, value);
            }
        }

        public DateTime Fecha
        {
            get
            {
                return _fecha;
            }
            set
            {
                SetPropertyValue("Fecha", ref _fecha, value);
            }
        }

        /// <summary>
        /// Size(1000) sets the column width XPO uses for this text; the setter does not shorten
        /// longer values.
        /// </summary>
        [Size(1000)]
        public string Descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
                SetPropertyValue("Descripcion", ref _descripcion, value);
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

        public UsuarioXpo UsuarioAutorizo
        {
            get
            {
                return _usuarioAutorizo;
            }
            set
            {
                SetPropertyValue("UsuarioAutorizo", ref _usuarioAutorizo, value);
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

        public DateTime FechaCancelacion
        {
            get
            {
                return _fechaCancelacion;
            }
            set
            {
                SetPropertyValue("FechaCancelacion", ref _fechaCancelacion, value);
            }
        }

        public UsuarioXpo UsuarioCancelo
        {
            get
            {
                return _usuarioCancelo;
            }
            set
            {
                SetPropertyValue("UsuarioCancelo", ref _usuarioCancelo, value);
            }
        }

        public UsuarioXpo UsuarioAutorizoCancelacion
        {
            get
            {
                return _usuarioAutorizoCancelacion;
            }
            set
            {
                SetPropertyValue("UsuarioAutorizoCancelacion", ref _usuarioAutorizoCancelacion, value);
            }
        }

        /// <summary>
        /// XPO pairs this collection with the ProductoMermaXpo reference that carries the same
        /// association name, so adding an item here also sets that item's back-reference, and the
        /// name must stay identical on both sides.
        /// </summary>
        [Association("MermaProductosMerma")]
        public XPCollection<ProductoMermaXpo> ProductosMerma
        {
            get
            {
                return GetCollection<ProductoMermaXpo>("ProductosMerma");
            }
        }

        /// <summary>
        /// The instance belongs to the given UnitOfWork and is inserted only when that unit of work
        /// commits.
        /// </summary>
        public MermaXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
