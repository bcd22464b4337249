/*
 * Stores one SAT-approved folio record per row in the foliocbb table: series, folio number,
 * approval number and date, the CBB image stream, the owning branch, an active flag, an entry date
 * and a soft-delete flag. Setters go through SetPropertyValue, so the owning UnitOfWork tracks
 * every real change. Sucursal is one end of the SucursalFoliosCbb association, and XPO keeps the
 * matching collection on SucursalXpo in step when it is assigned. IsActive and IsEliminado are
 * plain flags. Nothing here limits a branch to one active folio or hides deleted rows from
 * queries.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Folio de facturas impresas con código de barras bidimensional (CBB) aprobado por el SAT.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("foliocbb")]
    public class FolioCbbXpo : XPBaseObject
    {
        private long _idFolio;
        private string _serie;
        private int _nFolio;
        private int _numeroAprobacion;
        private DateTime _fechaAprobacion;
        private StreamXpo _cbb;
        private SucursalXpo _sucursal;
        private bool _isActive;
        private DateTime _fechaIngreso;
        private bool _isEliminado;

        /// <summary>
        /// Key(true) makes XPO generate the id when the object is first saved, so the value reads
        /// as 0 before commit.
        /// </summary>
        [Key(true)]
        public long IdFolio
        {
            get
            {
                return _idFolio;
            }
            set
            {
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

        public DateTime FechaAprobacion
        {
            get
            {
                return _fechaAprobacion;
            }
            set
            {
                SetPropertyValue("FechaAprobacion", ref _fechaAprobacion, value);
            }
        }

        /// <summary>
        /// The CBB image is stored as a reference to a separate StreamXpo row.
        /// </summary>
        public StreamXpo Cbb
        {
            get
            {
                return _cbb;
            }
            set
            {
                SetPropertyValue("Cbb", ref _cbb, value);
            }
        }

        /// <summary>
        /// The association name must match the one declared on SucursalXpo's collection, or XPO
        /// cannot pair the two ends.
        /// </summary>
        [Association("SucursalFoliosCbb")]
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

        /// <summary>
        /// Setting this flag marks the row as deleted without removing it, so code that lists
        /// folios must filter on the flag itself.
        /// </summary>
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

        public FolioCbbXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
