/*
 * Stores one fixed-cost category in table catcostos: a type label, a long description, a flag for
 * predefined entries and a deletion flag. Each is written through SetPropertyValue and saved when
 * the owning UnitOfWork commits.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Tipo de costo fijo (renta, luz, sueldos...) para el punto de equilibrio.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("catcostos")]
    public class CatCostosXpo : XPBaseObject
    {
        private long _idCatCosto;
        private string _tipo;
        private string _descripcion;
        private bool _predefinido;
        private bool _isEliminado;

        [Key(true)]
        public long IdCatCosto
        {
            get
            {
                return _idCatCosto;
            }
            set
            {
                SetPropertyValue("IdCatCosto", ref _idCatCosto, value);
            }
        }

        public string Tipo
        {
            get
            {
                return _tipo;
            }
            set
            {
                SetPropertyValue("Tipo", ref _tipo, value);
            }
        }

        /// <summary>
        /// Size(1000) widens the column beyond XPO's default string length of 100, so descriptions
        /// of up to 1000 characters fit.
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

        /// <summary>
        /// Predefinido is only stored; this class does not stop predefined entries from being
        /// edited or flagged as deleted.
        /// </summary>
        public bool Predefinido
        {
            get
            {
                return _predefinido;
            }
            set
            {
                SetPropertyValue("Predefinido", ref _predefinido, value);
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

        public CatCostosXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
