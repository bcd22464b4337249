/*
 * Maps rows of the codigopresupuestal table and its views to CodigoPresupuestal entities, writes
 * those entities back, and builds budget codes and local budget movements from parsed CSV lines.
 * Reads go through the inherited ToSelectAll, each passing a script from RecursosCg with
 * BindEntityClass as the row mapper. Writes go through ToSave and ToUpdate, which open, commit and
 * close their own connection and transaction only when the caller supplies none. A CSV line is
 * first turned into a lecturaArchivoCSV by RegresaStructura. BuscaCodigPresupuestal then looks for
 * a code whose text segments match that line, and crearCodigopresupuestal2 inserts a new one,
 * creating a work center or funding source first when the lookup finds none. The Crea...Local
 * methods turn a date and an amount into ampliación, transferencia or recalendarización records.
 */
using brateVex.utils;
using MySql.Data.MySqlClient;
using NominaKernel.utils;
using pymeClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;

namespace PresupuestoGobierno
{
    /// <summary>
    /// Data access for CodigoPresupuestal built on Behaviour&lt;CodigoPresupuestal&gt;. Every query
    /// method here hands a RecursosCg script and its parameters to the inherited ToSelectAll, with
    /// BindEntityClass as the mapper. The class also holds the two structs that carry CSV data and
    /// amount pairs between callers.
    /// </summary>
    public class CodigoPresupuestalManagement : Behaviour<CodigoPresupuestal>
    {
        //BindEntityClass. Retorna la clase entidad con el valor que tiene el DataRow
        public override CodigoPresupuestal BindEntityClass(DataRow row)
        {
            // Starts from a default entity, so any column that is absent or fails to parse keeps
            // the property's default value instead of throwing.
            CodigoPresupuestal codigoPresupuestal = new CodigoPresupuestal();
            
            // Reused as the out target for every id column. It is read only after a successful
            // TryParse, so its value from an earlier column never reaches a later property.
            long idLong;
            // Each column is checked with Contains before it is indexed, because the different
            // view scripts return different column sets and indexing a missing column would throw.
            // The value goes through ToString and TryParse, so a DBNull turns into an empty
            // string, fails to parse and leaves the property unset.
            if (row.Table.Columns.Contains("idcodigopresupuestal") && long.TryParse(row["idcodigopresupuestal"].ToString(), out idLong))
                codigoPresupuestal.IdCodigopresupuestal = idLong;
            if (row.Table.Columns.Contains("idcentrostrabajos") && long.TryParse(row["idcentrostrabajos"].ToString(), out idLong))
                codigoPresupuestal.CentroTrabajoRefId = idLong;
            if (row.Table.Columns.Contains("idfuncion") && long.TryParse(row["idfuncion"].ToString(), out idLong))
                codigoPresupuestal.FuncionRefId = idLong;
            if (row.Table.Columns.Contains("idproyecto") && long.TryParse(row["idproyecto"].ToString(), out idLong))
                codigoPresupuestal.ProyectoRefId = idLong;
            if (row.Table.Columns.Contains("idpartidapresupuestal") && long.TryParse(row["idpartidapresupuestal"].ToString(), out idLong))
                codigoPresupuestal.PartidapresupuestalRefId = idLong;
            if (row.Table.Columns.Contains("idfuentefinanciamiento") && long.TryParse(row["idfuentefinanciamiento"].ToString(), out idLong))
                codigoPresupuestal.FuenteFinanciamientoRefId = idLong;
            // Amounts are parsed with decimal.TryParse on the value's string form, which follows
            // the current culture. A value such as "1234.50" is read correctly only where the
            // decimal separator is a dot.
            decimal decimalPorDefecto;
            // A saldo column with "250.00" sets Saldo to 250.00. A missing saldo column or a null
            // value leaves Saldo at its default.
            if (row.Table.Columns.Contains("saldo") && decimal.TryParse(row["saldo"].ToString(), out decimalPorDefecto))
                codigoPresupuestal.Saldo = decimalPorDefecto;
            // The twelve month columns Ene through Dic are bound one by one in the same way. Their
            // names are case sensitive only as far as DataColumnCollection.Contains is, and
            // Contains is not.
            if (row.Table.Columns.Contains("Ene") && decimal.TryParse(row["Ene"].ToString(), out decimalPorDefecto))
                codigoPresupuestal.Ene = decimalPorDefecto;
            if (row.Table.Columns.Contains("Feb") && decimal.TryParse(row["Feb"].ToString(), out decimalPorDefecto))
                codigoPresupuestal.Feb = decimalPorDefecto;
            if (row.Table.Columns.Contains("Mar") && decimal.TryParse(row["Mar"].ToString(), out decimalPorDefecto))
                codigoPresupuestal.Mar = decimalPorDefecto;
            if (row.Table.Columns.Contains("Abr") && decimal.TryParse(row["Abr"].ToString(), out decimalPorDefecto))
                codigoPresupuestal.Abr = decimalPorDefecto;
            if (row.Table.Columns.Contains("May") && decimal.TryParse(row["May"].ToString(), out decimalPorDefecto))
                codigoPresupuestal.May = decimalPorDefecto;
            if (row.Table.Columns.Contains("Jun") && decimal.TryParse(row["Jun"].ToString(), out decimalPorDefecto))
                codigoPresupuestal.Jun = decimalPorDefecto;
            if (row.Table.Columns.Contains("Jul") && decimal.TryParse(row["Jul"].ToString(), out decimalPorDefecto))
                codigoPresupuestal.Jul = decimalPorDefecto;
            if (row.Table.Columns.Contains("Ago") && decimal.TryParse(row["Ago"].ToString(), out decimalPorDefecto))
                codigoPresupuestal.Ago = decimalPorDefecto;
            if (row.Table.Columns.Contains("Sep") && decimal.TryParse(row["Sep"].ToString(), out decimalPorDefecto))
                codigoPresupuestal.Sep = decimalPorDefecto;
            if (row.Table.Columns.Contains("Oct") && decimal.TryParse(row["Oct"].ToString(), out decimalPorDefecto))
                codigoPresupuestal.Oct = decimalPorDefecto;
            if (row.Table.Columns.Contains("Nov") && decimal.TryParse(row["Nov"].ToString(), out decimalPorDefecto))
                codigoPresupuestal.Nov = decimalPorDefecto;
            if (row.Table.Columns.Contains("Dic") && decimal.TryParse(row["Dic"].ToString(), out decimalPorDefecto))
                codigoPresupuestal.Dic = decimalPorDefecto;
            // Some scripts name the funding-source column idfuentesfinanciamiento instead of
            // idfuentefinanciamiento. Because this check runs last, it overwrites
            // FuenteFinanciamientoRefId when both columns are present.
            if (row.Table.Columns.Contains("idfuentesfinanciamiento") && long.TryParse(row["idfuentesfinanciamiento"].ToString(), out idLong))
                codigoPresupuestal.FuenteFinanciamientoRefId = idLong;

            // Never returns null. A row with none of the expected columns yields an entity with
            // all default values.
            return codigoPresupuestal;
        }


