/*
 * Lists the codes for application modules, inventory contingency conditions, inventory direction
 * and invoice item kinds. Each member carries a Spanish DescriptionAttribute text that callers can
 * read through reflection in place of the member name. The enums hold no behavior, so their
 * meaning rests on the numeric values set here. TypeItem starts at 1, so its default value 0 names
 * no member.
 */
#region using ...

using System.Data.Common;

using System.ComponentModel;
using System.Reflection;
#endregion


#region Enums
namespace Torrivia.eEmpresaPyMEKernel.entities.orm
{
    #region TypeModulo
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public enum TypeModulo
    {
        /// <summary>
        /// TPV is 0, which is also default(TypeModulo), so an unset field of this type reads as
        /// TPV.
        /// </summary>
        [Description("TPV")]
        TPV = 0,

        [Description("Reporte de Ventas")]
        REPORTE_VENTAS = 1,

        [Description("Reporte de Apartados/Pedidos")]
        REPORTE_PEDIDOS = 2,

        [Description("Compra")]
        COMPRA = 3,

        [Description("Reportes de Compras")]
        REPORTE_COMPRAS = 4,

        [Description("Transferencia al Inventario")]
        TRANSFERENCIA = 5,

        [Description("Abono o Pago a Venta a Crédito")]
        ABONO = 6,

        [Description("Clientes")]
        CLIENTE = 7,

        [Description("Devoluciones")]
        DEVOLUCIONES = 8,

        [Description("Reporte de Mermas")]
        REPORTE_MERMA = 9,
    }
    #endregion
    

    #region TypeContingencia
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public enum TypeContingencia
    {
        [Description("Inventario - Condición de Reinventariado")]
        ENTRADA_INVENTARIOS = 0,

        [Description("Inventario - Condición de Reinventariado")]
        SALIDA_INVENTARIOS = 1,

        [Description("Cliente - Condición de Reconstrucción de saldo actual.")]
        CLIENTE_DEUDA_ACTUAL = 2,

        [Description("Proveedor - Condición de Reconstrucción de saldo actual.")]
        PROVEEDOR_DEUDA_ACTUAL = 3
    }
    #endregion


    #region TypeEntradaSalidaInventario
    /// <summary>
    /// Enumerador con las operaciones de quitar o agregar inventario.
    /// </summary>
    public enum TypeEntradaSalidaInventario
    {
        /// <summary>
        /// No values are given, so ENTRADA is 0 and SALIDA is 1, and an unset value reads as
        /// ENTRADA; swapping the two lines swaps their numbers.
        /// </summary>
        [Description("Agregar inventario.")]
        ENTRADA,

        [Description("Restar inventario.")]
        SALIDA
    }
    #endregion


    #region TypeItem
    /// <summary>
    /// Enumerador con los posibles tipos de item para FE
    /// </summary>
    public enum TypeItem
    {
        /// <summary>
        /// Tipo de articulo.
        /// </summary>
        [Description("Artículo.")]
        ARTICULO = 1,

        /// <summary>
        /// Tipo de servicio.
        /// </summary>
        [Description("Servicio.")]
        SERVICIO = 2,

        /// <summary>
        /// Tipo de producto compuesto.
        /// </summary>
        [Description("Producto Compuesto.")]
        PRODUCTO_COMPUESTO = 3
    }
    #endregion

}
#endregion
