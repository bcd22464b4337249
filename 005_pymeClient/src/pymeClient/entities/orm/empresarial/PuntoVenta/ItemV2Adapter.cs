/*
 * Flat item shape that implements IItemV2 without the navigation properties of ItemV2. It carries
 * the tax as a name and a rate, the image as raw bytes, and category, unit and IdItemV1 as plain
 * ids.
 */
namespace pymeClient.entities.orm.empresarial.PuntoVenta
{
    public class ItemV2Adapter : IItemV2
    {
        public ItemType Tipo { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public string CodigoInterno { get; set; }
        public string Sku { get; set; }
        public decimal ValorUnitario { get; set; }
        public decimal? DescuentoUnitario { get; set; }
        public decimal? TasaDescuento { get; set; }
        public long? CategoriaRefId { get; set; }
        public long? unidaddemedida { get; set; }
        public string Impuesto { get; set; }
        public decimal? TasaImpuesto { get; set; }
        public byte[] ContentBytes { get; set; }
        public long IdItemV1 { get; set; }
    }
}
