/*
 * Persists a supplier in the proveedor table as a subclass of PersonaXpo, adding RFC, code,
 * current debt, notes, registration and change dates and a deposit account to the inherited person
 * data. As in the other entities, every setter routes through SetPropertyValue so the UnitOfWork
 * sees the change.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Proveedor: su RFC, su código y lo que se le debe.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("proveedor")]
    public class ProveedorXpo : PersonaXpo
    {
        private string _rfc;
        private string _codigo;
        /// <summary>
        /// Stored balance. Nothing in this class recomputes it from purchases or payments, so code
        /// that records them must update it.
        /// </summary>
        private decimal _deudaAct;
        private string _infoAdicional;
        /// <summary>
        /// Both dates are non-nullable, so an unset one holds DateTime.MinValue. Neither is stamped
        /// automatically here.
        /// </summary>
        private DateTime _fechaReg;
        private DateTime _fechaModificacion;
        private string _cuentaDeposito;

        public string Rfc
        {
            get
            {
                return _rfc;
            }
            set
            {
                SetPropertyValue("Rfc", ref _rfc, value);
            }
        }

        public string Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                SetPropertyValue("Codigo", ref _codigo, value);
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
        /// Widened to 1000 characters for free-form notes.
        /// </summary>
        [Size(1000)]
        public string InfoAdicional
        {
            get
            {
                return _infoAdicional;
            }
            set
            {
                SetPropertyValue("InfoAdicional", ref _infoAdicional, value);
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

        public DateTime FechaModificacion
        {
            get
            {
                return _fechaModificacion;
            }
            set
            {
                SetPropertyValue("FechaModificacion", ref _fechaModificacion, value);
            }
        }

        public string CuentaDeposito
        {
            get
            {
                return _cuentaDeposito;
            }
            set
            {
                SetPropertyValue("CuentaDeposito", ref _cuentaDeposito, value);
            }
        }

        public override string ToString()
        {
            // NombreCompleto comes from PersonaXpo, so the supplier shows by name only, without
            // Codigo or Rfc.
            return NombreCompleto;
        }

        /// <summary>
        /// Passes the session to PersonaXpo, so the inherited and added data join the same
        /// UnitOfWork.
        /// </summary>
        public ProveedorXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
