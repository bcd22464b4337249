/*
 * Persists one cash withdrawal as a row of the retiroefectivo table through DevExpress XPO. Every
 * setter stores into its backing field through SetPropertyValue, so the owning UnitOfWork tracks
 * the change and writes it on commit. The row ties an amount and a description to a branch, to the
 * user who made the withdrawal and to the user who authorized it. A second group of fields (a
 * flag, a date and two users) records a cancellation. The only constructor takes a UnitOfWork, so
 * a withdrawal can only be built inside one.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Retiro de efectivo de la caja (gasto, pago a proveedor, devolución...).
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("retiroefectivo")]
    public class RetiroEfectivoXpo : XPBaseObject
    {
        /// <summary>
        /// Filled in by the database on insert because of Key(true). It stays 0 on a new object
        /// until the UnitOfWork commits.
        /// </summary>
        private long _idRetiroEfectivo;
        private DateTime _fechaRetiro;
        /// <summary>
        /// Kept as decimal so cash amounts hold exact cents. This class places no sign or range
        /// check on the value.
        /// </summary>
        private decimal _monto;
        private string _descripcion;
        private TypeRetiroEfectivo _typeRetiroEfectivo;
        private SucursalXpo _sucursal;
        private UsuarioXpo _usuario;
        /// <summary>
        /// Separate from _usuAutorizoCan, so the user who approved the withdrawal and the user who
        /// approved its cancellation can differ.
        /// </summary>
        private UsuarioXpo _usuAutorizo;
        private bool _isCancelado;
        /// <summary>
        /// DateTime is not nullable, so a withdrawal that was never cancelled holds
        /// default(DateTime) here. Read this value only together with IsCancelado.
        /// </summary>
        private DateTime _fechaCan;
        private UsuarioXpo _usuCancelo;
        private UsuarioXpo _usuAutorizoCan;
        private bool _isEliminado;

        [Key(true)]
        public long IdRetiroEfectivo
        {
            get
            {
                return _idRetiroEfectivo;
            }
            set
            {
                SetPropertyValue("IdRetiroEfectivo", ref _idRetiroEfectivo, value);
            }
        }

        public DateTime FechaRetiro
        {
            get
            {
                return _fechaRetiro;
            }
            set
            {
                SetPropertyValue("FechaRetiro", ref _fechaRetiro, value);
            }
        }

        public decimal Monto
        {
            get
            {
                return _monto;
            }
            set
            {
                SetPropertyValue("Monto", ref _monto, value);
            }
        }

        /// <summary>
        /// Caps the column at 1000 characters. String properties without Size keep XPO's default
        /// length.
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

        public TypeRetiroEfectivo TypeRetiroEfectivo
        {
            get
            {
                return _typeRetiroEfectivo;
            }
            set
            {
                SetPropertyValue("TypeRetiroEfectivo", ref _typeRetiroEfectivo, value);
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

        public UsuarioXpo UsuAutorizo
        {
            get
            {
                return _usuAutorizo;
            }
            set
            {
                SetPropertyValue("UsuAutorizo", ref _usuAutorizo, value);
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

        public DateTime FechaCan
        {
            get
            {
                return _fechaCan;
            }
            set
            {
                SetPropertyValue("FechaCan", ref _fechaCan, value);
            }
        }

        public UsuarioXpo UsuCancelo
        {
            get
            {
                return _usuCancelo;
            }
            set
            {
                SetPropertyValue("UsuCancelo", ref _usuCancelo, value);
            }
        }

        public UsuarioXpo UsuAutorizoCan
        {
            get
            {
                return _usuAutorizoCan;
            }
            set
            {
                SetPropertyValue("UsuAutorizoCan", ref _usuAutorizoCan, value);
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

        /// <summary>
        /// Accepts only a UnitOfWork, not a plain Session, so the withdrawal is saved together with
        /// everything else committed in that unit.
        /// </summary>
        public RetiroEfectivoXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
