/*
 * Stores the company record in table empresa through XPO: legal name, RFC and CURP, an address
 * reference, two images held as StreamXpo references, phone and mail settings, and authorization
 * data. Setters go through SetPropertyValue so the owning UnitOfWork saves changes on commit.
 * GetListaCorreoCcp splits CorreoCcp into trimmed addresses, and GetCorreos puts CorreoElectronico
 * in front of that list to produce one comma-separated string.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// La empresa: razón social, RFC, dirección, logotipo y correos.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("empresa")]
    public class EmpresaXpo : XPBaseObject
    {
        private long _idEmpresa;
        private string _razonSocial;
        private string _rFC;
        private string _curp;
        /// <summary>
        /// Direccion is a reference to a DireccionXpo row, while DireccionFiscal is a separate
        /// free-text field; the class does not keep the two in step.
        /// </summary>
        private DireccionXpo _direccion;
        private string _direccionFiscal;
        private StreamXpo _imagen;
        private StreamXpo _imagenCedula;
        private string _sTelefonos;
        private string _correoElectronico;
        private string _correoCcp;
        private string _numeroDeRegistroPatronal;
        private string _leyendaDonataria;
        private string _noAutorizacion;
        /// <summary>
        /// Not nullable: starts at DateTime.MinValue until an authorization date is assigned.
        /// </summary>
        private DateTime _fechaAutorizacion;
        private string _infoAdicional;
        private string _sistema;
        /// <summary>
        /// TipoFacturacion and TipoSoft are raw ints whose values are interpreted by the code that
        /// reads them.
        /// </summary>
        private int _tipoFacturacion;
        private int _tipoSoft;

        [Key(true)]
        public long IdEmpresa
        {
            get
            {
                return _idEmpresa;
            }
            set
            {
                SetPropertyValue("IdEmpresa", ref _idEmpresa, value);
            }
        }

        public string RazonSocial
        {
            get
            {
                return _razonSocial;
            }
            set
            {
                SetPropertyValue("RazonSocial", ref _razonSocial, value);
            }
        }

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

        public string Curp
        {
            get
            {
                return _curp;
            }
            set
            {
                SetPropertyValue("Curp", ref _curp, value);
            }
        }

        public DireccionXpo Direccion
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

        [Size(1000)]
        public string DireccionFiscal
        {
            get
            {
                return _direccionFiscal;
            }
            set
            {
                SetPropertyValue("DireccionFiscal", ref _direccionFiscal, value);
            }
        }

        public StreamXpo Imagen
        {
            get
            {
                return _imagen;
            }
            set
            {
                SetPropertyValue("Imagen", ref _imagen, value);
            }
        }

        public StreamXpo ImagenCedula
        {
            get
            {
                return _imagenCedula;
            }
            set
            {
                SetPropertyValue("ImagenCedula", ref _imagenCedula, value);
            }
        }

        public string STelefonos
        {
            get
            {
                return _sTelefonos;
            }
            set
            {
                SetPropertyValue("STelefonos", ref _sTelefonos, value);
            }
        }

        /// <summary>
        /// Size(1000) widens the mail columns past XPO's default string length of 100, so longer
        /// address lists fit.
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

        /// <summary>
        /// Several addresses in one string, separated by comma or semicolon, which
        /// GetListaCorreoCcp splits apart.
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

        public string NumeroDeRegistroPatronal
        {
            get
            {
                return _numeroDeRegistroPatronal;
            }
            set
            {
                SetPropertyValue("NumeroDeRegistroPatronal", ref _numeroDeRegistroPatronal, value);
            }
        }

        [Size(1000)]
        public string LeyendaDonataria
        {
            get
            {
                return _leyendaDonataria;
            }
            set
            {
                SetPropertyValue("LeyendaDonataria", ref _leyendaDonataria, value);
            }
        }

        public string NoAutorizacion
        {
            get
            {
                return _noAutorizacion;
            }
            set
            {
                SetPropertyValue("NoAutorizacion", ref _noAutorizacion, value);
            }
        }

        public DateTime FechaAutorizacion
        {
            get
            {
                return _fechaAutorizacion;
            }
            set
            {
                SetPropertyValue("FechaAutorizacion", ref _fechaAutorizacion, value);
            }
        }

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

        public string Sistema
        {
            get
            {
                return _sistema;
            }
            set
            {
                SetPropertyValue("Sistema", ref _sistema, value);
            }
        }

        public int TipoFacturacion
        {
            get
            {
                return _tipoFacturacion;
            }
            set
            {
                SetPropertyValue("TipoFacturacion", ref _tipoFacturacion, value);
            }
        }

        public int TipoSoft
        {
            get
            {
                return _tipoSoft;
            }
            set
            {
                SetPropertyValue("TipoSoft", ref _tipoSoft, value);
            }
        }

        /// <summary>
        /// El correo de la empresa y los de copia, separados por comas.
        /// </summary>
        public string GetCorreos
        {
            get
            {
                // GetListaCorreoCcp returns a new list on every read, so inserting into it here
                // changes nothing stored.
                var correos = GetListaCorreoCcp;
                // The main address goes first. Example: CorreoElectronico "A" and CorreoCcp "B;
                // C,," give "A,B,C"; with no main address and no copies the result is an empty
                // string.
                if (!string.IsNullOrEmpty(CorreoElectronico)) correos.Insert(0, CorreoElectronico);
                return string.Join(",", correos);
            }
        }

        /// <summary>
        /// Los correos de copia (CorreoCcp, separados por comas o punto y coma).
        /// </summary>
        public System.Collections.Generic.List<string> GetListaCorreoCcp
        {
            get
            {
                var lista = new System.Collections.Generic.List<string>();
                // Null or empty CorreoCcp yields an empty list rather than null, so callers can
                // enumerate the result directly.
                if (string.IsNullOrEmpty(CorreoCcp)) return lista;
                // Splits on both ',' and ';', trims each piece and drops empty ones, so " B ; C,,"
                // becomes ["B", "C"]; duplicates are kept.
                foreach (var correo in CorreoCcp.Split(',', ';'))
                    if (!string.IsNullOrEmpty(correo.Trim())) lista.Add(correo.Trim());
                return lista;
            }
        }

        public EmpresaXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
