/*
 * Maps each row of table foliocfd to an XPO persistent object that holds one folio number of a
 * series, its approval number and year, the branch it belongs to, two state flags and two dates.
 * Every setter routes through SetPropertyValue, so the UnitOfWork passed to the constructor sees
 * each change and writes it on commit. No property checks or derives anything, so any rule between
 * the flags and dates is kept by the callers that set them.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Folio de una serie aprobada por el SAT para CFD 2.x (número y año de aprobación).
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("foliocfd")]
    public class FolioCfdXpo : XPBaseObject
    {
        /// <summary>
        /// Identity assigned by XPO because of Key(true); leave it at 0 on a new object and read it
        /// after the first commit.
        /// </summary>
        private long _idFolio;
        private string _serie;
        /// <summary>
        /// Folio number within Serie, held as int, so values above 2,147,483,647 cannot be stored;
        /// FolioCfdiXpo holds the same number as long.
        /// </summary>
        private int _nFolio;
        /// <summary>
        /// Approval number and year are kept as plain ints with no range check; a zero means they
        /// were never set.
        /// </summary>
        private int _numeroAprobacion;
        private int _anioAprobacion;
        /// <summary>
        /// Reference to the owning branch; XPO stores it as a foreign key to the SucursalXpo row.
        /// </summary>
        private SucursalXpo _sucursal;
        /// <summary>
        /// Active flag, independent of IsEliminado; nothing here clears one when the other changes.
        /// </summary>
        private bool _isActive;
        private DateTime _fechaIngreso;
        /// <summary>
        /// Non-nullable, so a folio that was never used holds DateTime.MinValue until a caller
        /// assigns a date.
        /// </summary>
        private DateTime _fechaUso;
        /// <summary>
        /// Setting this flag only changes the stored value; the row stays in the table.
        /// </summary>
        private bool _isEliminado;

        [Key(true)]
        public long IdFolio
        {
            get
            {
                return _idFolio;
            }
            set
            {
                // SetPropertyValue assigns the field and marks the object modified only when the
                // value actually changes.
                SetPropertyValue("IdFolio", ref _idFolio, value);
            }
        }

        public string Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                SetPropertyValue("Serie", ref _serie, value);
            }
        }

        public int NFolio
        {
            get
            {
                return _nFolio;
            }
            set
            {
                SetPropertyValue("NFolio", ref _nFolio, value);
            }
        }

        public int NumeroAprobacion
        {
            get
            {
                return _numeroAprobacion;
            }
            set
            {
                SetPropertyValue("NumeroAprobacion", ref _numeroAprobacion, value);
            }
        }

        public int AnioAprobacion
        {
            get
            {
                return _anioAprobacion;
            }
            set
            {
                SetPropertyValue("AnioAprobacion", ref _anioAprobacion, value);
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

        public bool IsActive
        {
            get
            {
                return _isActive;
            }
            set
            {
                SetPropertyValue("IsActive", ref _isActive, value);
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

        public DateTime FechaUso
        {
            get
            {
                return _fechaUso;
            }
            set
            {
                SetPropertyValue("FechaUso", ref _fechaUso, value);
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
        /// The session is required; the object is tracked by that UnitOfWork and saved when it
        /// commits.
        /// </summary>
        public FolioCfdXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