        /// <summary>
        /// Writes every column of an existing code through script_update_codigopresupuestal. The
        /// caller may pass a connection, a transaction, or neither; only the resources this method
        /// creates are opened, committed, rolled back or closed here.
        /// </summary>
        public bool ToUpdate(string connectionString, CodigoPresupuestal entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Becomes true only when this method committed a transaction it began itself. When the
            // caller supplies a transaction, the method returns false even though the update ran,
            // and the caller decides whether to commit.
            var success = false;

            MySqlConnection thisConnection = null;
            MySqlTransaction thisTransaction = null;

            try
            {
                // A caller-supplied connection is used as is and is assumed to be open already.
                // Only a new connection built from connectionString is opened here.
                thisConnection = connection ?? new MySqlConnection(connectionString);
                if (connection == null)
                    thisConnection.Open();

                // A new transaction is started only when none was passed. Beginning a second one
                // on a connection that already has an open transaction would throw.
                thisTransaction = transaction ?? thisConnection.BeginTransaction();

                // The names must match the placeholders in the update script.
                // @idCodigopresupuestal identifies the row, and the others carry the new values,
                // including the CodigoPresupuestalFinanzas text.
                var parametersToInsert = new List<MySqlParameter>
                {
                    new MySqlParameter("@idCodigopresupuestal" ,entityClass.IdCodigopresupuestal),
                    new MySqlParameter("@codigopresupuestal" ,entityClass.CodigoPresupuestalFinanzas),
                    new MySqlParameter("@idcentrostrabajos", entityClass.CentroTrabajoRefId),
                    new MySqlParameter("@idFuncion",entityClass.FuncionRefId),
                    new MySqlParameter("@idProyecto", entityClass.ProyectoRefId),
                    new MySqlParameter("@idPartidapresupuestal", entityClass.PartidapresupuestalRefId),
                    new MySqlParameter("@idFuentefinanciamiento", entityClass.FuenteFinanciamientoRefId),
                    new MySqlParameter("@ene", entityClass.Ene),
                    new MySqlParameter("@feb", entityClass.Feb),
                    new MySqlParameter("@mar", entityClass.Mar),
                    new MySqlParameter("@abr", entityClass.Abr),
                    new MySqlParameter("@may", entityClass.May),
                    new MySqlParameter("@jun", entityClass.Jun),
                    new MySqlParameter("@jul", entityClass.Jul),
                    new MySqlParameter("@ago", entityClass.Ago),
                    new MySqlParameter("@sep", entityClass.Sep),
                    new MySqlParameter("@oct", entityClass.Oct),
                    new MySqlParameter("@nov", entityClass.Nov),
                    new MySqlParameter("@dic", entityClass.Dic),
                    new MySqlParameter("@saldo", entityClass.Saldo)
                };
                var objCommand = new MySqlCommand(RecursosCg.script_update_codigopresupuestal, thisConnection, thisTransaction);
                objCommand.Parameters.AddRange(parametersToInsert.ToArray());
                // Prepare is called after all parameters are added, so the server sees the full
                // parameter set when the statement is prepared.
                objCommand.Prepare();
                objCommand.ExecuteNonQuery();

                // Commits only a transaction it started. A caller-owned transaction is left open
                // for the caller to commit or roll back with its other work.
                if (transaction == null && thisTransaction != null)
                {
                    thisTransaction.Commit();
                    success = true;
                }
            }
            catch (Exception)
            {
                // Rolls back only a transaction it started. thisTransaction stays null when
                // opening the connection fails, and the null check avoids calling Rollback on it.
                if (transaction == null && thisTransaction != null)
                    thisTransaction.Rollback();

                // Rethrows with the original stack trace, so callers always see the database error
                // and never get a false return for a failed update.
                throw;
            }
            finally
            {
                // Closes only a connection it created. A connection passed in by the caller stays
                // open so the caller can keep using it.
                if (connection == null && thisConnection != null)
                    thisConnection.Close();
            }

            // Reaches this line only when no exception was thrown.
            return success;
        }


