/*
 * Adds to ProductoVendido a decimal Cantidad stored in a plain field, with no validation, which
 * starts at zero.
 */
using entities.orm.empresarial.facturacion;
using System.Reflection;

namespace pymeClient.entities.wrappers
{
    [Obfuscation(Exclude = true)]
    public class ProductoVendidoWrapper : ProductoVendido
    {
        private decimal cantidad;

        /// <summary>
        /// Cantidad del producto.
        /// </summary>
        public decimal Cantidad
        {
            get => cantidad;
            set => cantidad = value;
        }

        /// <summary>
        /// Constructor por defecto.
        /// </summary>
        public ProductoVendidoWrapper() : base()
        {
        }
    }
}
