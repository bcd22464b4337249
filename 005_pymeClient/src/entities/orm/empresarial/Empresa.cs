/*
 * Models a company: identity and tax data, a main address, branches and customers, account
 * catalogs, contact details, key, certificate and logo streams, and donation authorization data.
 * The constructor pre-creates the two sets, the address, three of the six catalogs and three of
 * the four streams. Those members read as non-null on a new instance, while the rest stay null or
 * default until assigned. Every property is a plain pass-through to its field with no validation.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using entities.orm.essentials;
using entities.orm.empresarial.contabilidad;

namespace entities.orm.empresarial
{
    [Obfuscation(Exclude = true)]
    [Serializable()]
    public class Empresa
    {
        #region constructor

        /// <summary>
        /// Sets up the members that callers may read on a fresh instance without a null check. The
        /// catalogs are assigned through their virtual setters, while the sets and the address are
        /// written straight to fields.
        /// </summary>
        public Empresa()
        {
            clientes = new HashSet<Cliente>();
            sucursales = new HashSet<Sucursal>();
            Activo = new Catalogo();
            Pasivo = new Catalogo();
            Capital = new Catalogo();
            direccion = new Direccion();
            // LlavePrivada, CertificadoDigital and Imagen all start as empty Stream instances; the
            // Imagen line only spells the type with a namespace prefix.
            LlavePrivada = new Stream();
            CertificadoDigital = new Stream();
            Imagen = new essentials.Stream();
        }

        #endregion
        #region variables

        private long idEmpresa;
        private string razonSocial;
        private string rfc;
        private Direccion direccion;
        private string infoAdicional;
        private string direccionFiscal;
        private HashSet<Sucursal> sucursales;
        /// <summary>
        /// The set compares Cliente objects with the default equality, since neither Cliente nor
        /// Persona overrides Equals. Re-adding the same instance is ignored, but two distinct
        /// objects with the same IdPersona are both kept.
        /// </summary>
        private HashSet<Cliente> clientes;
        private Catalogo pasivo;
        private Catalogo activo;
        private Catalogo capital;
        /// <summary>
        /// Ingresos, Costos and Gastos start null, unlike Activo, Pasivo and Capital, which the
        /// constructor creates.
        /// </summary>
        private Catalogo ingresos;
        private Catalogo costos;
        private Catalogo gastos;
        private string correoElectronico;
        private string sTelefonos;
        private Stream llavePrivada;
        private Stream certificadoDigital;
        private string passwordFactura;
        private Stream imagen;
        private string leyendasDonativos;
        private string noOficioAutorizacionDonativo;

        /// <summary>
        /// Reads as DateTime.MinValue until set, because the constructor does not assign it.
        /// </summary>
        private DateTime fechaOficioAutorizacionDonativo;
        /// <summary>
        /// Not created by the constructor, so CedulaRFC is null on a new instance, unlike the other
        /// three streams.
        /// </summary>
        private entities.orm.essentials.Stream cedulaRFC;

        #endregion

        #region propiedades

        /// <summary>
        /// Identificador interno de la empresa
        /// </summary>
        public virtual long IdEmpresa
        {
            get { return idEmpresa; }
            set { idEmpresa = value; }
        }

        /// <summary>
        /// Razon social de la empresa fiscal principal del sistema
        /// </summary>
        public virtual string RazonSocial
        {
            get { return razonSocial; }
            set { razonSocial = value; }
        }

        /// <summary>
        /// Registro Federal de Contribuyentes de la empresa a la que pertenece el sistema
        /// </summary>
        public virtual string RFC
        {
            get { return rfc; }
            set { rfc = value; }
        }

        /// <summary>
        /// Direccion principal de la empresa principal de la que pertenece el sistema
        /// </summary>
        public virtual Direccion Direccion
        {
            get { return direccion; }
            set { direccion = value; }
        }

        /// <summary>
        /// Observaciones sobre la empresa
        /// </summary>
        public virtual string InfoAdicional
        {
            get { return infoAdicional; }
            set { infoAdicional = value; }
        }

        /// <summary>
        /// Direccion fiscal de la empresa principal del sistema, solo si esta es diferente a la direccion principal
        /// </summary>
        public virtual string DireccionFiscal
        {
            get { return direccionFiscal; }
            set { direccionFiscal = value; }
        }

        public virtual HashSet<Sucursal> Sucursales
        {
            get { return sucursales; }
            set { sucursales = value; }
        }

        public virtual HashSet<Cliente> Clientes
        {
            get { return clientes; }
            set { clientes = value; }
        }

        public virtual Catalogo Pasivo
        {
            get { return pasivo; }
            set { pasivo = value; }
        }

        public virtual Catalogo Activo
        {
            get { return activo; }
            set { activo = value; }
        }

        public virtual Catalogo Capital
        {
            get { return capital; }
            set { capital = value; }
        }

        public virtual Catalogo Ingresos
        {
            get { return ingresos; }
            set { ingresos = value; }
        }

        public virtual Catalogo Costos
        {
            get { return costos; }
            set { costos = value; }
        }

        public virtual Catalogo Gastos
        {
            get { return gastos; }
            set { gastos = value; }
        }

        public virtual string CorreoElectronico
        {
            get { return correoElectronico; }
            set { correoElectronico = value; }
        }

        public virtual string STelefonos
        {
            get { return sTelefonos; }
            set { sTelefonos = value; }
        }

        public virtual Stream LlavePrivada
        {
            get { return llavePrivada; }
            set { llavePrivada = value; }
        }

        public virtual Stream CertificadoDigital
        {
            get { return certificadoDigital; }
            set { certificadoDigital = value; }
        }

        public virtual string PasswordFactura
        {
            get { return passwordFactura; }
            set { passwordFactura = value; }
        }

        public virtual Stream Imagen
        {
            get { return imagen; }
            set { imagen = value; }
        }


        public virtual string LeyendasDonativos
        {
            get { return leyendasDonativos; }
            set { leyendasDonativos = value; }
        }

        public virtual string NoOficioAutorizacionDonativo
        {
            get { return noOficioAutorizacionDonativo; }
            set { noOficioAutorizacionDonativo = value; }
        }

        public virtual DateTime FechaOficioAutorizacionDonativo
        {
            get { return fechaOficioAutorizacionDonativo; }
            set { fechaOficioAutorizacionDonativo = value; }
        }

        public virtual entities.orm.essentials.Stream CedulaRFC
        {
            get { return cedulaRFC; }
            set { cedulaRFC = value; }
        }

        /// <summary>
        /// Unlike most properties here, this one and Curp are not virtual, so a subclass cannot
        /// override them.
        /// </summary>
        public string NumeroRegistroPatronal
        {
            get
            {
                return numeroRegistroPatronal;
            }
            set
            {
                numeroRegistroPatronal = value;
            }
        }

        public string Curp
        {
            get
            {
                return curp;
            }
            set
            {
                curp = value;
            }
        }
        /// <summary>
        /// Both start null, because the constructor does not set them.
        /// </summary>
        private string numeroRegistroPatronal;
        private string curp;

        #endregion
    }
}
