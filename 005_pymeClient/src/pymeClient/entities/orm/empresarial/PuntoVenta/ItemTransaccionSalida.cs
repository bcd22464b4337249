namespace pymeClient.entities.orm.empresarial.PuntoVenta
{
    /// <summary>
    /// Modelo que representa la clase <see cref="ItemV2"/> atado a una transacción. <br/>
    /// Se utiliza para enviar a la transacción y para guardar en la transacción. 
    /// </summary>
    public class ItemTransaccionSalida
    {
        public long IdItemTransaccionSalida { get; set; }

        /// <summary>
        /// The global discount is kept as a rate, a quota and a per-unit amount. The class does not
        /// check that ImporteTotal agrees with them.
        /// </summary>
        public decimal? TasaDescuentoGlobal { get; set; }
        public decimal? CuotaDescuentoGlobal { get; set; }
        public decimal? DescuentoGlobalUnitario { get; set; }
        public decimal? Descuento { get; set; }
        public string DetalleJson { get; set; }
        public decimal ValorUnitario { get; set; }
        public decimal Cantidad { get; set; }
        public decimal ImporteTotal { get; set; }
        //Relaciones
        public ItemV2 Item { get; set; }
        public long ItemRefId { get; set; }
        public long? ImporteImpuestosRefId { get; set; }
        public ImpuestoTransaccion ImporteImpuestos { get; set; }
    }
}
