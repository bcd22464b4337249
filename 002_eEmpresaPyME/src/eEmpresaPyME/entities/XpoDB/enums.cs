using System.ComponentModel;
using System.Reflection;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// The Description text is what users see; the misspelled descriptions are kept as they are
    /// because they may be matched by text.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public enum TipoImpresion
    {
        [Description("Factura normal")]
        FacNormal = 1,

        [Description("Factura ISR-IVA")]
        FacIsrIva = 2,

        [Description("Facutra ISH")]
        FacIsh = 3,

        [Description("Factura Constructores")]
        FacConstructores = 4,

        [Description("Facutra ISH-ISR-IVA")]
        FacIsrIvaIsh = 5,

        [Description("Facutra Constructores ISR-IVA")]
        FacIsrIvaConst = 6
    }

    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public enum TipoImpFacImp
    {
        /// <summary>
        /// Same names and numbers as TipoImpresion without descriptions; the two must keep matching
        /// numbers if converted by value.
        /// </summary>
        FacNormal = 1,

        FacIsrIva = 2,

        FacIsh = 3,

        FacConstructores = 4,

        FacIsrIvaIsh = 5,

        FacIsrIvaConst = 6
    }

    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public enum TipoFacturaImpresa
    {
        [Description("Ingreso")]
        Ingreso = 1,

        [Description("Egreso")]
        Egreso = 2,

        [Description("Transferencia")]
        Transferencia = 3
    }

    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public enum TipoImpFacElec
    {
        [Description("Factura normal")]
        FacNormal = 1,

        [Description("Factura ISR-IVA")]
        FacIsrIva = 2,

        [Description("Facutra ISH")]
        FacIsh = 3,

        [Description("Factura Constructores")]
        FacConstructores = 4,

        [Description("Facutra ISH-ISR-IVA")]
        FacIsrIvaIsh = 5,

        [Description("Facutra Constructores ISR-IVA")]
        FacIsrIvaConst = 6
    }
    
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public enum TipoSoftware
    {
        /// <summary>
        /// Repeco is 0, so a default-initialised TipoSoftware reads as Repeco.
        /// </summary>
        [Description("Pyme-Repeco.")]
        Repeco=0,

        [Description("Pyme-CBB.")]
        Cbb=1,
        
        [Description("Pyme-CFD.")]
        Cfd = 2,

        [Description("Pyme-Cfdi.")]
        Cfdi = 3

    }

    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public enum TipoFacturaElectronica
    {
        [Description("Ingreso")]
        Ingreso=1,

        [Description("Egreso")]
        Egreso = 2,

        [Description("Transferencia")]
        Transferencia = 3
    }

    /// <summary>
    /// Indica el tipo de factura para CFDI.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public enum TipoFacturaFeCfdi
    {
        [Description("Ingreso")]
        Ingreso = 1,

        [Description("Egreso")]
        Egreso = 2,

        [Description("Transferencia")]
        Transferencia = 3
    }


    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public enum TipoImpFeCfdi
    {
        [Description("Factura normal")]
        FacNormal = 1,

        [Description("Factura ISR-IVA")]
        FacIsrIva = 2,

        [Description("Facutra ISH")]
        FacIsh = 3,

        [Description("Factura Constructores")]
        FacConstructores = 4,

        [Description("Facutra ISH-ISR-IVA")]
        FacIsrIvaIsh = 5,

        [Description("Facutra Constructores ISR-IVA")]
        FacIsrIvaConst = 6
    }

    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public enum StatusCaja
    {
        /// <summary>
        /// Libre is 0, so an uninitialised register status reads as free.
        /// </summary>
        [Description("Libre")]
        Libre = 0,

        [Description("Ocupada")]
        Ocupada = 1,

        [Description("Descompuesta")]
        Descompuesta = 2,

        [Description("En mantenimiento")]
        EnMantenimiento = 3
    }

    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public enum TTipoPago
    {
        /// <summary>
        /// Values are contiguous 0 to 8, except Tarjeta_Debito, which jumps to 41; code iterating a
        /// numeric range 0..8 misses it.
        /// </summary>
        [Description("No especificado")]
        NoEspecificado = 0,

        [Description("Efectivo")]
        Efectivo = 1,

        [Description("Crédito")]
        Credito = 2,

        [Description("Dólares")]
        Dolares = 3,

        [Description("Tarjeta de Crédito")]
        Tarjeta_Credito = 4,

        [Description("Cheques")]
        Cheque = 5,

        [Description("Vale de Despensa")]
        Vale = 6,

        [Description("Transferencia Electrónica")]
        TransferenciaElect = 7,

        [Description("Otro")]
        Otro = 8,

        [Description("Tarjeta de Débito")]
        Tarjeta_Debito = 41
    }

    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public enum TypeRetiroEfectivo
    {
        /// <summary>
        /// NO_DEFINIDO and RETIRO_CAJA share the same description, and several descriptions do not
        /// match their member names; code should compare members, not description text.
        /// </summary>
        [Description("Retiro por usuario.")]
        NO_DEFINIDO = 0,

        [Description("Retiro por usuario.")]
        RETIRO_CAJA = 1,

        [Description("Retiro por caja.")]
        PAGO_PROVEEDDOR = 2,

        [Description("Rertiro por compra caja.")]
        DEVOLUCION = 3,

        [Description("Retiro de efectivo por compra sucursal.")]
        PAGO_GASTO = 4,

        [Description("Retiro de efectivo por corte de caja.")]
        RETIRO_POR_CORTE_CAJA = 5
    }

    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public enum TipoItem : int
    {
        /// <summary>
        /// Tipo de articulo.
        /// </summary>
        [Description("Artículo.")]
        Articulo = 1,

        /// <summary>
        /// Tipo de servicio.
        /// </summary>
        [Description("Servicio.")]
        Servicio = 2,

        /// <summary>
        /// Tipo de producto compuesto.
        /// </summary>
        [Description("Producto Compuesto.")]
        ProductoCompuesto = 3
    }

    /// <summary>
    /// Los mismos números de TipoItem con los nombres que usan el almacén y la factura: el producto (1) lleva
    /// existencias, el combo o producto compuesto (3) las toma de sus componentes.
    /// </summary>
    public enum ItemType
    {
        PRODUCTO = TipoItem.Articulo,
        Producto = PRODUCTO,
        SERVICIO = TipoItem.Servicio,
        COMBO = TipoItem.ProductoCompuesto,
        Componente = COMBO
    }

    public enum TypeItemCompraImpuesto
    {
        Traslado = 0,
        Retencion =1
    }

    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public enum TipoPago
    {
        /// <summary>
        /// SinReferencia is 0, the value of a default TipoPago.
        /// </summary>
        [Description("Sin referencia.")]
        SinReferencia = 0,

        [Description("Retiro de efectivo.")]
        RetiroEfectivo = 1,

        [Description("Pago de proveedor.")]
        Pago = 2
    }

    /// <summary>
    /// Estado de un comprobante (columna comprobante.StatusComprobante). CANCELADO y CANCELADA son el mismo
    /// estado que Cancelado, con los nombres que usan el corte de caja y el corte del día.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public enum TypeStatusComprobante
    {
        Vigente = 0,
        Pagado = 1,
        PPD = 2,
        Cancelado = 3,
        CANCELADO = Cancelado,
        CANCELADA = Cancelado
    }

    /// <summary>
    /// A qué se aplica un pago (columna PagoA de pago): el punto de venta escribe 1 en las notas de venta, 2 en
    /// los pedidos y 5 en las facturas; la factura de notas de venta escribe 7 y las compras a proveedores 9.
    /// Los cortes de caja agrupan los pagos por este número.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public enum TipoPagoA
    {
        VENTA = 1,
        REMISION = VENTA,
        PEDIDO = 2,
        CBB = 3,
        CFD = 4,
        CFDI = 5,
        FACTURA_CFDI = CFDI,
        ABONO = 6,
        NOTA_VENTA_CFDI = 7,
        ESTADO_CUENTA_CFDI = 8,
        PROVEEDOR = 9
    }
}
