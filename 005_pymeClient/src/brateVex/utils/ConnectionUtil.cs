/*
 * Static routines bring a MySQL schema and its menu rows up to a given version. Each step reads
 * its connection settings from EmpresaSingleton: either the five separate values in Configuracion
 * (server, port, database name, user, password) or the string from GetConnectionStringMYSQL.
 * Version 2.9 cleans nulls and zeros in several tables, then adds indexes, foreign keys and one
 * column. Versions 3.0 and 3.1 insert or repoint menu rows found by their Forma string or their
 * id. Versions 1.2 and 1.3 add columns. Within a method the data updates for a table run before
 * the constraints on that table, and each table's existing index or key names are read before the
 * calls that receive them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using pymeClient.utils;

namespace brateVex.utils
{
    public partial class ConnectionUtil
    {

        /// <summary>
        /// Works through five tables in a fixed order: cg_odenescompra_comprobantes,
        /// cg_impuestos_aplicados, cg_ordenespago, cg_comprobante_partidas and cg_pagos_partida,
        /// with cg_ordenescompra and cg_pagos also getting null cleanup. For each table it first
        /// runs its UPDATE script, then creates that table's indexes and foreign keys, and at the
        /// end it adds a column to cliente. Unlike the other version methods in this class it is
        /// public. It takes no arguments and returns nothing.
        /// </summary>
        public static void ExecuteVersionDB_2_9()
        {
            // Actualiza los regisros con datos nulos
            StringBuilder cad = new StringBuilder();
            // Rows whose UsuarioActualizo is NULL get 0 as the user value.
            cad.AppendLine("UPDATE `cg_odenescompra_comprobantes` SET UsuarioActualizo=0 WHERE UsuarioActualizo IS NULL;");
            // NULL deletion flags become FALSE, so every row ends up with a definite true or false
            // flag.
            cad.AppendLine("UPDATE `cg_odenescompra_comprobantes` SET IsEliminado = FALSE WHERE IsEliminado IS NULL; ");
            // Turns 0 into NULL before the OrdenCompra foreign key to cg_ordenescompra is added
            // below. NULL is exempt from a foreign key check, while a 0 would need a matching
            // IdOrdenCompra row for the constraint to be accepted.
            cad.AppendLine("UPDATE `cg_odenescompra_comprobantes` SET OrdenCompra=null WHERE OrdenCompra=0;");
            // The three statements go to ExecuteScript as one string. AppendLine puts a newline
            // after each statement, and the SQL semicolons separate them.
            ExecuteScript(entities.orm.empresarial.EmpresaSingleton.Configuracion.IpServidorBD,
               entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD,
               entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
               entities.orm.empresarial.EmpresaSingleton.Configuracion.UsuarioBD,
               entities.orm.empresarial.EmpresaSingleton.Configuracion.PasswordBD, cad.ToString());

            // The existing index names are read once, before either CreateIndex call, using the
            // bare table name. The CreateIndex calls below get the same table wrapped in
            // backticks.
            HashSet<string> lsIndexes = IndexesFromTable(entities.orm.empresarial.EmpresaSingleton.Configuracion.IpServidorBD,
                entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD,
                entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
                entities.orm.empresarial.EmpresaSingleton.Configuracion.UsuarioBD,
                entities.orm.empresarial.EmpresaSingleton.Configuracion.PasswordBD,
                "cg_odenescompra_comprobantes");

            // The arguments are the index name occ_PartidaContabilidadGubernamental, the quoted
            // table, the indexed column, the index kind and the index set read above.
            CreateIndex(entities.orm.empresarial.EmpresaSingleton.Configuracion.IpServidorBD,
               entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD,
               entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
               entities.orm.empresarial.EmpresaSingleton.Configuracion.UsuarioBD,
               entities.orm.empresarial.EmpresaSingleton.Configuracion.PasswordBD,
                "occ_PartidaContabilidadGubernamental",
                "`cg_odenescompra_comprobantes`",
                "PartidaContabilidadGubernamental",
                TypeIndex.Default, lsIndexes);

            // Reuses the set read before the previous call. The set was taken before
            // occ_PartidaContabilidadGubernamental was created, and the two index names differ, so
            // each call is matched against the table as it was beforehand.
            CreateIndex(entities.orm.empresarial.EmpresaSingleton.Configuracion.IpServidorBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.UsuarioBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.PasswordBD,
               "occ_UnidadAdministrativa",
               "`cg_odenescompra_comprobantes`",
               "UnidadAdministrativa",
               TypeIndex.Default, lsIndexes);

            // Foreign key names are read through the full MySQL connection string plus the schema
            // name, not through the five separate values used by the other calls.
            HashSet<string> lsFKs = GetForeignKeyFromTable(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(),
                                                entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
                                                "cg_odenescompra_comprobantes");
            // The arguments are the existing foreign key set, the child table, a fixed constraint
            // name used as written, the child column and the referenced table(column) text. This
            // key ties PartidaContabilidadGubernamental to cg_partidas.IdPartida.
            CreateForeignKey(entities.orm.empresarial.EmpresaSingleton.Configuracion.IpServidorBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.UsuarioBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.PasswordBD,
              lsFKs, "cg_odenescompra_comprobantes", "2d9480886056921714dfac790e373846", "PartidaContabilidadGubernamental", "`cg_partidas` (`IdPartida`)" );

            // OrdenPago is tied to cg_ordenespago.IdOrdenPago under its own fixed constraint name.
            CreateForeignKey(entities.orm.empresarial.EmpresaSingleton.Configuracion.IpServidorBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.UsuarioBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.PasswordBD,
              lsFKs, "cg_odenescompra_comprobantes", "81d140e0458c649f37a0a32c1c68321d", "OrdenPago", "`cg_ordenespago` (`IdOrdenPago`)");

            // Cfd is tied to cfds.IdCfdi. Each constraint on this table gets a different name.
            CreateForeignKey(entities.orm.empresarial.EmpresaSingleton.Configuracion.IpServidorBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.UsuarioBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.PasswordBD,
              lsFKs, "cg_odenescompra_comprobantes", "83b110915c5ae25d2948b461643c0092", "Cfd", "`cfds` (`IdCfdi`)");

            // The OrdenCompra key depends on the 0-to-NULL update at the top of this method having
            // already run.
            CreateForeignKey(entities.orm.empresarial.EmpresaSingleton.Configuracion.IpServidorBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.UsuarioBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.PasswordBD,
              lsFKs, "cg_odenescompra_comprobantes", "97929941d575f8e2cc6865bd78dbfdde", "OrdenCompra", "`cg_ordenescompra` (`IdOrdenCompra`)");

            // This is the last of the five keys on cg_odenescompra_comprobantes, all checked
            // against the one lsFKs set read above.
            CreateForeignKey(entities.orm.empresarial.EmpresaSingleton.Configuracion.IpServidorBD,
             entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD,
             entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
             entities.orm.empresarial.EmpresaSingleton.Configuracion.UsuarioBD,
             entities.orm.empresarial.EmpresaSingleton.Configuracion.PasswordBD,
             lsFKs, "cg_odenescompra_comprobantes", "9feb471490c07d17946498ebc8aed2ea", "UnidadAdministrativa", "`cg_unidadesadministrativas` (`IdUnidadAdministrativa`)");

            // Actualiza los regisros con datos nulos
            cad = new StringBuilder();
            // A NULL cancellation flag on purchase orders becomes false. It is sent as its own
            // script.
            cad.AppendLine("UPDATE `cg_ordenescompra` SET IsCancelada=false WHERE IsCancelada IS NULL;");
            ExecuteScript(entities.orm.empresarial.EmpresaSingleton.Configuracion.IpServidorBD,
               entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD,
               entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
               entities.orm.empresarial.EmpresaSingleton.Configuracion.UsuarioBD,
               entities.orm.empresarial.EmpresaSingleton.Configuracion.PasswordBD, cad.ToString());

            // lsFKs is reassigned for each table, so every CreateForeignKey call gets the key
            // names of the table it modifies. Reusing a set from another table would compare
            // against the wrong names.
            lsFKs = GetForeignKeyFromTable(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(),
                                                entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
                                                "cg_impuestos_aplicados");
            // cg_impuestos_aplicados.IdOrdenCompraComprobante now references
            // cg_odenescompra_comprobantes.Id. That parent table's nulls and keys were handled
            // earlier in this method.
            CreateForeignKey(entities.orm.empresarial.EmpresaSingleton.Configuracion.IpServidorBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.UsuarioBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.PasswordBD,
              lsFKs, "cg_impuestos_aplicados", "0d12980d7c6b60a85daa3c627416d67b", "IdOrdenCompraComprobante", "`cg_odenescompra_comprobantes` (`Id`)");

            // Reads the key names of cg_ordenespago before its two constraints are added.
            lsFKs = GetForeignKeyFromTable(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(),
                                                entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
                                                "cg_ordenespago");
            // UnidadAdministrativa on payment orders is tied to
            // cg_unidadesadministrativas.IdUnidadAdministrativa.
            CreateForeignKey(entities.orm.empresarial.EmpresaSingleton.Configuracion.IpServidorBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.UsuarioBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.PasswordBD,
              lsFKs, "cg_ordenespago", "87dcf8471d65b0115bf606905b6fcbe3", "UnidadAdministrativa", "`cg_unidadesadministrativas` (`IdUnidadAdministrativa`)");

            // TipoPago is tied to cg_tipos_orden_pago.IdTipoOrdenPago. The same set serves both
            // keys of this table.
            CreateForeignKey(entities.orm.empresarial.EmpresaSingleton.Configuracion.IpServidorBD,
               entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD,
               entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
               entities.orm.empresarial.EmpresaSingleton.Configuracion.UsuarioBD,
               entities.orm.empresarial.EmpresaSingleton.Configuracion.PasswordBD,
               lsFKs, "cg_ordenespago", "3f425596a7c22e3e5bdbfb45cab9906c", "TipoPago", "`cg_tipos_orden_pago` (`IdTipoOrdenPago`)");

            // cg_comprobante_partidas gets three keys, all checked against this one set.
            lsFKs = GetForeignKeyFromTable(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(),
                                                entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
                                                "cg_comprobante_partidas");
            // Comprobante references cg_odenescompra_comprobantes.Id, the same parent as the tax
            // table above.
            CreateForeignKey(entities.orm.empresarial.EmpresaSingleton.Configuracion.IpServidorBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.UsuarioBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.PasswordBD,
              lsFKs, "cg_comprobante_partidas", "02c316645702583793de28879999eea2", "Comprobante", "`cg_odenescompra_comprobantes` (`Id`)");
            // UnidadAdministrativa is tied to the administrative units table, as on
            // cg_ordenespago.
            CreateForeignKey(entities.orm.empresarial.EmpresaSingleton.Configuracion.IpServidorBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.UsuarioBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.PasswordBD,
              lsFKs, "cg_comprobante_partidas", "682fcf5117593668afb1f45a8e853e67", "UnidadAdministrativa", "`cg_unidadesadministrativas` (`IdUnidadAdministrativa`)");
            // PartidaContabilidadGubernamental is tied to cg_partidas.IdPartida, matching the key
            // on the comprobantes table.
            CreateForeignKey(entities.orm.empresarial.EmpresaSingleton.Configuracion.IpServidorBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.UsuarioBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.PasswordBD,
              lsFKs, "cg_comprobante_partidas", "db0cd21250bee0736ef0872d188fbbbd", "PartidaContabilidadGubernamental", "`cg_partidas` (`IdPartida`)");

            // Actualiza los regisros con datos nulos
            cad = new StringBuilder();
            // A missing cancelling user becomes 0 on payments.
            cad.AppendLine("UPDATE `cg_pagos` SET IdUsuarioCancelo=0 WHERE IdUsuarioCancelo IS NULL;");
            // Every payment row with a NULL cancellation date receives the database server's
            // current timestamp at the moment the script runs, whether or not that payment is
            // cancelled.
            cad.AppendLine("UPDATE `cg_pagos` SET FechaCancelacion=now() WHERE FechaCancelacion IS NULL;");
            // A NULL IsCancelado becomes false. Together with the two lines above, no cancellation
            // column on cg_pagos is left NULL.
            cad.AppendLine("UPDATE `cg_pagos` SET IsCancelado=false WHERE IsCancelado IS NULL;");
            ExecuteScript(entities.orm.empresarial.EmpresaSingleton.Configuracion.IpServidorBD,
               entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD,
               entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
               entities.orm.empresarial.EmpresaSingleton.Configuracion.UsuarioBD,
               entities.orm.empresarial.EmpresaSingleton.Configuracion.PasswordBD, cad.ToString());

            // Reads the payment table's keys after its null cleanup has run.
            lsFKs = GetForeignKeyFromTable(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(),
                                                entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
                                                "cg_pagos");
            // cg_pagos.OrdenCompra is tied to cg_ordenescompra.IdOrdenCompra.
            CreateForeignKey(entities.orm.empresarial.EmpresaSingleton.Configuracion.IpServidorBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.UsuarioBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.PasswordBD,
              lsFKs, "cg_pagos", "573cc44599b7487179aff04c681e32a8", "OrdenCompra", "`cg_ordenescompra` (`IdOrdenCompra`)");

            // A fresh builder is needed here; otherwise the cg_pagos statements would be sent a
            // second time.
            cad = new StringBuilder();
            // NULL cancellation flags on payment line items become false before that table's key
            // is added.
            cad.AppendLine("UPDATE `cg_pagos_partida` SET IsCancelada=false WHERE IsCancelada IS NULL;");
            ExecuteScript(entities.orm.empresarial.EmpresaSingleton.Configuracion.IpServidorBD,
               entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD,
               entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
               entities.orm.empresarial.EmpresaSingleton.Configuracion.UsuarioBD,
               entities.orm.empresarial.EmpresaSingleton.Configuracion.PasswordBD, cad.ToString());

            // Reads the key names of cg_pagos_partida.
            lsFKs = GetForeignKeyFromTable(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(),
                                                entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
                                                "cg_pagos_partida");
            // Pago is tied to cg_pagos.IdPago. The parent table's keys and cleanup were handled
            // just above.
            CreateForeignKey(entities.orm.empresarial.EmpresaSingleton.Configuracion.IpServidorBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.UsuarioBD,
              entities.orm.empresarial.EmpresaSingleton.Configuracion.PasswordBD,
              lsFKs, "cg_pagos_partida", "88ccaf230483886a609ddc60aca4e947", "Pago", "`cg_pagos` (`IdPago`)");

            // Reads the column description of cliente. The list is passed to CreateFieldInTable
            // along with the new column's details.
            List<ObjDescriptionTable> objDescTableCliente = GetDescriptionTable(entities.orm.empresarial.EmpresaSingleton.Configuracion.IpServidorBD,
                entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD,
                entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
                entities.orm.empresarial.EmpresaSingleton.Configuracion.UsuarioBD,
                entities.orm.empresarial.EmpresaSingleton.Configuracion.PasswordBD, "cliente");
            // Adds IdNivelEstudio to cliente. The type is passed as " bigint ", with spaces around
            // it, exactly as written.
            CreateFieldInTable(entities.orm.empresarial.EmpresaSingleton.Configuracion.IpServidorBD,
                       entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD,
                       entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
                       entities.orm.empresarial.EmpresaSingleton.Configuracion.UsuarioBD,
                       entities.orm.empresarial.EmpresaSingleton.Configuracion.PasswordBD,
                       "cliente", "IdNivelEstudio", " bigint ", objDescTableCliente);
        }

        /// <summary>
        /// Menu rows are looked up by their Forma string, which holds a type name and a suffix
        /// after the comma. Two items are inserted only when no row with their form exists yet, and
        /// one existing item is repointed only when it is found.
        /// </summary>
        private static void ExecuteVersionDB_3_0()
        {
            // insert de nueva opcion catalogo activo al menu
            entities.dao.essentials.MenuManagement mm = new entities.dao.essentials.MenuManagement();
            // A null result means no menu row carries this Forma yet.
            entities.orm.essentials.Menus m = mm.ToSelect(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), "NominaKernel.formas.ControlActivo.RegistarItemActivo,NominaKernel_itemActivo");
            if (m == null)
            {
                // The new row gets the fixed id 402, a place under parent menu 102 and position 2.
                m = new entities.orm.essentials.Menus();
                m.IdMenu = 402;
                m.Posicion = 2;
                m.Nombre = "Catálogo de Activos";
                m.Descripcion = "";
                // Url holds the integer value of the current distribution as text. For example, if
                // the enum value casts to 3, Url is "3".
                m.Url = ((int)entities.orm.empresarial.EmpresaSingleton.CurrentDistribucion).ToString();
                m.Forma = "NominaKernel.formas.ControlActivo.RegistarItemActivo,NominaKernel_itemActivo";
                m.Activo = true;
                m.IsEliminado = false;
                // The parent is given as a new Menus object with only IdMenu set to 102.
                m.SuperMenu = new entities.orm.essentials.Menus();
                m.SuperMenu.IdMenu = 102;
                // Saved through ToSaveIfNotExist, a second guard on top of the null check above.
                mm.ToSaveIfNotExist(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), m);
            }
            // registro de activos
            m = mm.ToSelect(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), "pymeClientPerformance.forms.controlactivos.RegistrarActivo_activos");
            // The asset registration item is only updated when it already exists. If it is absent,
            // nothing is created for it.
            if (m != null)
            {
                // Renames the item, points it at a new form and moves it to position 3. The old
                // Forma no longer matches after this, so running this step again does not find the
                // row.
                m.Nombre = "Registro de Activos (Muebles e Inmuebles)";
                m.Forma = "NominaKernel.formas.ControlActivo.RegistrarDetalleActivo,NominaKernel_activos";
                m.Posicion = 3;
                // ToUpdate writes back the row loaded above, which keeps its id and other fields.
                mm.ToUpdate(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), m);
            }
            //salida activos
            m = mm.ToSelect(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), "NominaKernel.formas.ControlActivo.RegistrarSalida,NominaKernel_salidas");
            // The outflow item is created with id 403 at position 4 under the same parent 102 if
            // no row has its form.
            if (m == null)
            {
                m = new entities.orm.essentials.Menus();
                m.IdMenu = 403;
                m.Posicion = 4;
                m.Nombre = "Salida de Activos";
                m.Descripcion = "";
                m.Url = ((int)entities.orm.empresarial.EmpresaSingleton.CurrentDistribucion).ToString();
                m.Forma = "NominaKernel.formas.ControlActivo.RegistrarSalida,NominaKernel_salidas";
                m.Activo = true;
                m.IsEliminado = false;
                m.SuperMenu = new entities.orm.essentials.Menus();
                m.SuperMenu.IdMenu = 102;
                // Saved with the same insert call as item 402.
                mm.ToSaveIfNotExist(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), m);
            }
        }

        /// <summary>
        /// With enabled true, four catalogue items are pointed at NominaKernel forms and the
        /// services item is marked deleted. With enabled false, those changes are reversed. The
        /// bulk-download item 711 is handled first, whatever the flag.
        /// </summary>
        private static void ExecuteVersionDb_3_1(bool enabled = true)
        {
            // All four lookups use the original pymeClient form strings and happen before any
            // change, so the enabled branch works on rows still holding those strings.
            entities.dao.essentials.MenuManagement mm = new entities.dao.essentials.MenuManagement();
            entities.orm.essentials.Menus menuArticulo = mm.ToSelect(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), "pymeClient.forms.bodega.RegistrarArticulo_articulos");
            entities.orm.essentials.Menus menuServicio = mm.ToSelect(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), "pymeClient.forms.bodega.RegistrarServicio_servicios");
            entities.orm.essentials.Menus menuImpuestos = mm.ToSelect(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), "pymeClient.forms.empresarial.facturacion.CatalogoIVA_impuestos");
            entities.orm.essentials.Menus menuCatalogoUdM = mm.ToSelect(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(),"pymeClient.forms.bodega.UnidadesMedida_unidadesDeMedida");

            // insert menu descarga masiva
            entities.orm.essentials.Menus menuDescargaMasiva = mm.ToSelect(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), 711L);
            // This is the form that menu 711 must end up pointing to, on both the insert path and
            // the update path.
            string fromDownloadCFDI = "pymeClientPerformance.forms.empresarial.facturacion.FDownloadCFDI,NominaKernel_descargaMasiva";
            // An item not found, or one returned with IdMenu 0, counts as absent and is created.
            if (menuDescargaMasiva == null || menuDescargaMasiva.IdMenu == 0)
            {
                // The new item is Activo, not deleted, at position 2 under parent 105. Its Url
                // comes from the distribution value, as in version 3.0.
                menuDescargaMasiva = new entities.orm.essentials.Menus();
                menuDescargaMasiva.Activo = true;
                menuDescargaMasiva.IdMenu = 711;
                menuDescargaMasiva.Nombre = "Descargar Masiva";
                menuDescargaMasiva.IsEliminado = false;
                menuDescargaMasiva.Forma = fromDownloadCFDI;
                menuDescargaMasiva.Url = ((int)entities.orm.empresarial.EmpresaSingleton.CurrentDistribucion).ToString();
                menuDescargaMasiva.Posicion = 2;
                menuDescargaMasiva.SuperMenu = new entities.orm.essentials.Menus();
                menuDescargaMasiva.SuperMenu.IdMenu = 105;
                // ToSaveWithId is passed the object with its IdMenu already set to 711, and null
                // for its two other arguments.
                mm.ToSaveWithId(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), menuDescargaMasiva, null, null);
                // Only on the creation path, a row with the values 1, 711 and an empty string is
                // inserted into perfiltienemenus. No column list is given, so the values go into
                // the table's columns in their defined order.
                ExecuteScript(entities.orm.empresarial.EmpresaSingleton.Configuracion.IpServidorBD,
                    entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD,
                    entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
                    entities.orm.empresarial.EmpresaSingleton.Configuracion.UsuarioBD,
                    entities.orm.empresarial.EmpresaSingleton.Configuracion.PasswordBD, " insert perfiltienemenus values (1,711,'');");
            }
            else
            {
                // An existing item is rewritten only when its form differs. string.Equals compares
                // ordinally and is case-sensitive.
                if (!menuDescargaMasiva.Forma.Equals(fromDownloadCFDI)) {
                    menuDescargaMasiva.Forma = fromDownloadCFDI;
                    mm.ToUpdate(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), menuDescargaMasiva);
                }
            }

            // The enabled branch changes each item only if its lookup at the top of the method
            // found it.
            if (enabled)
            {

                if (menuArticulo != null)
                {
                    // The articles item is pointed at the NominaKernel items form, so it no longer
                    // matches the pymeClient lookup used above.
                    menuArticulo.Forma = "NominaKernel.formas.PuntoVenta.ItemsProdServ,NominaKernel_articulos";
                    mm.ToUpdate(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), menuArticulo);
                }
                if (menuServicio != null)
                {
                    // The services item is only flagged as deleted. Its Forma stays the same,
                    // which lets the disabled branch reuse the lookup from the top.
                    menuServicio.IsEliminado = true;
                    mm.ToUpdate(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), menuServicio);
                }
                if (menuImpuestos != null)
                {
                    // The tax catalogue is pointed at the NominaKernel tax form.
                    menuImpuestos.Forma = "NominaKernel.formas.PuntoVenta.CatalogoImpuestos,NominaKernel_impuestos";
                    mm.ToUpdate(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), menuImpuestos);
                }
                if (menuCatalogoUdM != null)
                {
                    // The unit-of-measure catalogue is pointed at the NominaKernel form, and the
                    // disabled branch searches for this exact string.
                    menuCatalogoUdM.Forma = "NominaKernel.formas.PuntoVenta.CatalogoUDM,NominaKernel_unidadesDeMedida";
                    mm.ToUpdate(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), menuCatalogoUdM);
                }
            }
            else {
                // After an enabled run, the rows carry the NominaKernel forms, so the
                // top-of-method pymeClient lookups find nothing. The disabled branch therefore
                // searches for the rewritten strings instead.
                menuArticulo = mm.ToSelect(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), "NominaKernel.formas.PuntoVenta.ItemsProdServ,NominaKernel_articulos");
                menuImpuestos = mm.ToSelect(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), "NominaKernel.formas.PuntoVenta.CatalogoImpuestos,NominaKernel_impuestos");
                // This lookup uses the NominaKernel_unidadesDeMedida suffix, the same string the
                // enabled branch writes.
                menuCatalogoUdM = mm.ToSelect(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), "NominaKernel.formas.PuntoVenta.CatalogoUDM,NominaKernel_unidadesDeMedida");
                // Runs only when the NominaKernel articles form was found.
                if (menuArticulo != null)
                {
                    menuArticulo = mm.ToSelect(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), "NominaKernel.formas.PuntoVenta.ItemsProdServ,NominaKernel_articulos");
                    // Sets the articles item back to the pymeClient form string used in its first
                    // lookup.
                    menuArticulo.Forma = "pymeClient.forms.bodega.RegistrarArticulo_articulos"; ;
                    mm.ToUpdate(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), menuArticulo);
                }
                if (menuServicio != null)
                {
                    // Clears the deleted flag set by the enabled branch. Here menuServicio is
                    // still the row found at the top.
                    menuServicio.IsEliminado = false;
                    mm.ToUpdate(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), menuServicio);
                }
                if (menuImpuestos != null)
                {
                    // Sets the tax item back to the form string matched in its first lookup.
                    menuImpuestos.Forma = "pymeClient.forms.empresarial.facturacion.CatalogoIVA_impuestos";
                    mm.ToUpdate(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), menuImpuestos);
                }
                if (menuCatalogoUdM != null){
                    // Restores the original form string matched at the start of this method.
                    menuCatalogoUdM.Forma = "pymeClient.forms.bodega.UnidadesMedida_unidadesDeMedida";
                    // Saves the unit-of-measure item with its form restored.
                    mm.ToUpdate(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), menuCatalogoUdM);
                }
            }
        }
        /// <summary>
        /// versione que agrego nuevos campos para integracion de cobranza en el aplicartivo
        /// </summary>
        private static void ExecuteVersionDB_1_2() {
            // Adds the FechaCobro datetime column to cobrocliente. The column description is read
            // first and passed along with the new field.
            List<ObjDescriptionTable> objDescTableCobroCliente = new List<ObjDescriptionTable>();
            try
            {
                // The list is replaced right away by the result of GetDescriptionTable.
                objDescTableCobroCliente = new List<ObjDescriptionTable>();
                objDescTableCobroCliente = GetDescriptionTable(entities.orm.empresarial.EmpresaSingleton.Configuracion.IpServidorBD,
                    entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD,
                    entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
                    entities.orm.empresarial.EmpresaSingleton.Configuracion.UsuarioBD,
                    entities.orm.empresarial.EmpresaSingleton.Configuracion.PasswordBD, "cobrocliente");
                // Adds FechaCobro as datetime to cobrocliente, passing the description list read
                // just above.
                CreateFieldInTable(entities.orm.empresarial.EmpresaSingleton.Configuracion.IpServidorBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.UsuarioBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.PasswordBD,
                           "cobrocliente", "FechaCobro", "datetime", objDescTableCobroCliente);
            }
            catch (Exception ex) {
                // Any failure while reading the description or adding the column is thrown again
                // to the caller.
                throw ex;
            }
        }
        /// <summary>
        /// version que agrega nuevos campos en productovendido
        /// </summary>
        private static void ExecuteVersionDB_1_3() {
            // Adds eight columns to productovendido: two bigint ids and six varchar(255) text
            // fields.
            List<ObjDescriptionTable> objDescTablePV = new List<ObjDescriptionTable>();
            try
            {
                objDescTablePV = new List<ObjDescriptionTable>();
                // The description is read once, before any column is added, and the same list is
                // passed to all eight calls. Their column names all differ, so none of them
                // depends on a column added by an earlier call.
                objDescTablePV = GetDescriptionTable(entities.orm.empresarial.EmpresaSingleton.Configuracion.IpServidorBD,
                    entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD,
                    entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
                    entities.orm.empresarial.EmpresaSingleton.Configuracion.UsuarioBD,
                    entities.orm.empresarial.EmpresaSingleton.Configuracion.PasswordBD, "productovendido");
                // IdAlumno is added as bigint.
                CreateFieldInTable(entities.orm.empresarial.EmpresaSingleton.Configuracion.IpServidorBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.UsuarioBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.PasswordBD,
                           "productovendido", "IdAlumno", "bigint", objDescTablePV);
                // IdCobroCliente is added as bigint, like IdAlumno.
                CreateFieldInTable(entities.orm.empresarial.EmpresaSingleton.Configuracion.IpServidorBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.UsuarioBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.PasswordBD,
                           "productovendido", "IdCobroCliente", "bigint", objDescTablePV);
                // The text columns from here on are all varchar(255).
                CreateFieldInTable(entities.orm.empresarial.EmpresaSingleton.Configuracion.IpServidorBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.UsuarioBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.PasswordBD,
                           "productovendido", "NombreAlumno", "varchar(255)", objDescTablePV);
                // CodigoAlumno is added as varchar(255).
                CreateFieldInTable(entities.orm.empresarial.EmpresaSingleton.Configuracion.IpServidorBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.UsuarioBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.PasswordBD,
                           "productovendido", "CodigoAlumno", "varchar(255)", objDescTablePV);
                // CurpAlumno is added as varchar(255).
                CreateFieldInTable(entities.orm.empresarial.EmpresaSingleton.Configuracion.IpServidorBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.UsuarioBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.PasswordBD,
                           "productovendido", "CurpAlumno", "varchar(255)", objDescTablePV);
                // RfcAlumno is added as varchar(255).
                CreateFieldInTable(entities.orm.empresarial.EmpresaSingleton.Configuracion.IpServidorBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.UsuarioBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.PasswordBD,
                           "productovendido", "RfcAlumno", "varchar(255)", objDescTablePV);
                // NivelEducativo is added as varchar(255).
                CreateFieldInTable(entities.orm.empresarial.EmpresaSingleton.Configuracion.IpServidorBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.UsuarioBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.PasswordBD,
                           "productovendido", "NivelEducativo", "varchar(255)", objDescTablePV);
                // RVOEAut is the last of the eight columns.
                CreateFieldInTable(entities.orm.empresarial.EmpresaSingleton.Configuracion.IpServidorBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.UsuarioBD,
                           entities.orm.empresarial.EmpresaSingleton.Configuracion.PasswordBD,
                           "productovendido", "RVOEAut", "varchar(255)", objDescTablePV);
            }
            catch (Exception ex)
            {
                // Any exception from the read or from one of the eight additions reaches the
                // caller. Columns added before the failing call are not removed here.
                throw ex;
            }
        }
    }
}
