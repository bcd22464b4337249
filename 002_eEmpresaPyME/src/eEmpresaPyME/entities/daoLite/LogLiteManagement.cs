/*
 * Builds sold-product rows for a log from auxiliary sale lines, and saves log records through a
 * UnitOfWork that the caller supplies. Errors in both methods are passed to ExceptionUtil and are
 * not rethrown. Neither method returns a value, so a caller cannot tell from the call whether it
 * succeeded.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.XpoDbLite;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;

namespace eEmpresaPyME.entities.daoLite
{
    class LogLiteManagement
    {
        /// <summary>
        /// Crea los productos vendidos lite a partir de la lista de productos vendidos
        /// </summary>
        /// <param name="log"></param>
        /// <param name="productovendidoaux"></param>
        public void AgregaListaPvLite(ref LogLiteXpo log, List<ProductovendidoAux> productovendidoaux, UnitOfWork session)
        {
            try
            {
                foreach (ProductovendidoAux pvaux in productovendidoaux)
                {
                    // Each row is created in the given session, so that unit of work tracks it.
                    // Every field is copied one-to-one from the auxiliary line, except that
                    // AplicaIsh is stored as IsIsh.
                    ProductovendidoLiteXpo pvlite = new ProductovendidoLiteXpo(session)
                    {
                        Codigo = pvaux.Codigo,
                        Descripcion = pvaux.Descripcion,
                        Descuento = pvaux.Descuento,
                        IVA = pvaux.IVA,
                        Importe = pvaux.Importe,
                        IsIsh = pvaux.AplicaIsh,
                        Nombre = pvaux.Nombre,
                        PrecioCompra = pvaux.PrecioCompra,
                        PrecioCompraIva = pvaux.PrecioCompraIva,
                        PrecioUnitario = pvaux.PrecioUnitario,
                        TasaIva = pvaux.TasaIva,
                        TipoImpuesto = pvaux.TipoImpuesto,
                        TipoItem = pvaux.TipoItem,
                        TotalProductos = pvaux.TotalProductos,
                        UnidadMedida = pvaux.UnidadMedida,
                        Utilidad = pvaux.Utilidad,
                    };
                }


            }
            catch (Exception e)
            {
                ExceptionUtil.HandleException(e, false);
            }
        }

        public void ToSaveLog(LogLiteXpo log, UnitOfWork session)
        {

            try
            {
                // The log is committed together with any other changes pending in the session. On
                // failure the transaction is rolled back, which discards those pending changes
                // before the error is reported.
                log.Save();
                session.CommitChanges();

            }
            catch (Exception err)
            {
                session.RollbackTransaction();
                ExceptionUtil.HandleException(err, false);
            }
        }

    }
}
