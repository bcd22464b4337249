/*
 * Brings a database schema up to versions 2.2 and 2.3 by running script resources, then adding
 * columns, changing column types and creating indexes on the viat_ tables and on cfds, folio,
 * polizamodelo, asiento and movimiento. Every step is a separate call given the same five values
 * from EmpresaSingleton.Configuracion: server address, port, database name, user and password,
 * read anew for each call. Column steps for a table share one list fetched by GetDescriptionTable,
 * and index steps share one set of names fetched by IndexesFromTable, each read once before its
 * group. Scripts and table creation run before the description reads that follow them, so those
 * reads see their effect.
 */
using entities.orm.empresarial;
using pymeClient;
using pymeClient.utils;
using System.Collections.Generic;

namespace brateVex.utils
{
    public partial class ConnectionUtil
    {
        #region CHANGELOG

        /// <summary>
        /// Versión 2.2.0.0
        /// </summary>
        public static void ExecuteVersionDB_2_2()
        {
            // This script runs before any viat_ table description is read. The lists handed to
            // CreateFieldInTable below are therefore taken from the schema as the script leaves
            // it. Moving this call later would mean those lists describe the schema as it was
            // before the script ran.
            ExecuteScript(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, Recursos.Script_Viaticos);

            // The description is fetched once here, and the same list is handed to both column
            // steps for viat_catgastos. It shows the table as it stood before either step ran.
            List<ObjDescriptionTable> viat_catgastos_table = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "viat_catgastos");
            // decimal (18,6) keeps 18 digits in total, 6 of them after the point. That leaves 12
            // integer digits, so the largest value is 999999999999.999999.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "viat_catgastos", "Tarifa", "decimal (18,6)", viat_catgastos_table);
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "viat_catgastos", "IsCalcularPorDia", "bit", viat_catgastos_table);