        /// <summary>
        /// Guarda los cambios realizados en la base de datos en la tabla codigopresupuestal
        /// </summary>
        public long ToSave(string connectionString, CodigoPresupuestal presupuestoInicial, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Follows the same ownership rule as ToUpdate: it opens, commits, rolls back and
            // closes only what it created.
            MySqlConnection thisConnection = null;
            MySqlTransaction thisTransaction = null;

            try
            {
                thisConnection = connection ?? new MySqlConnection(connectionString);
                if (connection == null)
                    thisConnection.Open();

                // The same transaction goes to base.ToSave. The insert therefore joins the
                // caller's transaction when one is given, or this method's own transaction
                // otherwise.
                thisTransaction = transaction ?? thisConnection.BeginTransaction();

                // Parameter order does not matter here, because MySqlCommand matches parameters by
                // name.
                var parametersToInsert = new List<MySqlParameter>
                {
                    new MySqlParameter("@codigopresupuestal" ,presupuestoInicial.CodigoPresupuestalFinanzas),
                };
                // An id of 0 marks a code that has not been saved yet. The parameter is then given
                // a null value instead of 0, and a nonzero id is passed through unchanged.
                if (presupuestoInicial.IdCodigopresupuestal == 0)
                {
                    parametersToInsert.Add(new MySqlParameter("@idCodigopresupuestal", null));
                }
                else
                    parametersToInsert.Add(new MySqlParameter("@idCodigopresupuestal", presupuestoInicial.IdCodigopresupuestal));
                parametersToInsert.Add(new MySqlParameter("@idcentrostrabajos", presupuestoInicial.CentroTrabajoRefId));
                parametersToInsert.Add(new MySqlParameter("@idFuncion", presupuestoInicial.FuncionRefId));
                parametersToInsert.Add(new MySqlParameter("@idProyecto", presupuestoInicial.ProyectoRefId));
                parametersToInsert.Add(new MySqlParameter("@idPartidapresupuestal", presupuestoInicial.PartidapresupuestalRefId));
                parametersToInsert.Add(new MySqlParameter("@idFuentefinanciamiento", presupuestoInicial.FuenteFinanciamientoRefId));
                parametersToInsert.Add(new MySqlParameter("@ene", presupuestoInicial.Ene));
                parametersToInsert.Add(new MySqlParameter("@feb", presupuestoInicial.Feb));
                parametersToInsert.Add(new MySqlParameter("@mar", presupuestoInicial.Mar));
                parametersToInsert.Add(new MySqlParameter("@abr", presupuestoInicial.Abr));
                parametersToInsert.Add(new MySqlParameter("@may", presupuestoInicial.May));
                parametersToInsert.Add(new MySqlParameter("@jun", presupuestoInicial.Jun));
                parametersToInsert.Add(new MySqlParameter("@jul", presupuestoInicial.Jul));
                parametersToInsert.Add(new MySqlParameter("@ago", presupuestoInicial.Ago));
                parametersToInsert.Add(new MySqlParameter("@sep", presupuestoInicial.Sep));
                parametersToInsert.Add(new MySqlParameter("@oct", presupuestoInicial.Oct));
                parametersToInsert.Add(new MySqlParameter("@nov", presupuestoInicial.Nov));
                parametersToInsert.Add(new MySqlParameter("@dic", presupuestoInicial.Dic));
                parametersToInsert.Add(new MySqlParameter("@saldo", presupuestoInicial.Saldo));

                // base.ToSave runs script_insertCodigoPresupuestal with these parameters. Its
                // return value is written back into the entity, so after a successful call the
                // caller's object carries the id that was stored.
                presupuestoInicial.IdCodigopresupuestal = base.ToSave(connectionString, presupuestoInicial, RecursosCg.script_insertCodigoPresupuestal, parametersToInsert.ToArray(), thisConnection, thisTransaction);

                // Unlike ToUpdate, no success flag is kept. The returned id is the only result.
                if (transaction == null && thisTransaction != null)
                {
                    thisTransaction.Commit();
                }
            }
            catch (Exception)
            {
                if (transaction == null && thisTransaction != null)
                    thisTransaction.Rollback();

                throw;
            }
            finally
            {
                if (connection == null && thisConnection != null)
                    thisConnection.Close();
            }

            // Returns the id that base.ToSave assigned. It is only reached when the insert did not
            // throw.
            return presupuestoInicial.IdCodigopresupuestal;
        }



        /// <summary>
        /// Regresa un CodigoPresupuestal segun CP recibido VISTA CODIGO CSV
        /// </summary>
        public List<CodigoPresupuestal> SelectAllidCodigopresupuestalCSV(string connectionString, string cuenta, string organizacion, long funcion, string programa, string fuente, int tipo, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            //Parametros de la consulta
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            // The six filters are passed as parameters with the @_V prefix that
            // script_selectAll_codigopresupuestal_recalendarizacion expects. funcion is passed as
            // a long and tipo as an int.
            parameters.Add(new MySqlParameter("@_VCuenta", cuenta));
            parameters.Add(new MySqlParameter("@_VOrganizacion", organizacion));
            parameters.Add(new MySqlParameter("@_VFuncion", funcion));
            parameters.Add(new MySqlParameter("@_VPrograma", programa));
            parameters.Add(new MySqlParameter("@_VFuente", fuente));
            parameters.Add(new MySqlParameter("@_VTipo", tipo));
            // Uses a fixed page size of 200 for the call to ToSelectAll.
            List<CodigoPresupuestal> codigosPresupuestales = ToSelectAll(connectionString, RecursosCg.script_selectAll_codigopresupuestal_recalendarizacion, BindEntityClass, 200, parameters.ToArray(), connection, transaction);
            return codigosPresupuestales;
        }

        /// <summary>
        /// Regresa un CodigoPresupuestal segun CP recibido VISTA PRESUPUESTO
        /// </summary>
        public List<CodigoPresupuestal> SelectAllidCodigopresupuestalPresupuesto(string connectionString, string cuenta, string organizacion, long funcion, string programa, string fuente, int tipo, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            //Parametros de la consulta
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            // Same filters as SelectAllidCodigopresupuestalCSV. Only the script differs: this one
            // is the presupuesto view query.
            parameters.Add(new MySqlParameter("@_VCuenta", cuenta));
            parameters.Add(new MySqlParameter("@_VOrganizacion", organizacion));
            parameters.Add(new MySqlParameter("@_VFuncion", funcion));
            parameters.Add(new MySqlParameter("@_VPrograma", programa));
            parameters.Add(new MySqlParameter("@_VFuente", fuente));
            parameters.Add(new MySqlParameter("@_VTipo", tipo));
            // Returns a list even though a single code is described; callers that expect one match
            // read the first element.
            List<CodigoPresupuestal> codigosPresupuestales = ToSelectAll(connectionString, RecursosCg.script_selectAll_codigopresupuestal_presupuesto, BindEntityClass, 200, parameters.ToArray(), connection, transaction);
            return codigosPresupuestales;
        }

