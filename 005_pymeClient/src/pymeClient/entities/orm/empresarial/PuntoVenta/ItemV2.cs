using pymeClient.entities.orm.Interceptores;
using System;
using System.Collections.Generic;

namespace pymeClient.entities.orm.empresarial.PuntoVenta
{
    public class ItemV2 : IInterceptores, IItemV2
    {
        /// <summary>
        /// Both collections start empty so that Entity Framework and callers can add to them
        /// without a null check.
        /// </summary>
        public ItemV2()
        {
            Componentes = new HashSet<Componente>();
            ImpuestosAplicados = new HashSet<ImpuestoAplicadoV2>();
        }
        /// <summary>
        /// Tipo decides whether Componentes are used. Only combo and ingredient items are expected
        /// to have any.
        /// </summary>
        public long IdItemV2 { get; set; }
        /// <summary>
        /// [Servicio]: Comprable y/o vendible con precio variable (mano de obra), se espera saber una descripción del servicio.
        /// [Producto]: Item comprable y vendible.
        /// [Combo]: Conjunto de Items vendidos a precio diferenciado.<br/>
        /// [Ingrediente]: componente de la receta de un item. Similar al tipo combo.
        /// [NotaCredito]: indica que el documento actual (caja) está siendo utilizado para una nota de crédito. Cuando un documento incluye un item con este tipo, se debe generar la nota de crédito.
        /// </summary>
        public ItemType Tipo { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public string CodigoInterno { get; set; }
        public string Sku { get; set; }
        public decimal ValorUnitario { get; set; }
        public decimal? DescuentoUnitario { get; set; }
        public decimal? TasaDescuento { get; set; }
        /// <summary>
        /// Lista de impuestos por artículo. Se deben calcular lo de
        /// ISH, IVA, RETENCIONES (IVA, IEPS), Y OTROS.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<ImpuestoAplicadoV2> ImpuestosAplicados { get; set; }
        public long? ClaveProdServSatRefId { get; set; }
        public virtual ef.Cfd33.ClaveProdServSat ClaveProdServSat { get; set; }
        public long? ItemImagenBase64RefId { get; set; }
        public virtual ItemImagenBase64 Foto { get; set; }
        public long? CategoriaRefId { get; set; }
        public virtual global::entities.orm.empresarial.bodega.TipoAlmacen Categoria { get; set; }
        public long? UnidadMedidaRefId { get; set; }
        public virtual global::entities.orm.empresarial.bodega.UnidadDeMedida UnidadMedida { get; set; }
        /// <summary>
        /// Cuando es un item complejo (combo, receta de ingredientes), se conforma de componentes o ingredientes.
        /// Cada componente debe mantener una cantidad proporcional.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Componente> Componentes { get; set; }
        public DateTime FechaRegistro { get; set; }
        public DateTime FechaModifico { get; set; }
        public bool IsEliminado { get; set; }
        /// <summary>
        /// Se utiliza cuando por ejemplo existe un "Ingrediente" para una "Tortilla Grande" pero se creó el producto de "Tortilla Chica"
        /// para compras. Este caso es para reutilizar el "Ingrediente" sin tener que duplicarlo.
        /// </summary>
        public long? IdBaseItemRefId { get; set; }
        /// <summary>
        /// Se utiliza cuando por ejemplo existe un "Ingrediente" para una "Tortilla Grande" pero se creó el producto de "Tortilla Chica"
        /// para compras. Este caso es para reutilizar el "Ingrediente" sin tener que duplicarlo.
        /// </summary>
        public ItemV2 BaseItem { get; set; }

        public override string ToString()
        {
            // A null CodigoInterno or Nombre is shown as empty text, e.g. "-Taco(25.00)".
            return $"{CodigoInterno}-{Nombre}({ValorUnitario})";
        }
    }
}
