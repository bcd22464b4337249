using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;


namespace entities.orm.empresarial.facturacion
{
    /// <summary>
    /// Describe un objeto de remisión
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true)]
    public class Remision : Comprobante
    {
        /// <summary>
        /// A delivery note keeps its own totals; nothing in this class derives them from its items.
        /// </summary>
        private decimal subtotal;
        private decimal descuento;
        private decimal iva;
        /// <summary>
        /// Link to the electronic invoice this delivery note was billed into, if any.
        /// </summary>
        private FacturaElectronica factura;
        private Boolean isUtilizada;
        private Boolean isEliminada;
        private Boolean isCancelada;
        private DateTime fechaCancelacion;
        private String loginCancelo;
        private Int64 idUsuarioCancelo;
        /// <summary>
        /// Client, company, address and tax ID are held as plain text, so later edits to client
        /// records do not change them.
        /// </summary>
        private String clienteString;
        private String empresaString;
        private String direccion;
        private String telefonos;
        private String email;
        /// <summary>
        /// A quotation shares this class with real delivery notes and is told apart only by this
        /// flag.
        /// </summary>
        private Boolean isCotizacion;
        private Boolean generaIva;
        private String rfcString;

        public Remision()
        {
            // Starts with an empty item set so callers can add items without a null check.
            ProductosVendidos = new HashSet<ProductoVendido>();
        }
        
        /// <summary>
        /// Propiedad virtual que obtiene o establece el subtotal de la remisión
        /// </summary>
        public virtual decimal Subtotal
        {
            get { return subtotal; }
            set { subtotal = value; }
        }
        
        /// <summary>
        /// Propiedad virtual que obtiene o establece el descuento de la remisión
        /// </summary>
        public virtual decimal Descuento
        {
            get { return descuento; }
            set { descuento = value; }
        }
        
        /// <summary>
        /// Propiedad virtual que obtiene o establece el IVA de la remisión
        /// </summary>
        public virtual decimal IVA
        {
            get { return iva; }
            set { iva = value; }
        }
        
        /// <summary>
        /// Propiedad virtual que obtiene o establece una remisión a factura
        /// </summary>
        public virtual FacturaElectronica Factura
        {
            get { return factura; }
            set { factura = value; }
        }
        
        /// <summary>
        /// Propiedad virtual que obtiene o establece un valor que determina si la remisión ya fue utilizada
        /// </summary>
        public virtual Boolean IsUtilizada
        {
            get { return isUtilizada; }
            set { isUtilizada = value; }
        }
        
        /// <summary>
        /// Propiedad virtual que obtiene o establece un valor que determina si la remisión fué eliminada
        /// </summary>
        public virtual Boolean IsEliminada
        {
            get { return isEliminada; }
            set { isEliminada = value; }
        }
        
        /// <summary>
        /// Propiedad virtual que obtiene o establece un valor que determina si la remisión ya fue cancelada
        /// </summary>
        public virtual Boolean IsCancelada
        {
            get { return isCancelada; }
            set { isCancelada = value; }
        }
        
        /// <summary>
        /// Propiedad virtual que obtiene o establece la fecha en que fue cancelada la remisión.
        /// </summary>
        public virtual DateTime FechaCancelacion
        {
            get { return fechaCancelacion; }
            set { fechaCancelacion = value; }
        }
        
        /// <summary>
        /// Propiedad virtual que obtiene o establece el login del usuario que canceló la remisión
        /// </summary>
        public virtual String LoginCancelo
        {
            get { return loginCancelo; }
            set { loginCancelo = value; }
        }
        
        /// <summary>
        /// Propiedad virtual que obtiene o establece el identificador del usuario que canceló la remisión
        /// </summary>
        public virtual Int64 IdUsuarioCancelo
        {
            get { return idUsuarioCancelo; }
            set { idUsuarioCancelo = value; }
        }
        
        /// <summary>
        /// Propiedad virtual que obtiene o establece el cliente al que pertenece la remisión.
        /// </summary>
        public virtual string ClienteString
        {
            get { return clienteString; }
            set { clienteString = value; }
        }
        
        /// <summary>
        /// Propiedad virtual que obtiene o establece la empresa acreditad de la remisión
        /// </summary>
        public virtual string EmpresaString
        {
            get { return empresaString; }
            set { empresaString = value; }
        }
        
        /// <summary>
        /// Propiedad virtual que obtiene o establece la dirección del cliente
        /// </summary>
        public virtual string Direccion
        {
            get { return direccion; }
            set { direccion = value; }
        }
        
        /// <summary>
        /// Propiedad virtual que obtiene o establece los teléfonos del cliente
        /// </summary>
        public virtual string Telefonos
        {
            get { return telefonos; }
            set { telefonos = value; }
        }
        
        /// <summary>
        /// Propiedad virtual que obtiene o establece el email del cliente
        /// </summary>
        public virtual string Email
        {
            get { return email; }
            set { email = value; }
        }
        
        /// <summary>
        /// Propiedad virtual que obtiene o establece un valor que determina si la remisión es una cotización.
        /// </summary>
        public virtual Boolean IsCotizacion
        {
            get { return isCotizacion; }
            set { isCotizacion = value; }
        }

        /// <summary>
        /// Propiedad virtual que obtiene o establece un valor que determina si la remisión genera iva.
        /// </summary>
        public virtual Boolean GeneraIva
        {
            // When false, the note's VAT is not meant to be charged; the class itself does not
            // enforce this.
            get { return generaIva; }
            set { generaIva = value; }
        }
        
        /// <summary>
        /// Propiedad virtual que obtiene o establece el rfc en string del cliente afectado
        /// </summary>
        public virtual string RfcString
        {
            get { return rfcString; }
            set { rfcString = value; }
        }
    }
}