        /// <summary>
        /// Regresa un CodigoPresupuestal segun id de codigo presupuestal
        /// </summary>
        public List<CodigoPresupuestal> SelectAllidCodigopresupuestalById(string connectionString, long idCodigoPresupuestal, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            // The id goes in as the only parameter, named @idCodigoPresupuestal, to match the
            // by-id presupuesto script.
            parameters.Add(new MySqlParameter("@idCodigoPresupuestal", idCodigoPresupuestal));
            List<CodigoPresupuestal> codigosPresupuestales = ToSelectAll(connectionString, RecursosCg.script_selectAll_codigopresupuestal_presupuestoby_id, BindEntityClass, 200, parameters.ToArray(), connection, transaction);
            return codigosPresupuestales;
        }

        /// <summary>
        /// Regresa un CodigoPresupuestal con los codigos que tengas cargos y montos mayores a 0
        /// </summary>
        public List<CodigoPresupuestal> SelectAllCodigopresupuestalParaCargosAbonos(string connectionString, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Passes null instead of an empty parameter array, because the cargos/abonos script
            // takes no parameters.
            List<CodigoPresupuestal> codigosPresupuestales = ToSelectAll(connectionString, RecursosCg.script_selectAll_codigopresupuestal_cargos_abonos, BindEntityClass, 200, null, connection, transaction);
            return codigosPresupuestales;
        }

        /// <summary>
        /// Returns only the CodigoPresupuestalFinanzas text of each row, not the entities.
        /// </summary>
        public List<string> ToSelectAllRecalendarizaciones(string connectionString, string where , long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Copies the script text into a local string, so the appended filter never changes the
            // shared RecursosCg value.
            var strQuery = RecursosCg.Script_SelectAll_Recalendarizaciones;

            // where is appended verbatim with no separator. It must therefore start with its own
            // leading space and a clause that fits the end of the script. A null or empty value
            // runs the script unfiltered.
            if (!string.IsNullOrEmpty(where))
            {
                strQuery += where;
            }

            List<string> resultado = new List<string>();

            // Passes 3500 as the page size and no parameters, so any filter values must already be
            // written into where.
            var ejecuta = ToSelectAll(connectionString, strQuery, BindEntityClass, 3500, null, connection, transaction);

            //fill the list
            foreach (var codpre in ejecuta)
            {
                // BindEntityClass never reads a codigopresupuestal column. Whatever text ends up
                // here comes from how the entity is filled for this script, and it may be null for
                // rows where it was never set.
                resultado.Add(codpre.CodigoPresupuestalFinanzas);
            }

            return resultado;
        }

        /// <summary>
        /// Works the same way as ToSelectAllRecalendarizaciones but runs
        /// Script_selectAll_Transferencias. It returns one string per row, in the order the rows
        /// come back.
        /// </summary>
        public List<string> ToSelectAllTransferencias(string connectionString, string where, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var strQuery = RecursosCg.Script_selectAll_Transferencias;

            if (!string.IsNullOrEmpty(where))
            {
                // The filter text is appended as is, so it needs its own leading space, exactly as
                // in the recalendarización variant.
                strQuery += where;
            }

            List<string> resultado = new List<string>();

            

            // Also uses a page size of 3500 and passes no parameters.
            var ejecuta = ToSelectAll(connectionString, strQuery, BindEntityClass, 3500, null, connection, transaction);

            //fill the list
            foreach (var codpre in ejecuta)
            {
                resultado.Add(codpre.CodigoPresupuestalFinanzas);
            }

            return resultado;
        }

        public List<string> ToSelectAllAmpliacionesReducciones(string connectionString, string where, long tipo, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Script_selectAll_AmpliacionesReducciones must reference @tipo, because that is the
            // only parameter added below.
            var strQuery = RecursosCg.Script_selectAll_AmpliacionesReducciones;

            if (!string.IsNullOrEmpty(where))
            {
                strQuery += where;
            }

            List<string> resultado = new List<string>();
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@tipo", tipo));
            // Passes 2500 as the page size here, not the 3500 used by the transfer and
            // recalendarización lists.
            var ejecuta = ToSelectAll(connectionString, strQuery, BindEntityClass, 2500, parameters.ToArray(), connection, transaction);

            //fill the list
            foreach (var codpre in ejecuta)
            {
                resultado.Add(codpre.CodigoPresupuestalFinanzas);
            }

            return resultado;
        }