            // viat_comprobantes gains the totals, the link columns to the commission and the CFDI,
            // the observations and the AplicaComprobacion flag. These are checked against the
            // description read on this line, which is read again before the second IdComision step.
            List<ObjDescriptionTable> viat_comprobantes_table = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "viat_comprobantes");
            // This uses the same decimal (18,6) type as the other amount columns added in this
            // version: Tarifa, SaldoFavor and Reintegro.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "viat_comprobantes", "TotalComprobado", "decimal (18,6)", viat_comprobantes_table);
            // IdComision and IdCfdi are bigint. That is the same type given below for
            // IdConceptoGasto on this table.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "viat_comprobantes", "IdComision", "bigint", viat_comprobantes_table);
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "viat_comprobantes", "IdCfdi", "bigint", viat_comprobantes_table);
            viat_comprobantes_table = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "viat_comprobantes");
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "viat_comprobantes", "IdComision", "bigint", viat_comprobantes_table);
            // Observaciones is also added to viat_comisiones further down. Each table's step is
            // checked against that table's own description list, so a column with the same name in
            // the other table does not affect this one.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "viat_comprobantes", "Observaciones", "text", viat_comprobantes_table);
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "viat_comprobantes", "AplicaComprobacion", "bit", viat_comprobantes_table);

            // viat_comisiones gets eight columns, and all of them are passed this single
            // description read. It reflects the table before the first of them,
            // IsComprobacionGeneral.
            List<ObjDescriptionTable> viat_comisiones_table = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "viat_comisiones");
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "viat_comisiones", "IsComprobacionGeneral", "bit", viat_comisiones_table);
            // SaldoFavor and Reintegro share the decimal (18,6) type, so both hold up to 12
            // integer digits and 6 decimals.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "viat_comisiones", "SaldoFavor", "decimal (18,6)", viat_comisiones_table);
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "viat_comisiones", "Reintegro", "decimal (18,6)", viat_comisiones_table);
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "viat_comisiones", "Observaciones", "text", viat_comisiones_table);
            // The three Empleado columns are text, and they are added in the order description,
            // department, position.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "viat_comisiones", "DescripcionEmpleado", "text", viat_comisiones_table);
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "viat_comisiones", "DepartamentoEmpleado", "text", viat_comisiones_table);
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "viat_comisiones", "PuestoEmpleado", "text", viat_comisiones_table);
            // IsComprobado is the last column added to viat_comisiones. It is still checked
            // against the list read before any of the eight steps.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "viat_comisiones", "IsComprobado", "bit", viat_comisiones_table);

            // Unlike the column-adding steps, this call takes no description list. It is given the
            // table, the column IdConceptoGasto and its bigint type. It runs only after all
            // viat_comprobantes and viat_comisiones columns have been added.
            ChangeFieldNotNullToNullInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "viat_comprobantes", "IdConceptoGasto", "bigint");

            // viat_conceptosgastos has a single step, so its description is read right before that
            // step and used only there.
            List<ObjDescriptionTable> viat_conceptosgastos_table = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "viat_conceptosgastos");
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "viat_conceptosgastos", "Descripcion", "text", viat_conceptosgastos_table);

            // This script must run before the viat_responsables description read that follows.
            // That way, the list reflects the table as this script leaves it.
            ExecuteScript(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, Recursos.script_create_table_viat_responsables);

            // The list is read after the script above. IsComisionado is then checked against
            // viat_responsables as it stands at that point.
            List<ObjDescriptionTable> viat_responsables = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "viat_responsables");
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "viat_responsables", "IsComisionado", "bit", viat_responsables);
        
            /// CFDs
            HashSet<string> cfds_index = IndexesFromTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cfds");
            // The set of cfds index names is read once, just above, and given to each of the seven
            // CreateIndex calls. The arguments are index name, table, column, TypeIndex and the
            // existing names. For UUID, FechaPago, EmisorRFC and ReceptorRFC, the index name and
            // the column coincide.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "UUID", "cfds", "UUID", TypeIndex.Default, cfds_index);
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "FechaPago", "cfds", "FechaPago", TypeIndex.Default, cfds_index);
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "EmisorRFC", "cfds", "EmisorRFC", TypeIndex.Default, cfds_index);
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "ReceptorRFC", "cfds", "ReceptorRFC", TypeIndex.Default, cfds_index);
            // From here on, the table is passed as `cfds`, with MySQL-style backtick identifier
            // quoting. The index names also differ from their columns from here on:
            // IsCanceladoIndex covers IsCancelada and ClaveInternalTimbradoIndex covers
            // ClaveInternaTimbrado.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "IsCanceladoIndex", "`cfds`", "IsCancelada", TypeIndex.Default, cfds_index);
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "ClaveInternalTimbradoIndex", "`cfds`", "ClaveInternaTimbrado", TypeIndex.Default, cfds_index);
            // VersionComplementoNominaIndex is checked against the same cfds set read before the
            // first index step.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "VersionComplementoNominaIndex", "`cfds`", "VersionComplementoNomina", TypeIndex.Default, cfds_index);

            // FOLIOS
            HashSet<string> folio_index = IndexesFromTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "folio");
            // The folio index-name set is read once, just above, and shared by the three index
            // steps. TPV and Serie use the column name as the index name.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "TPV", "folio", "TPV", TypeIndex.Default, folio_index);
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Serie", "folio", "Serie", TypeIndex.Default, folio_index);
            // The index name nFolio differs from its column NFolio only in the case of the first
            // letter.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "nFolio", "folio", "NFolio", TypeIndex.Default, folio_index);
        }

        /// <summary>
        /// Versión 2.3.0.0
        /// </summary>
        public static void ExecuteVersionDB_2_3()
        {
            // polizamodelo is created from a script resource before its description is read. Every
            // later step on that table in this method depends on that order. If the description
            // read were moved above this call, it would come from a schema without the table.
            CreateTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, Recursos.script_table_polizamodelo);

            // One description read serves the two type changes and the three new columns. So it
            // reflects polizamodelo before any of them.
            List<ObjDescriptionTable> polizamodelo_table = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "polizamodelo");
            // ChangeFieldInTable receives the table, the column, the new type, an empty string and
            // the description list. The type is passed as "text " with a trailing space, the same
            // string used for the asiento and movimiento steps.
            ChangeFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "polizamodelo", "RFC", "text ", "", polizamodelo_table);
            ChangeFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "polizamodelo", "CodigoItem", "text ", "", polizamodelo_table);
            // Three columns follow the two type changes: IsEmitida and IsResumida as bit, and
            // TipoCfdi as varchar (255). TipoCfdi is a bounded string, unlike the text columns
            // changed above.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "polizamodelo", "IsEmitida", "bit", polizamodelo_table);
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "polizamodelo", "TipoCfdi", "varchar (255)", polizamodelo_table);
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "polizamodelo", "IsResumida", "bit", polizamodelo_table);

            // asiento and movimiento each get their own description read, right before their only
            // step, which changes Descripcion to "text ".
            List<ObjDescriptionTable> asiento_table = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "asiento");
            ChangeFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "asiento", "Descripcion", "text ", "", asiento_table);

            // movimiento follows the same pattern as asiento. Its description is read separately
            // because each list describes a single table.
            List<ObjDescriptionTable> movimiento_table = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "movimiento");
            ChangeFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "movimiento", "Descripcion", "text ", "", movimiento_table);
        }
        #endregion

    }
}
