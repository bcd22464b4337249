using System;
using System.Reflection;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Relación de un producto con el código que le da un proveedor (tabla adm_configuracioncompra, que
    /// ConfiguracionCompraManagement lee y escribe con MySQL).
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class ConfiguracionCompra
    {
        public long IdConfiguracionCompra { get; set; }
        public long IdItem { get; set; }
        public long IdProveedor { get; set; }
        public string CodigoItemProveedor { get; set; }
        public bool IsActiva { get; set; }
        public DateTime FechaRegistro { get; set; }
        public DateTime FechaBaja { get; set; }
        public string Descripcion { get; set; }
        public decimal PrecioUnitario { get; set; }
    }
}
