/*
 * Holds MySQL view definitions as create and drop script pairs, with the view's definer account
 * taken from a settable static user name. GetViewsActivoFijoBetaV2 builds a new list on each call
 * and returns it with the single CaInventarioView entry.
 */
using System.Collections.Generic;

namespace pymeClient.Migrations.Views
{
    //Aqui se definen las vistas que seran agregadas a la BD, se puede usar una clase por modulo, o todas en una.
    public static class MySQLViews
    {
        /// <summary>
        /// The value is put verbatim between backticks as the DEFINER user, with host '%'. It is
        /// read when GetViewsActivoFijoBetaV2 runs, so it must be set before that call. Under SQL
        /// SECURITY DEFINER the view runs with this account's privileges, so the account must be
        /// able to read every joined table.
        /// </summary>
        public static string DbUser { get; set;} = "dbuser";

        /// <summary>
        /// A new list is created per call, so callers may change the returned list without
        /// affecting later calls. Entries keep the order in which they are added.
        /// </summary>
        public static List<ViewDefine> GetViewsActivoFijoBetaV2()
        {
            // Each entry pairs a view name with its create and drop scripts.
            List<ViewDefine> Scripts = new List<ViewDefine>();

            #region CaInventarioView

            // The view groups by IdActivo only; the non-aggregated columns come from the grouped
            // row, which needs a MySQL mode that allows that. Each exit row joined to an asset
            // repeats the asset's Cantidad, so CantidadTotal and CantidadDisponible take Cantidad
            // once per asset. Example: Cantidad 5 with exit rows of 2 and 1 gives
            // CantidadTotal 5, CantidadSalida 3 and CantidadDisponible 2. Nullable references are
            // turned into 0 so that model code can read them as non-nullable numbers. The inner
            // joins drop assets that have no warehouse, item detail, item or unit of measure.
            // ScriptDown names the view with the same letter case as ScriptUp, so it matches
            // whether table names are case-sensitive on the server or not.
            Scripts.Add(new ViewDefine()
            {
                Nombre = "CaInventarioView",
                ScriptUp = @"CREATE ALGORITHM=MERGE DEFINER=`"+ DbUser + @"`@`%` SQL SECURITY DEFINER VIEW `cainventarioview` AS (
SELECT
  `ca_almacenes`.`IdAlmacen`                                  AS `IdAlmacen`,
  `ca_almacenes`.`Nombre`                                     AS `Almacen_Nombre`,
  `ca_almacenes`.`Clave`                                      AS `Almacen_Clave`,
  IF(ISNULL(`ca_almacenes`.`CentroTrabajoRefId`),0,`ca_almacenes`.`CentroTrabajoRefId`) AS `CentroTrabajoRefId`,
  IF(ISNULL(`ca_almacenes`.`AreaRefId`),0,`ca_almacenes`.`AreaRefId`) AS `AreaRefId`,
  `ca_almacenes`.`IsEliminado`                                AS `Almacen_IsEliminado`,
  `ca_activos`.`Cantidad`                                     AS `CantidadTotal`,
  `ca_activos`.`IdActivo`                                     AS `IdActivo`,
  IF(ISNULL(`ca_activos`.`ActivoAgrupadorRefId`),0,`ca_activos`.`ActivoAgrupadorRefId`) AS `ActivoAgrupadorRefId`,
  `ca_activos`.`DetalleItemActivoRefId`                       AS `DetalleItemActivoRefId`,
  `ca_activos`.`AlmacenRefId`                                 AS `AlmacenRefId`,
  `ca_activos`.`Cantidad`                                     AS `Cantidad`,
  `ca_activos`.`ValorReferencia`                              AS `ValorReferencia`,
  `ca_activos`.`FechaAlta`                                    AS `FechaAlta`,
  `ca_activos`.`FechaCompra`                                  AS `FechaCompra`,
  `ca_activos`.`UsuarioRegistroRefId`                         AS `UsuarioRegistroRefId`,
  `ca_activos`.`ClaveInventario`                              AS `ClaveInventario`,
  `ca_activos`.`IsBaja`                                       AS `IsBaja`,
  `ca_activos`.`UbicacionFisica`                              AS `UbicacionFisica`,
  `ca_activos`.`EstadoBien`                                   AS `EstadoBien`,
  IF(ISNULL(`ca_activos`.`OrdenPagoRefId`),0,`ca_activos`.`OrdenPagoRefId`) AS `OrdenPagoRefId`,
  IF(ISNULL(`ca_activos`.`ProveedorRefId`),0,`ca_activos`.`ProveedorRefId`) AS `ProveedorRefId`,
  IF(ISNULL(`ca_activos`.`OrdenCompraComprobanteRefId`),0,`ca_activos`.`OrdenCompraComprobanteRefId`) AS `OrdenCompraComprobanteRefId`,
  IF(ISNULL(`ca_activos`.`CfdRefId`),0,`ca_activos`.`CfdRefId`) AS `CfdRefId`,
  `ca_activos`.`CodigoComprobante`                            AS `CodigoComprobante`,
  `ca_activos`.`FechaRegistro`                                AS `FechaRegistro`,
  `ca_activos`.`FechaModifico`                                AS `FechaModifico`,
  `ca_activos`.`IsEliminado`                                  AS `IsEliminado`,
  `ca_activos`.`NoSerie`                                      AS `NoSerie`,
  `ca_detallesitemsactivos`.`IdDetalleItemActivo`             AS `IdDetalleItemActivo`,
  `ca_detallesitemsactivos`.`ItemActivoRefId`                 AS `ItemActivoRefId`,
  `ca_detallesitemsactivos`.`UnidadMedidaRefId`               AS `UnidadMedidaRefId`,
  `ca_detallesitemsactivos`.`Estructura`                      AS `Estructura`,
  `ca_detallesitemsactivos`.`Clave`                           AS `Clave`,
  `ca_detallesitemsactivos`.`Medidas`                         AS `Medidas`,
  `ca_detallesitemsactivos`.`Peso`                            AS `Peso`,
  `ca_detallesitemsactivos`.`Marca`                           AS `Marca`,
  `ca_detallesitemsactivos`.`Modelo`                          AS `Modelo`,
  `ca_detallesitemsactivos`.`Color`                           AS `Color`,
  `ca_detallesitemsactivos`.`NoParte`                         AS `NoParte`,
  `ca_detallesitemsactivos`.`Observaciones`                   AS `Observaciones`,
  `ca_itemsactivos`.`IdItemActivo`                            AS `IdItemActivo`,
  `ca_itemsactivos`.`Nombre`                                  AS `Nombre`,
  `ca_itemsactivos`.`Descripcion`                             AS `Descripcion`,
  `ca_itemsactivos`.`Tipo`                                    AS `Tipo`,
  IF(ISNULL(`ca_itemsactivos`.`CategoriaIdRefId`),0,`ca_itemsactivos`.`CategoriaIdRefId`) AS `CategoriaIdRefId`,
  IF(ISNULL(`ca_itemsactivos`.`PartidaPresupuestalRefId`),0,`ca_itemsactivos`.`PartidaPresupuestalRefId`) AS `PartidaPresupuestalRefId`,
  IF(ISNULL(`cg_pre_partidaspresupuestales`.`IdPartidapresupuestal`),0,`cg_pre_partidaspresupuestales`.`IdPartidapresupuestal`) AS `IdPartidapresupuestal`,
  `cg_pre_partidaspresupuestales`.`ClavePartidapresupuestal`  AS `ClavePartidapresupuestal`,
  `cg_pre_partidaspresupuestales`.`NombrePartidapresupuestal` AS `NombrePartidapresupuestal`,
  `cg_pre_partidaspresupuestales`.`Tipo`                      AS `partidaspresupuestales_Tipo`,
  SUM(IF(ISNULL(`ca_detallessalidas`.`Cantidad`),0,`ca_detallessalidas`.`Cantidad`)) AS `CantidadSalida`,
  (`ca_activos`.`Cantidad` - SUM(IF(ISNULL(`ca_detallessalidas`.`Cantidad`),0,`ca_detallessalidas`.`Cantidad`))) AS `CantidadDisponible`
FROM ((((((`ca_activos`
        JOIN `ca_almacenes`
          ON ((`ca_almacenes`.`IdAlmacen` = `ca_activos`.`AlmacenRefId`)))
       JOIN `ca_detallesitemsactivos`
         ON ((`ca_activos`.`DetalleItemActivoRefId` = `ca_detallesitemsactivos`.`IdDetalleItemActivo`)))
      JOIN `ca_itemsactivos`
        ON ((`ca_detallesitemsactivos`.`ItemActivoRefId` = `ca_itemsactivos`.`IdItemActivo`)))
     JOIN `unidaddemedida`
       ON ((`unidaddemedida`.`IdUnidadDeMedida` = `ca_detallesitemsactivos`.`UnidadMedidaRefId`)))
    LEFT JOIN `cg_pre_partidaspresupuestales`
      ON ((`cg_pre_partidaspresupuestales`.`IdPartidapresupuestal` = `ca_itemsactivos`.`PartidaPresupuestalRefId`)))
   LEFT JOIN `ca_detallessalidas`
     ON ((`ca_activos`.`IdActivo` = `ca_detallessalidas`.`ActivoRefId`)))
GROUP BY `ca_activos`.`IdActivo`)",
                ScriptDown = @"DROP VIEW IF EXISTS `cainventarioview`"
            });

            #endregion

            // The ScriptUp text uses CREATE VIEW without OR REPLACE, so in MySQL it fails if the
            // view already exists. Running ScriptDown first, which uses IF EXISTS and succeeds
            // whether or not the view exists, lets the pair be re-run.
            return Scripts;
        }
    }

    /// <summary>
    /// A named pair of SQL scripts: ScriptUp creates the object and ScriptDown removes it.
    /// </summary>
    public class ViewDefine
    {
        /// <summary>
        /// For CaInventarioView this matches the view name in the scripts apart from letter case.
        /// </summary>
        public string Nombre { get; set; }
        public string ScriptUp { get; set; }
        public string ScriptDown { get; set; }
    }
}
