/*
 * Maps each row of table foliocfdi to an XPO object for one CFDI folio: series text, a long folio
 * number, the owning branch, active and deleted flags, and entry and use dates. Setters go through
 * SetPropertyValue so the UnitOfWork tracks every change, and ToString joins series and number
 * into the label shown for the folio.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Folio de una serie de CFDI de una sucursal: libre (IsActive) hasta que una factura lo usa.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("foliocfdi")]
    public class FolioCfdiXpo : XPBaseObject
    {
        /// <summary>
        /// Key generated by XPO on first save because of Key(true).
        /// </summary>
        private long _idFolio;
        private string _serie;
        /// <summary>
        /// Held as long, unlike the int folio of FolioCfdXpo, so large folio ranges fit.
        /// </summary>
        private long _nFolio;
        private SucursalXpo _sucursal;
        private bool _isActive;
        /// <summary>
        /// Both dates are non-nullable; until assigned they hold DateTime.MinValue.
        /// </summary>
        private DateTime _fechaIngreso;
        private DateTime _fechaUso;
        /// <summary>
        /// Stored flag only; setting it leaves the row in place.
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

        public long NFolio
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

        public override string ToString()
        {
            // Concatenates with no separator: Serie "A" and NFolio 125 give "A125"; a null Serie
            // yields just "125", because C# concatenation treats null as empty.
            return Serie + NFolio;
        }

        /// <summary>
        /// Object is bound to the given UnitOfWork and saved on its commit.
        /// </summary>
        public FolioCfdiXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
