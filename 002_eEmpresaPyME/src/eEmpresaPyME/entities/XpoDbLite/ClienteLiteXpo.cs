/*
 * Keeps an offline copy of a client with tax id, contact data, credit limit, current debt and two
 * dates. Like ItemLiteXpo and unlike the other offline records, its key is not generated:
 * IdClienteLite must be set before saving, and ComprobanteLiteXpo rows point at clients through
 * it. ToString returns NombreCompleto so lists and bound controls show the name.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDbLite
{
    /// <summary>
    /// Copia fuera de línea de un cliente (llave: la del cliente en el servidor).
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class ClienteLiteXpo : XPBaseObject
    {
        private long _idClienteLite;
        private string _rFC;
        private string _nombreCompleto;
        private string _correoElectronico;
        private string _direccion;
        private decimal _limiteCredito;
        private decimal _deudaAct;
        private DateTime _fechaReg;
        private DateTime _fechaUltComp;
        private bool _isEliminado;

        /// <summary>
        /// A key with no generation: two copies saved with the same id collide on the primary key,
        /// and an id that was never set saves as zero.
        /// </summary>
        [Key]
        public long IdClienteLite
        {
            get
            {
                return _idClienteLite;
            }
            set
            {
                SetPropertyValue("IdClienteLite", ref _idClienteLite, value);
            }
        }

        /// <summary>
        /// With no Size attribute, the column gets XPO's default string length of 100 characters;
        /// NombreCompleto and Direccion are sized the same way.
        /// </summary>
        public string RFC
        {
            get
            {
                return _rFC;
            }
            set
            {
                SetPropertyValue("RFC", ref _rFC, value);
            }
        }

        public string NombreCompleto
        {
            get
            {
                return _nombreCompleto;
            }
            set
            {
                SetPropertyValue("NombreCompleto", ref _nombreCompleto, value);
            }
        }

        /// <summary>
        /// Widened to 1000 characters, ten times the default.
        /// </summary>
        [Size(1000)]
        public string CorreoElectronico
        {
            get
            {
                return _correoElectronico;
            }
            set
            {
                SetPropertyValue("CorreoElectronico", ref _correoElectronico, value);
            }
        }

        public string Direccion
        {
            get
            {
                return _direccion;
            }
            set
            {
                SetPropertyValue("Direccion", ref _direccion, value);
            }
        }

        /// <summary>
        /// LimiteCredito and DeudaAct are stored as given; this class never compares the debt with
        /// the limit.
        /// </summary>
        public decimal LimiteCredito
        {
            get
            {
                return _limiteCredito;
            }
            set
            {
                SetPropertyValue("LimiteCredito", ref _limiteCredito, value);
            }
        }

        public decimal DeudaAct
        {
            get
            {
                return _deudaAct;
            }
            set
            {
                SetPropertyValue("DeudaAct", ref _deudaAct, value);
            }
        }

        /// <summary>
        /// FechaReg and FechaUltComp hold DateTime.MinValue until they are set.
        /// </summary>
        public DateTime FechaReg
        {
            get
            {
                return _fechaReg;
            }
            set
            {
                SetPropertyValue("FechaReg", ref _fechaReg, value);
            }
        }

        public DateTime FechaUltComp
        {
            get
            {
                return _fechaUltComp;
            }
            set
            {
                SetPropertyValue("FechaUltComp", ref _fechaUltComp, value);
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
            // Returns null when NombreCompleto is unset.
            return NombreCompleto;
        }

        public ClienteLiteXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
