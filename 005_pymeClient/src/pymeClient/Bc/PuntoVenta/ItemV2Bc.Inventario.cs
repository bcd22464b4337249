/*
 * Migrates legacy products and services into ItemV2 records. Source rows come from a raw SQL query
 * on the entity context. Each row is copied into an ItemV2, linked to at most one ImpuestoV2
 * matched by name and rate, passed through TpvUtil.CalcularPrecioVenta and saved. After a
 * successful save, the legacy item is marked as migrated through ItemManagement on the MySQL
 * connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Linq.Expressions;

using entities.dao.empresarial.Bodega;
using entities.dao.empresarial.contabilidad;
using entities.orm.empresarial;

using pymeClient.entities.orm.empresarial.PuntoVenta;
using pymeClient.entities.dao.ef.PuntoVenta;
using pymeClient.entities.Context;
using pymeClient.Utils;

namespace pymeClient.Bc.PuntoVenta
{
    public class ItemV2Bc : CodeBussinessLogicEf<ItemV2, ItemV2Dao>
    {
        public ItemV2Bc()
        {
        }

        public ItemV2Bc(EntityContext context) : base(context)
        {
        }

        public void MigrarCatalogoProductosServicios()
        {
            List<ItemV2Adapter> productosLimpios = EntityContext.Database.SqlQuery<ItemV2Adapter>(Recursos.SelectMigrarCatalogoProductos).ToList();

            var itemManagement = new ItemManagement();

            var impuestoV2Bc = new ImpuestoV2Bc();

            // Nothing is migrated unless at least one non-eliminated ImpuestoV2 exists, so the tax
            // catalog has to be in place first.
            if (impuestoV2Bc.EntityContext.Set<ImpuestoV2>().Count(e => e.IsEliminado == false)>0)
            {
                foreach (var producto in productosLimpios)
                {
                    ItemV2 itemV2 = new ItemV2();
                    itemV2.Tipo = producto.Tipo;
                    itemV2.Nombre = producto.Nombre;
                    itemV2.Descripcion = producto.Descripcion;
                    itemV2.CodigoInterno = producto.CodigoInterno;
                    itemV2.Sku = producto.Sku;
                    itemV2.ValorUnitario = producto.ValorUnitario;
                    itemV2.DescuentoUnitario = producto.DescuentoUnitario;
                    itemV2.TasaDescuento = producto.TasaDescuento;
                    // Image bytes are stored as a base64 string with an empty path, and items
                    // without bytes get no Foto.
                    if(producto.ContentBytes!=null)
                    {
                        itemV2.Foto = new ItemImagenBase64();
                        itemV2.Foto.ContentBase64 = Convert.ToBase64String(producto.ContentBytes);
                        itemV2.Foto.Path = string.Empty;
                    }
                    itemV2.CategoriaRefId = producto.CategoriaRefId;
                    itemV2.UnidadMedidaRefId = producto.unidaddemedida;
                    itemV2.IsEliminado = false;

                    if(!string.IsNullOrEmpty(producto.Impuesto)  && producto.TasaImpuesto!=null)
                    {
                        // Rates arrive as percentages and are divided by 100 to match
                        // TasaAplicable, so a TasaImpuesto of 16 matches a rate of 0.16. Only the
                        // first match is linked, and an item with no match is saved without taxes.
                        var impuestoAplicar = impuestoV2Bc.Dao.Filter(e => e.Nombre == producto.Impuesto && e.TasaAplicable == producto.TasaImpuesto / (decimal)100).FirstOrDefault();
                        if (impuestoAplicar != null)
                        {
                            var impuestoAplicadoV2 = new ImpuestoAplicadoV2();
                            impuestoAplicadoV2.Impuesto = impuestoAplicar;
                            impuestoAplicadoV2.ImpuestoRefId = impuestoAplicar.IdImpuesto;
                            itemV2.ImpuestosAplicados.Add(impuestoAplicadoV2);
                        }
                    }

                    // Called only after the tax link is added, so it sees the item's final tax
                    // list.
                    TpvUtil.CalcularPrecioVenta(ref itemV2, true);

                    // A false ToSave leaves the legacy item unmarked. Nothing here catches
                    // exceptions, so one thrown while saving ends the loop.
                    if (this.Dao.ToSave(itemV2))
                        itemManagement.ToUpdateMigracion(EmpresaSingleton.GetConnectionStringMYSQL(), producto.IdItemV1, "Migracion_Cfdi3.3");
                }
            }
        }
    }
}