        /// <summary>
        /// Inserts a new budget code for one parsed CSV line, with all amounts set to zero, and
        /// returns its id. It resolves the project, work center, function, budget line and funding
        /// source from the line's segments. Every catalog call and save here runs without a shared
        /// connection, so each one commits on its own: if a later step throws, the work center or
        /// funding source created earlier stays in the database.
        /// </summary>
        public long crearCodigopresupuestal2(pymeClient.Bc.ContabilidadGubernamental.CodigoPresupuestalBc.lecturaArchivoCSV listaleida)
        {

            var competenciaFConsulta = new pymeClient.Bc.ContabilidadGubernamental.CodigoPresupuestalBc();
            CodigoPresupuestal codigopresupuestal = new CodigoPresupuestal();
            PresupuestoTransferenciasManagement transmanager = new PresupuestoTransferenciasManagement();
            CodigoPresupuestalManagement codmanager = new CodigoPresupuestalManagement();

            CentrosTrabajosManagement centroManager = new CentrosTrabajosManagement();
            FuncionesManagement functionManager = new FuncionesManagement();
            ProyectosManagement proyectoManager = new ProyectosManagement();
            PartidaPresupuestalManagement partidaManager = new PartidaPresupuestalManagement();
            FuentesFinanciamientoManagement fuenteManager = new FuentesFinanciamientoManagement();

            // The project lookup matches three segments of vPrograma. For a value like "0123456",
            // the program key is "01" (index 0, length 2), the project key is "345" (index 3,
            // length 3), and the character "5" at index 5 must equal the third character of the
            // project key. vPrograma therefore needs at least 6 characters, or Substring throws.
            var xProyecto = NominaKernel.utils.PredicateBuilder.True<CodigoPresupuestal>();
            xProyecto = xProyecto.And(x => x.Proyecto.ClaveProyecto.Equals(listaleida.vPrograma.Substring(3, 3)));
            xProyecto = xProyecto.And(x => x.Proyecto.SubPrograma.Programa.ClavePrograma.Equals(listaleida.vPrograma.Substring(0, 2)));
            xProyecto = xProyecto.And(x => x.Proyecto.ClaveProyecto.Substring(2, 1).Equals(listaleida.vPrograma.Substring(5, 1)));
            // The final true argument to ToSelect differs from the false used in
            // BuscaCodigPresupuestal. Only ProyectoRefId is taken from the result.
            var codigoProyectoEntidad = new pymeClient.Bc.ContabilidadGubernamental.CodigoPresupuestalBc().ToSelect(xProyecto, null, true);

            // An id of 0 makes ToSave send a null id, so the row is inserted as new.
            codigopresupuestal.IdCodigopresupuestal = 0;


            // vOrganizacion is split by position: the work-center key at index 6 (3 characters),
            // the dependency at index 0 (3 characters) and the organismo at index 4 (2
            // characters). For "012-45678", those are "678", "012" and "45". The string needs at
            // least 9 characters.
            var objetoCodigoEntidad = centroManager.ToSelectIdCentroTrabajoByCentrosDependenciasOrganismos(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringCgMysql(), listaleida.vOrganizacion.Substring(6, 3), listaleida.vOrganizacion.Substring(0, 3), listaleida.vOrganizacion.Substring(4, 2), 200);
            // The function key is the plain decimal text of vFuncion, with no padding.
            var dependenciaEntidad = functionManager.ToSelectAllByClaveFuncion(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringCgMysql(), listaleida.vFuncion.ToString(), 200);
            var partidapresupuestal = partidaManager.ToSelectAllByClavePartidapresupuestal(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringCgMysql(), listaleida.vCuenta, 200);
            var idFuenteDeEntidad = fuenteManager.ToSelectAllByClavefuentefinanciamiento(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringCgMysql(), listaleida.vFuente, 200);

            // When no work center matches, one is created with the key from positions 6–8 of
            // vOrganizacion and the placeholder name "NO EXISTIA", under the organismo found from
            // positions 4–5.
            if (objetoCodigoEntidad.Count == 0)
            {
                var CentroNoExiste = new CentroTrabajo();
                var ConsultaOrganismo = new OrganismosManagement();
                var Organismo = ConsultaOrganismo.ToSelectAllByClaveOrganismo(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringCgMysql(), listaleida.vOrganizacion.Substring(4, 2), 200);
                CentroNoExiste.ClaveCentroTrabajo = listaleida.vOrganizacion.Substring(6, 3);
                // Organismo[0] throws ArgumentOutOfRangeException when no organismo has that key,
                // so the CSV line fails before anything is saved for it.
                CentroNoExiste.OrganismoRefId = Organismo[0].IdOrganismo;
                CentroNoExiste.NombreCentroTrabajo = "NO EXISTIA";
                // centroManager.ToSave is called without a connection, so the new work center is
                // stored in its own transaction.
                codigopresupuestal.CentroTrabajoRefId = centroManager.ToSave(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringCgMysql(), CentroNoExiste);
            }
            else
            {
                // Uses the first match only. When several work centers share the keys, the order
                // returned by the query decides which one is used.
                codigopresupuestal.CentroTrabajoRefId = objetoCodigoEntidad[0].CentrosTrabajos.IdCentroTrabajo;
            }


            // Indexing the first element throws when the function or budget-line lookup returns
            // nothing. There is no fallback creation for these two, unlike the work center and
            // funding source.
            codigopresupuestal.FuncionRefId = dependenciaEntidad[0].IdFuncion;
            codigopresupuestal.ProyectoRefId = codigoProyectoEntidad.ProyectoRefId;
            codigopresupuestal.PartidapresupuestalRefId = partidapresupuestal[0].IdPartidapresupuestal;

            // When the 6-character funding key is missing, a new source is created. For vFuente
            // "123456", OrigenRecurso comes from "1", Anio from "56", and the name is copied from
            // the first existing source whose key starts with "1234".
            if (idFuenteDeEntidad.Count == 0)
            {
                var Fuentenuevo = new FuenteFinanciamiento();
                var ConsultaFuente = fuenteManager.ToSelectAllByClavefuentefinanciamientoLike4Digitos(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringCgMysql(), listaleida.vFuente.Substring(0, 4), 200);
                Fuentenuevo.ClaveFuenteFinanciamiento = listaleida.vFuente;
                // The first character is converted to int and then cast to TypeOrigenRecurso. A
                // non-digit throws FormatException, and a digit with no matching enum member still
                // produces an unnamed enum value.
                Fuentenuevo.OrigenRecurso = (TypeOrigenRecurso)Convert.ToInt32(listaleida.vFuente.Substring(0, 1));
                Fuentenuevo.Anio = Convert.ToInt32(listaleida.vFuente.Substring(4, 2));
                // ConsultaFuente[0] throws when no existing source shares the first four
                // characters, so a new source can only borrow a name from a sibling source.
                Fuentenuevo.NombreFuenteFinanciamiento = ConsultaFuente[0].NombreFuenteFinanciamiento;

                codigopresupuestal.FuenteFinanciamientoRefId = fuenteManager.ToSave(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringCgMysql(), Fuentenuevo);
            }
            else
            {
                codigopresupuestal.FuenteFinanciamientoRefId = idFuenteDeEntidad[0].IdFuentesFinanciamiento;
            }

            // A new code starts with a zero balance and zero for each month. Amounts are filled
            // later by the movement records.
            codigopresupuestal.Saldo = 0;
            codigopresupuestal.Ene = 0;
            codigopresupuestal.Feb = 0;
            codigopresupuestal.Mar = 0;
            codigopresupuestal.Abr = 0;
            codigopresupuestal.May = 0;
            codigopresupuestal.Jun = 0;
            codigopresupuestal.Jul = 0;
            codigopresupuestal.Ago = 0;
            codigopresupuestal.Sep = 0;
            codigopresupuestal.Oct = 0;
            codigopresupuestal.Nov = 0;
            codigopresupuestal.Dic = 0;


            // Saved in its own transaction through this class's ToSave. The id it returns is used
            // to read the row back through the view.
            long Codpresupuestoid = codmanager.ToSave(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringCgMysql(), codigopresupuestal);
            // Re-reads the new code through the VwcodigoPresupuestal by-id script with a page size
            // of 200.
            List<CodigoPresupuestal> codigosPresupuestales = codmanager.ToSelectAllVwCodigoPresupuestalesById(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringCgMysql(), Codpresupuestoid, 200);

            // Writes each row returned by the view back through ToUpdate, one transaction per row,
            // so the stored columns take the values the view produced.
            foreach (var codigo in codigosPresupuestales)
            {
                codmanager.ToUpdate(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringCgMysql(), codigo);
            }

            // Returns the id from the insert even if the follow-up updates returned false.
            return Codpresupuestoid;

        }

