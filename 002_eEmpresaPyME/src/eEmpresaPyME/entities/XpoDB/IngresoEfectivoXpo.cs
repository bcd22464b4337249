/*
 * Maps table ingresoefectivo to an XPO object that records a cash amount entered at a branch, with
 * its date, description, the user who registered it and the user who authorized it. A cancellation
 * is recorded on the same row through a flag, a date and two more user references, instead of
 * removing the row. Every setter goes through SetPropertyValue so the owning UnitOfWork tracks
 * changes and writes them on commit.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Ingreso de efectivo a la caja.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("ingresoefectivo")]
    public class IngresoEfectivoXpo : XPBaseObject
    {
        /// <summary>
        /// Key generated by XPO on first save because of Key(true).
        /// </summary>
        private long _idIngresoEfectivo;
        /// <summary>
        /// Non-nullable; holds DateTime.MinValue until a caller assigns the date.
        /// </summary>
        private DateTime _fechaIngreso;
        /// <summary>
        /// Stored as given; there is no check on sign or scale.
        /// </summary>
        private decimal _monto;
        private string _descripcion;
        private SucursalXpo _sucursal;
        /// <summary>
        /// Four separate UsuarioXpo references follow, each stored as its own foreign key: who
        /// registered the entry, who authorized it, who cancelled it and who authorized the
        /// cancellation. Any of them may be the same user or null.
        /// </summary>
        private UsuarioXpo _usuario;
        private UsuarioXpo _usuAutorizo;
        /// <summary>
        /// Cancellation fields: nothing here keeps IsCancelado, FechaCan, UsuCancelo and
        /// UsuAutorizoCan consistent, so a caller that cancels must set all of them.
        /// </summary>
        private bool _isCancelado;
        /// <summary>
        /// Holds DateTime.MinValue on entries that were never cancelled, unless a caller assigns a
        /// date.
        /// </summary>
        private DateTime _fechaCan;
        private UsuarioXpo _usuCancelo;
        private UsuarioXpo _usuAutorizoCan;
        /// <summary>
        /// Independent of IsCancelado; setting it does not remove the row.
        /// </summary>
        private bool _isEliminado;

        [Key(true)]
        public long IdIngresoEfectivo
        {
            get
            {
                return _idIngresoEfectivo;
            }
            set
            {
                SetPropertyValue("IdIngresoEfectivo", ref _idIngresoEfectivo, value);
            }
        }

        public DateTime FechaIngreso
        {
            get
            {
                return _fechaIngreso;
            }
            set
            {
                SetPropertyValue("FechaIngreso", ref _fechaIngreso, value);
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
        /// Widens the column to 1000 characters from XPO's default string size of 100.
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
        /// The object is tracked by the given UnitOfWork and written on its commit.
        /// </summary>
        public IngresoEfectivoXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
