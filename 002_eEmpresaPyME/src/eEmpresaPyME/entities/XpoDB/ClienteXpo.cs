/*
 * Extends PersonaXpo with the customer columns of table cliente: tax identifiers, a key, personal
 * data, registration and last-purchase dates, current and initial debt, a credit limit, an account
 * number, a carbon-copy e-mail field and two external ids. It declares no key of its own, so its
 * identity comes from PersonaXpo. Every setter passes through SetPropertyValue and is saved when
 * the owning UnitOfWork commits. Nothing is validated or derived here, so the calling code keeps
 * debt, credit limit and dates in step.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Cliente: sus datos fiscales, su crédito y su deuda.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("cliente")]
    public class ClienteXpo : PersonaXpo
    {
        private string _rFC;
        private string _cURP;
        private string _clave;
        private char _sexo;
        private DateTime _fechaNacimiento;
        private EstadocivilXpo _estadoCivil;
        private DateTime _fechaReg;
        private DateTime _fechaUltComp;
        private decimal _deudaAct;
        private decimal _deudaInicial;
        private decimal _deudaInicialOriginal;
        private decimal _limiteCredito;
        private int _cuenta;
        private string _correoCcp;
        private long _idClientePlus;
        private long _idClienteLite;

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

        public string CURP
        {
            get
            {
                return _cURP;
            }
            set
            {
                SetPropertyValue("CURP", ref _cURP, value);
            }
        }

        public string Clave
        {
            get
            {
                return _clave;
            }
            set
            {
                SetPropertyValue("Clave", ref _clave, value);
            }
        }

        /// <summary>
        /// Sexo is a char that defaults to '\0' when never set, and this class enforces no allowed
        /// letters.
        /// </summary>
        public char Sexo
        {
            get
            {
                return _sexo;
            }
            set
            {
                SetPropertyValue("Sexo", ref _sexo, value);
            }
        }

        public DateTime FechaNacimiento
        {
            get
            {
                return _fechaNacimiento;
            }
            set
            {
                SetPropertyValue("FechaNacimiento", ref _fechaNacimiento, value);
            }
        }

        public EstadocivilXpo EstadoCivil
        {
            get
            {
                return _estadoCivil;
            }
            set
            {
                SetPropertyValue("EstadoCivil", ref _estadoCivil, value);
            }
        }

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

        /// <summary>
        /// This class does not update FechaUltComp; until a purchase sets it, it holds
        /// DateTime.MinValue.
        /// </summary>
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

        /// <summary>
        /// DeudaAct, DeudaInicial and DeudaInicialOriginal are three separate stored amounts:
        /// setting one does not change the others, and nothing here compares DeudaAct with
        /// LimiteCredito.
        /// </summary>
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

        public decimal DeudaInicial
        {
            get
            {
                return _deudaInicial;
            }
            set
            {
                SetPropertyValue("DeudaInicial", ref _deudaInicial, value);
            }
        }

        public decimal DeudaInicialOriginal
        {
            get
            {
                return _deudaInicialOriginal;
            }
            set
            {
                SetPropertyValue("DeudaInicialOriginal", ref _deudaInicialOriginal, value);
            }
        }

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

        public int Cuenta
        {
            get
            {
                return _cuenta;
            }
            set
            {
                SetPropertyValue("Cuenta", ref _cuenta, value);
            }
        }

        /// <summary>
        /// Size(1000) allows more than XPO's default string size of 100, so CorreoCcp can hold
        /// several addresses; this class does not define how they are separated.
        /// </summary>
        [Size(1000)]
        public string CorreoCcp
        {
            get
            {
                return _correoCcp;
            }
            set
            {
                SetPropertyValue("CorreoCcp", ref _correoCcp, value);
            }
        }

        /// <summary>
        /// IdClientePlus and IdClienteLite are plain long values, not references, so XPO does not
        /// check that they point to existing rows; both are 0 when never set.
        /// </summary>
        public long IdClientePlus
        {
            get
            {
                return _idClientePlus;
            }
            set
            {
                SetPropertyValue("IdClientePlus", ref _idClientePlus, value);
            }
        }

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

        public ClienteXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
