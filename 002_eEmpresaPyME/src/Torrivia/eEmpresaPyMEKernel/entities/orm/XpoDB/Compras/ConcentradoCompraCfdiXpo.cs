/*
 * Maps one received CFDI attached to a concentrado de compras to the adm_concentradocompracfdi
 * table through XPO. Each setter goes through SetPropertyValue, which stores the value and marks
 * the object changed, so the owning UnitOfWork writes it on commit. The ConcentradoCompra
 * reference is the single side of the ConcentradoCompraCfdis association; its collection side is
 * Cfdis on ConcentradoCompraXpo.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;

namespace Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Compras
{
    /// <summary>
    /// CFDI recibido de un concentrado de compras.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("adm_concentradocompracfdi")]
    public class ConcentradoCompraCfdiXpo : XPBaseObject
    {
        private long _idConcentradoCompraCfdi;
        private ConcentradoCompraXpo _concentradoCompra;
        private long _cfdiRefId;
        private string _uuid;
        private string _serie;
        private string _folio;
        private string _rfcEmisor;
        private string _nombreEmisor;
        private DateTime? _fechaExpedicion;
        private decimal _subtotal;
        private decimal _total;
        private DateTime _fechaRegistro;
        private UsuarioXpo _usuarioRegistro;

        /// <summary>
        /// Key(true) makes XPO generate the identifier on save, so a new object reads 0 until its
        /// unit commits.
        /// </summary>
        [Key(true)]
        public long IdConcentradoCompraCfdi
        {
            get
            {
                return _idConcentradoCompraCfdi;
            }
            set
            {
                SetPropertyValue("IdConcentradoCompraCfdi", ref _idConcentradoCompraCfdi, value);
            }
        }

        /// <summary>
        /// Setting this reference also adds the object to that concentrado's Cfdis collection and
        /// drops it from the previous one, because XPO keeps both ends of a named association in
        /// step; null leaves it unattached.
        /// </summary>
        [Association("ConcentradoCompraCfdis")]
        public ConcentradoCompraXpo ConcentradoCompra
        {
            get
            {
                return _concentradoCompra;
            }
            set
            {
                SetPropertyValue("ConcentradoCompra", ref _concentradoCompra, value);
            }
        }

        /// <summary>
        /// A plain number, not a mapped reference, so XPO does not check that it points to an
        /// existing record; it stays 0 if never set.
        /// </summary>
        public long CfdiRefId
        {
            get
            {
                return _cfdiRefId;
            }
            set
            {
                SetPropertyValue("CfdiRefId", ref _cfdiRefId, value);
            }
        }

        public string Uuid
        {
            get
            {
                return _uuid;
            }
            set
            {
                SetPropertyValue("Uuid", ref _uuid, value);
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

        public string Folio
        {
            get
            {
                return _folio;
            }
            set
            {
                SetPropertyValue("Folio", ref _folio, value);
            }
        }

        public string RfcEmisor
        {
            get
            {
                return _rfcEmisor;
            }
            set
            {
                SetPropertyValue("RfcEmisor", ref _rfcEmisor, value);
            }
        }

        public string NombreEmisor
        {
            get
            {
                return _nombreEmisor;
            }
            set
            {
                SetPropertyValue("NombreEmisor", ref _nombreEmisor, value);
            }
        }

        /// <summary>
        /// Nullable, so a missing issue date stays null, unlike FechaRegistro, which reads
        /// DateTime.MinValue when never assigned.
        /// </summary>
        public DateTime? FechaExpedicion
        {
            get
            {
                return _fechaExpedicion;
            }
            set
            {
                SetPropertyValue("FechaExpedicion", ref _fechaExpedicion, value);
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

        public DateTime FechaRegistro
        {
            get
            {
                return _fechaRegistro;
            }
            set
            {
                SetPropertyValue("FechaRegistro", ref _fechaRegistro, value);
            }
        }

        public UsuarioXpo UsuarioRegistro
        {
            get
            {
                return _usuarioRegistro;
            }
            set
            {
                SetPropertyValue("UsuarioRegistro", ref _usuarioRegistro, value);
            }
        }

        /// <summary>
        /// Has no setter and is computed on each read by joining Serie and Folio with no separator:
        /// Serie "A" and Folio "150" give "A150"; a null part concatenates as empty, so a null
        /// Serie gives just "150".
        /// </summary>
        public string FolioString
        {
            get
            {
                return Serie + Folio;
            }
        }

        /// <summary>
        /// Every instance belongs to the given UnitOfWork and is written only when that unit
        /// commits.
        /// </summary>
        public ConcentradoCompraCfdiXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