        /// <summary>
        /// Looks up an existing budget code whose CodigoPresupuestalFinanzas text matches every
        /// segment of the CSV line, and returns its id, or 0 when there is no positive id.
        /// </summary>
        public long BuscaCodigPresupuestal(pymeClient.Bc.ContabilidadGubernamental.CodigoPresupuestalBc.lecturaArchivoCSV listaleida, pymeClient.entities.Context.EntityContext context)
        {
            
            // A separate instance of this class, not the current one.
            CodigoPresupuestalManagement codmanager = new CodigoPresupuestalManagement();

            long Codpresupuestoid = 0;

            // The match works on fixed positions of CodigoPresupuestalFinanzas: organization at
            // 3–11, function at 12–14, program at 15–16, one program character at 18, project at
            // 19–21, account at 22–29, funding source at 30–35 and type at 36. Any stored code
            // shorter than 37 characters cannot be matched this way.
            Expression<Func<CodigoPresupuestal, bool>> Valor = x => x.CodigoPresupuestalFinanzas.Substring(22, 8).Equals(listaleida.vCuenta)
                 && x.CodigoPresupuestalFinanzas.Substring(3, 9).Equals(listaleida.vOrganizacion)
                 && x.CodigoPresupuestalFinanzas.Substring(12, 3).Equals(listaleida.vFuncion.ToString())
                 && x.CodigoPresupuestalFinanzas.Substring(15, 2).Equals(listaleida.vPrograma.Substring(0, 2))
                 && x.CodigoPresupuestalFinanzas.Substring(19, 3).Equals(listaleida.vPrograma.Substring(3, 3))
                 && x.CodigoPresupuestalFinanzas.Substring(18, 1).Equals(listaleida.vPrograma.Substring(6, 1))
                 && x.CodigoPresupuestalFinanzas.Substring(30, 6).Equals(listaleida.vFuente)
                 && x.CodigoPresupuestalFinanzas.Substring(36, 1).Equals(listaleida.vTipo.ToString());

            // The query runs through the supplied EntityContext, so it sees that context's state
            // instead of a fresh one. The false argument differs from the true used in
            // crearCodigopresupuestal2.
            var objetoCodigoEntidad = new pymeClient.Bc.ContabilidadGubernamental.CodigoPresupuestalBc(context).ToSelect(Valor, null, false);

            // An id of 0 or below, including the default of an empty result entity, is treated as
            // not found.
            if (objetoCodigoEntidad.IdCodigopresupuestal <= 0)
            {
                Codpresupuestoid = 0;
            }
            else
            {
                Codpresupuestoid = objetoCodigoEntidad.IdCodigopresupuestal;
            }

            return Codpresupuestoid;

            
        }

