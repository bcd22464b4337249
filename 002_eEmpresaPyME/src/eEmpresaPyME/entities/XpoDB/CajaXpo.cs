/*
 * Persists a cash register in table caja, with its code and description, the branch it belongs to,
 * the user assigned to it, a numeric status and a deletion flag. Setters go through
 * SetPropertyValue, so the owning UnitOfWork tracks changes and writes them on commit. Nothing
 * here enforces unique CodCaja values or checks that the user belongs to the branch.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Caja de una sucursal y el usuario que la ocupa.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("caja")]
    public class CajaXpo : XPBaseObject
    {
        private long _idCaja;
        private string _codCaja;
        private string _desc;
        private SucursalXpo _sucursal;
        private UsuarioXpo _usuario;
        private int _status;
        private bool _isEliminada;

        [Key(true)]
        public long IdCaja
        {
            get
            {
                return _idCaja;
            }
            set
            {
                SetPropertyValue("IdCaja", ref _idCaja, value);
            }
        }

        public string CodCaja
        {
            get
            {
                return _codCaja;
            }
            set
            {
                SetPropertyValue("CodCaja", ref _codCaja, value);
            }
        }

        public string Desc
        {
            get
            {
                return _desc;
            }
            set
            {
                SetPropertyValue("Desc", ref _desc, value);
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

        /// <summary>
        /// Status is a bare int, and this class does not define its values.
        /// </summary>
        public int Status
        {
            get
            {
                return _status;
            }
            set
            {
                SetPropertyValue("Status", ref _status, value);
            }
        }

        /// <summary>
        /// IsEliminada marks the caja as deleted while its row remains, so any query that lists
        /// active cajas has to filter on this flag.
        /// </summary>
        public bool IsEliminada
        {
            get
            {
                return _isEliminada;
            }
            set
            {
                SetPropertyValue("IsEliminada", ref _isEliminada, value);
            }
        }

        public CajaXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
