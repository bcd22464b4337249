/*
 * Lists the default sale modes (plain sale, credit sale, invoice), each with a Spanish Description
 * text readable through reflection.
 */
#region using ...

using System.Data.Odbc;
using System.ComponentModel;

using MySql.Data.MySqlClient;


using DevExpress.Xpo;
using DevExpress.Xpo.DB;

#endregion

namespace pymeClient.entities.orm.essentials
{
    #region enum TypeVentaDefecto
    /// <summary>
    /// Tipo de venta por defecto.
    /// </summary>
    public enum TypeVentaDefecto
    {
        /// <summary>
        /// VENTA is 0, the default value, so an unset field reads as a plain sale.
        /// </summary>
        [Description("Venta")]
        VENTA = 0,

        [Description("Venta a credito")]
        VENTA_CREDITO = 1,

        [Description("Factura")]
        FACTURA = 2
    }
    #endregion
}