        /// <summary>
        /// Builds an ampliación or reducción record from a date and an amount, and saves it in the
        /// caller's connection and transaction when they are given. tipoMovimiento 1 gives the
        /// office number "AMPL"; any other value gives "REDU".
        /// </summary>
        public long CreaAmpliacionReduccionLocal(long idCodigoPresupuestalFuente, int tipoMovimiento, string vFecha, string vPeriodo, decimal vMonto, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {

            PresupuestoAmpliacionesManagement ampliacionesManager = new PresupuestoAmpliacionesManagement();
            PresupuestoAmpliaciones ampliacion = new PresupuestoAmpliaciones();
            pymeClient.Bc.ContabilidadGubernamental.MetodosFunciones FuncionesMetodo = new pymeClient.Bc.ContabilidadGubernamental.MetodosFunciones();

            string Periodo = "";

            // ObtenMes turns vFecha into the month text used in the date string built below.
            Periodo = FuncionesMetodo.ObtenMes(vFecha, false, 0, false);
            ampliacion.NumeroOficio = tipoMovimiento == 1 ? "AMPL" : "REDU";
            // The amount is stored as given, whatever the movement type. Only NumeroOficio tells
            // an ampliación from a reducción.
            ampliacion.Ampliacion = vMonto;
            ampliacion.Estado = TypeEstadoMovimientoPresupuestal.NA;
            // The date is rebuilt as "20yy-MM-dd": the year comes from characters 7–8 of vFecha
            // and the day from characters 0–1. With "05" at index 0, "23" at index 7 and ObtenMes
            // returning "03", the text is "2023-03-05". DateTime.Parse throws if the result is not
            // a valid date.
            ampliacion.Fecha = DateTime.Parse("20" + vFecha.Substring(7, 2) + "-" + Periodo + "-" + vFecha.Substring(0,2)); ;
            ampliacion.Descripcion = string.Empty;

            // The connection string is always taken from EmpresaSingleton. When the caller passes
            // a connection, the save runs on that connection instead.
            long resultado = ampliacionesManager.ToSave(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringCgMysql(), ampliacion, connection, transaction);
            return resultado;
        }

        /// <summary>
        /// Builds a transfer record with office number "TRANS" and the given amount, and saves it
        /// on the caller's connection and transaction when they are given.
        /// </summary>
        public long CreaTransFerenciaLocal(
             long idCodigoPresupuestalFuente
             , long idCodigoPresupuestalDestino
             , string vFecha
             , string vPeriodo
             , decimal vAbono
            , MySqlConnection connection = null
            , MySqlTransaction transaction = null)
        {
            PresupuestoTransferenciasManagement transferenciasManager = new PresupuestoTransferenciasManagement();
            PresupuestoTransferencias transferencia = new PresupuestoTransferencias();
            pymeClient.Bc.ContabilidadGubernamental.MetodosFunciones FuncionesMetodo = new pymeClient.Bc.ContabilidadGubernamental.MetodosFunciones();
            string Periodo = "";
            // The month comes from ObtenMes over vFecha in the same way as in
            // CreaAmpliacionReduccionLocal.
            Periodo = FuncionesMetodo.ObtenMes(vFecha, false, 0, false);
            transferencia.NumeroOficio = "TRANS";
            transferencia.Monto = vAbono;
            transferencia.Estado = TypeEstadoMovimientoPresupuestal.NA;
            // Uses the same "20yy-MM-dd" reconstruction as the ampliación record, so vFecha needs
            // at least 9 characters.
            transferencia.Fecha = DateTime.Parse("20" + vFecha.Substring(7, 2) + "-" + Periodo + "-" + vFecha.Substring(0,2)); ;
            transferencia.Descripcion = string.Empty;
            // Returns the id given by PresupuestoTransferenciasManagement.ToSave.
            long resultado = transferenciasManager.ToSave(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringCgMysql(), transferencia, connection, transaction);
            return resultado;
        }

        /// <summary>
        /// Builds a recalendarización record with office number "RECA" and saves it on the caller's
        /// connection and transaction when they are given.
        /// </summary>
        public long CreaRecalendarizacionLocal(
             long idCodigoPresupuestalFuente
             , string vFecha
             , string vPeriodoo
             , string vPeriodod
             , decimal vAbono
            , MySqlConnection connection = null
            , MySqlTransaction transaction = null)
        {
            RecalendarizacionesManagement recalendarizacionesManager = new RecalendarizacionesManagement();
            PresupuestoRecalendarizaciones recalendarizacion = new PresupuestoRecalendarizaciones();
            pymeClient.Bc.ContabilidadGubernamental.MetodosFunciones FuncionesMetodo = new pymeClient.Bc.ContabilidadGubernamental.MetodosFunciones();
            string Periodo = "";
            // The month for the date comes from vFecha through ObtenMes, not from the origin or
            // destination period arguments.
            Periodo = FuncionesMetodo.ObtenMes(vFecha, false, 0, false);
            recalendarizacion.NumeroOficio = "RECA";
            recalendarizacion.Monto = vAbono;
            recalendarizacion.Estado = TypeEstadoMovimientoPresupuestal.NA;
            // Same date layout as the other movements. An invalid day or month from vFecha makes
            // DateTime.Parse throw before anything is saved.
            recalendarizacion.Fecha = DateTime.Parse("20" + vFecha.Substring(7, 2) + "-" + Periodo + "-" + vFecha.Substring(0,2));
            recalendarizacion.Descripcion = string.Empty;

            long resultado = recalendarizacionesManager.ToSave(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringCgMysql(), recalendarizacion, connection, transaction);

            return resultado;
        }

        /// <summary>
        /// Turns one split CSV line into a lecturaArchivoCSV. The array needs at least 11 entries
        /// (indices 0–10), or indexing throws. The numeric columns use Parse, so a malformed number
        /// throws instead of defaulting.
        /// </summary>
        public lecturaArchivoCSV RegresaStructura(string[] lista)
        {

            lecturaArchivoCSV Datos = new lecturaArchivoCSV();
            pymeClient.Bc.ContabilidadGubernamental.MetodosFunciones FuncionesMetodo = new pymeClient.Bc.ContabilidadGubernamental.MetodosFunciones();

            // The account is the 8 characters starting at index 4 of the first column. For
            // "xxxx12345678…" that is "12345678", so the first column needs at least 12
            // characters.
            Datos.vCuenta = lista[0].Substring(4, 8);
            Datos.vAdm = lista[1];
            Datos.vOrganizacion = lista[2];
            // long.Parse throws on an empty or non-numeric function column.
            Datos.vFuncion = long.Parse(lista[3]);
            Datos.vPrograma = lista[4];
            Datos.vFuente = lista[5];
            Datos.vTipo = int.Parse(lista[6]);
            // Column 7 is skipped here and read last for the period. Cargo and abono come from
            // columns 8 and 9, parsed with the current culture.
            Datos.vCargo = decimal.Parse(lista[8]);
            Datos.vAbono = decimal.Parse(lista[9]); ;
            Datos.vFecha = lista[10];
            // Takes the first three characters of column 7 in upper case, for example "ene"
            // becomes "ENE", and passes them to ObtenMes with true as the second argument, the
            // opposite of the date-based calls above. Column 7 needs at least 3 characters.
            Datos.vPeriodo = FuncionesMetodo.ObtenMes(lista[7].Substring(0, 3).ToUpper().Substring(0, 3), true, 0, false);


            return Datos;
        }
        

        /// <summary>
        /// Ejecuta store procedure : CgSel_vwCodigoPresupuestal_VwcodigoPresupuestal.
        /// </summary>
        /// <param name="connectionString">Cadena de conexion.</param>
        /// <param name="pageSize">Numero de lineas que se van a ejecutar en el script</param>
        /// <param name="connection">Conexion a mysql</param>
        /// <param name="transaction">Transaccion mysql</param>
        /// <returns>lista codigo presupuestal</returns>
        public List<CodigoPresupuestal> ToSelectAllCodigoPresupuestalsVwCodigoPresupuestales(string connectionString, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Passes the caller's pageSize through, unlike the fixed sizes used by the list
            // methods above.
            var codigoPresupuestals = ToSelectAll(connectionString, RecursosCg.script_selectAll_codigopresupuestal_VwcodigoPresupuestal, BindEntityClass, pageSize, null, connection, transaction);

            return codigoPresupuestals;
        }
        /// <summary>
        /// Ejecuta store procedure : CgSel_vwCodigoPresupuestal_VwcodigoPresupuestalUpdate.
        /// </summary>
        /// <param name="connectionString">Cadena de conexion.</param>
        /// <param name="pageSize">Numero de lineas que se van a ejecutar en el script</param>
        /// <param name="connection">Conexion a mysql</param>
        /// <param name="transaction">Transaccion mysql</param>
        /// <returns>lista codigo presupuestal</returns>
        public List<CodigoPresupuestal> ToSelectAllVwCodigoPresupuestalesUpdate(string connectionString, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Same as the previous method, but runs the VwcodigoPresupuestalUpdate script.
            var codigoPresupuestals = ToSelectAll(connectionString, RecursosCg.script_selectAll_codigopresupuestal_VwcodigoPresupuestalUpdate, BindEntityClass, pageSize, null, connection, transaction);

            return codigoPresupuestals;
        }

        /// <summary>
        /// Ejecuta store procedure : CgSel_vwCodigoPresupuestal_VwcodigoPresupuestalById.
        /// </summary>
        /// <param name="connectionString">Cadena de conexion.</param>
        /// <param name="idCodigoPresupuestal">idCodigoPresupuestal</param>
        /// <param name="pageSize">Numero de lineas que se van a ejecutar en el script</param>
        /// <param name="connection">Conexion a mysql</param>
        /// <param name="transaction">Transaccion mysql</param>
        /// <returns>lista codigo presupuestal</returns>
        public List<CodigoPresupuestal> ToSelectAllVwCodigoPresupuestalesById(string connectionString, long idCodigoPresupuestal, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            // The parameter is named @idcodigopresupuestal in lower case to match the by-id view
            // script. crearCodigopresupuestal2 relies on this query to re-read a code it just
            // inserted.
            parameters.Add(new MySqlParameter("@idcodigopresupuestal", idCodigoPresupuestal));

            var codigoPresupuestals = ToSelectAll(connectionString, RecursosCg.script_selectAll_codigopresupuestal_VwcodigoPresupuestalById, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);

            return codigoPresupuestals;
        }

        /// <summary>
        /// Reads the balance of one code through script_select_saldo_IdCodigoFuente. The result is
        /// a list; a missing id gives an empty list instead of an exception.
        /// </summary>
        public List<CodigoPresupuestal> ToSelectSaldoByIdCodigoFuente(string connectionString, long idcodigopresupuestal, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@idcodigopresupuestal", idcodigopresupuestal));

            var codigoPresupuestals = ToSelectAll(connectionString, RecursosCg.script_select_saldo_IdCodigoFuente, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);

            return codigoPresupuestals;
        }

        /// <summary>
        /// Like ToSelectSaldoByIdCodigoFuente but runs the monthly script, so the month columns
        /// Ene–Dic get filled when the script returns them.
        /// </summary>
        public List<CodigoPresupuestal> ToSelectSaldoByIdCodigoFuenteMensual(string connectionString, long idcodigopresupuestal, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@idcodigopresupuestal", idcodigopresupuestal));

            var codigoPresupuestals = ToSelectAll(connectionString, RecursosCg.script_select_saldo_idCodigoPresupuestal_mes, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);

            return codigoPresupuestals;
        }

        /// <summary>
        /// Runs script_GeneraArchivoOc with the where text appended, and returns the
        /// CodigoPresupuestalFinanzas text of each row.
        /// </summary>
        public List<string> ToSelectAllArchivoOc(string connectionString, string where, long tipo, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var strQuery = RecursosCg.script_GeneraArchivoOc;

            if (!string.IsNullOrEmpty(where))
            {
                strQuery += where;
            }

            List<string> resultado = new List<string>();

            // An empty parameter list is sent, so the script and the appended where text must not
            // reference any placeholders.
            List<MySqlParameter> parameters = new List<MySqlParameter>(); ;

            // Uses a page size of 2500.
            var ejecuta = ToSelectAll(connectionString, strQuery, BindEntityClass, 2500, parameters.ToArray(), connection, transaction);

            //fill the list
            foreach (var codpre in ejecuta)
            {
                resultado.Add(codpre.CodigoPresupuestalFinanzas);
            }

            return resultado;
        }

        /// <summary>
        /// Holds an origin code id, a destination code id, the smaller amount between them, a date
        /// and origin and destination periods, plus a wait flag. Being a struct, it is copied on
        /// assignment, so changing a copy does not affect the original.
        /// </summary>
        public struct CodigosPresupuestalesMontoMeno
        {
            public long Vidcpo { get; set; }
            public long Vidcpd { get; set; }
            public decimal VMontoMenor { get; set; }
            public string VFecha { get; set; }
            public string VPeriodoo { get; set; }
            public string VPeriodod { get; set; }
            public bool esperar { get; set; }
        }

        /// <summary>
        /// Holds one CSV line after RegresaStructura has parsed it. The string fields keep the
        /// fixed-width segments that BuscaCodigPresupuestal and crearCodigopresupuestal2 cut with
        /// Substring. As a struct, it is copied when passed, so those methods cannot change the
        /// caller's value.
        /// </summary>
        public struct lecturaArchivoCSV
        {
            /// <summary>
            /// The 8 characters taken from column 0 starting at index 4, compared with positions
            /// 22–29 of the stored code text.
            /// </summary>
            public string vCuenta { get; set; }
            public string vAdm { get; set; }
            /// <summary>
            /// Raw column 2. Position-based reads need at least 9 characters.
            /// </summary>
            public string vOrganizacion { get; set; }
            public long vFuncion { get; set; }
            /// <summary>
            /// Raw column 4. Read by position at indices 0–1, 3–5 and either 5 or 6 depending on
            /// the method.
            /// </summary>
            public string vPrograma { get; set; }
            /// <summary>
            /// Raw column 5. The six characters are compared with positions 30–35 of the code text;
            /// the first character also gives the resource origin and characters 4–5 the year.
            /// </summary>
            public string vFuente { get; set; }
            public int vTipo { get; set; }
            /// <summary>
            /// Month text produced by ObtenMes from column 7, not the raw column value.
            /// </summary>
            public string vPeriodo { get; set; }
            public decimal vCargo { get; set; }//8
            public decimal vAbono { get; set; }//9
            public string vFecha { get; set; }//10
        }
    }



}
