/*
 * Serializable entity for a branch: name, description, address, two collections of warehouses and
 * folios, and the billing material kept per branch. That material is a private key, a digital
 * certificate, a two-dimensional code, a billing password, a certificate number, a footer legend
 * and a reference. The constructor fills the collections and the address, so a new instance can be
 * populated without null checks. Every property is a plain pass-through with no validation.
 * Whatever a setter receives, including null, replaces the current value.
 */
using entities.orm.essentials;
using entities.orm.empresarial.bodega;
using entities.orm.empresarial.facturacion;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace entities.orm.empresarial {
    [Serializable, Obfuscation(Exclude = true)]
    public class Sucursal {

        private long idSucursal;
        private string nombre;
        private string descripcion;
        private Direccion direccion;
        private HashSet<Almacen> almacen;
        private bool isEliminado;
        private HashSet<Folio> folios;
        private bool isDireccionActiva;
        /// <summary>
        /// These three fields use the project's own entities.orm.essentials.Stream type, not a
        /// framework stream, and are stored as given.
        /// </summary>
        private entities.orm.essentials.Stream llavePrivada;
        private entities.orm.essentials.Stream certificadoDigital;
        /// <summary>
        /// The billing password is kept as an ordinary string field and returned unchanged by its
        /// property.
        /// </summary>
        private string passwordFactura;
        private string numeroCetificado;
        private string leyendaPiePag;
        private string referencia;
        private entities.orm.essentials.Stream codigoBidimensional;

        /// <summary>
        /// Starts both sets empty and creates a blank Direccion, so Almacen, Folios and Direccion
        /// are non-null on a fresh instance. Assigning null through a setter later undoes this.
        /// </summary>
        public Sucursal() {
            almacen = new HashSet<Almacen>();
            folios = new HashSet<Folio>();

            direccion = new Direccion();
        }

        public virtual long IdSucursal {
            get { return idSucursal; }
            set { idSucursal = value; }
        }

        public virtual string Nombre {
            get { return nombre; }
            set { nombre = value; }
        }

        public virtual string Descripcion {
            get { return descripcion; }
            set { descripcion = value; }
        }

        public virtual Direccion Direccion {
            get { return direccion; }
            set { direccion = value; }
        }

        public virtual HashSet<Almacen> Almacen {
            get { return almacen; }
            set { almacen = value; }
        }

        public virtual bool IsEliminado {
            get { return isEliminado; }
            set { isEliminado = value; }
        }

        /// <summary>
        /// Unlike most properties here, Folios is not virtual, so a subclass cannot override it.
        /// </summary>
        public HashSet<Folio> Folios {
            get { return folios; }
            set { folios = value; }
        }

        public virtual bool IsDireccionActiva {
            get { return isDireccionActiva; }
            set { isDireccionActiva = value; }
        }

        /// <summary>
        /// Returns Nombre directly, so a branch with no name set yields null rather than an empty
        /// string.
        /// </summary>
        public override string ToString() {
            return Nombre;
        }

        public virtual essentials.Stream LlavePrivada {
            get { return llavePrivada; }
            set { llavePrivada = value; }
        }

        public virtual essentials.Stream CertificadoDigital {
            get { return certificadoDigital; }
            set { certificadoDigital = value; }
        }

        public virtual string PasswordFactura {
            get { return passwordFactura; }
            set { passwordFactura = value; }
        }

        public virtual string NumeroCetificado {
            get { return numeroCetificado; }
            set { numeroCetificado = value; }
        }

        public virtual string LeyendaPiePag {
            get { return leyendaPiePag; }
            set { leyendaPiePag = value; }
        }

        public virtual string Referencia {
            get { return referencia; }
            set { referencia = value; }
        }

        public virtual essentials.Stream CodigoBidimensional {
            get { return codigoBidimensional; }
            set { codigoBidimensional = value; }
        }
    }
}
