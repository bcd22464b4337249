/*
 * Reads and writes rows of the almacentieneimpuesto table, which links an Almacen id to an
 * Impuesto id with a Posicion and two flags, on MySQL through the connection string each call
 * receives. Every method opens its own connection, runs one SQL text built by concatenating the
 * values in, and closes the connection in a finally block, so calls share no state apart from the
 * inherited Entity set in the constructor. The two writers wrap their single statement in a
 * transaction and return true only after commit. The three readers fill a DataSet and map each row
 * field by field into a new AlmacenTieneImpuesto: two filter by almacen, with or without logically
 * deleted rows, and one filters by product through a join on almacen. Caught exceptions go to
 * ExceptionUtilKernel.HandleKernelException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using entities.orm.empresarial.bodega;
using MySql.Data.MySqlClient;
using pymeClientPerformance.utilsStandalone;

using entities.orm.empresarial;
namespace pymeClient.entities.dao.empresarial.Bodega
{


    /// <summary>
    /// AlmacenTieneImpuestoManagement class.
    /// </summary>
    public class AlmacenTieneImpuestoManagement : brateVex.utils.Behaviour<AlmacenTieneImpuesto>
    {
        #region "Constructors/Destructors"

        /// <summary>
        /// Constructor: AlmacenTieneImpuestoManagement
        /// </summary>
        public AlmacenTieneImpuestoManagement()
        {
            // Gives the inherited Entity property an empty AlmacenTieneImpuesto as soon as the
            // manager is built, before any of the SQL methods below run.
            this.Entity = new AlmacenTieneImpuesto();
        }
        #endregion

        #region "Insert"


        /// <summary>
        /// Add a new form in the database with Connection
        /// </summary>
        public Boolean ToSaveSQL(string connectionString, AlmacenTieneImpuesto ati)
        {
            // Stays false unless both ExecuteNonQuery and Commit finish, so a failure at any point
            // from opening the connection to committing makes the method return false.
            bool executed = false;
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
               int port = EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0)
                port = 3306;
            StringBuilder executer = new StringBuilder();

            // IdAlmacenTieneImpuesto is not in the column list, so its value comes from the table
            // definition rather than from ati; the column order here must match the VALUES list
            // built next.
            executer.Append("INSERT INTO almacentieneimpuesto(Impuesto, Almacen, AplicaSobreImpuestoPrincipal, IsEliminado, Posicion, AplicaPorPosicion)");
            // Ids and Posicion are written as bare numbers and the three flags as
            // Boolean.ToString() text, True or False, which MySQL reads as the keywords TRUE and
            // FALSE. Example: Impuesto 3, Almacen 7, AplicaSobreImpuestoPrincipal true,
            // IsEliminado false, Posicion 2, AplicaPorPosicion false gives VALUES(3, 7, True,
            // False,  2, False);.
            executer.Append(" VALUES(" + ati.Impuesto + ", " + ati.Almacen + ", " + ati.AplicaSobreImpuestoPrincipal.ToString() + ", " + ati.IsEliminado.ToString() + ",  " + ati.Posicion + ", " + ati.AplicaPorPosicion.ToString() + ");");
            // Declared outside the try so the catch block can tell whether a transaction had been
            // started before the failure.
            MySqlTransaction trans = null;
            try
            {
                myConnection = new MySqlConnection(connectionString);
                myCommand = new MySqlCommand(executer.ToString(), myConnection);
                myConnection.Open();
                // The single INSERT runs inside this transaction, so its row becomes visible to
                // other connections only once Commit succeeds.
                trans = myConnection.BeginTransaction();
                myCommand.ExecuteNonQuery();
                trans.Commit();
                // Set only after Commit returns, so a true result means the row was committed.
                executed = true;
            }
            catch (Exception e)
            {
                // trans is still null when the connection could not be created or opened; Rollback
                // is skipped then because nothing was started.
                if (trans != null)
                    trans.Rollback();
                // The error is reported here and not rethrown by this method, which then returns
                // false.
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
            // Runs on success and on failure, so the connection is closed on every path;
            // myConnection is null only when constructing it threw.
            if (myConnection != null)
                    myConnection.Close();
            }
            return executed;
        }



    #endregion

        #region "Delete"







        /// <summary>
        /// Delete a AlmacenTieneImpuesto from the database.
        /// </summary>
        public Boolean ToDeleteLogicoSQL(string connectionString, long idAlmacenTieneImpuesto, bool eliminado)
        {
            // Logical delete: the row stays in the table and only its IsEliminado flag changes, so
            // calling with eliminado false brings back a row hidden by an earlier call.
            bool executed = false;
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            
               int port = EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0)
                port = 3306;
            StringBuilder executer = new StringBuilder();
            // Example: id 15 with eliminado true builds UPDATE almacentieneimpuesto SET
            // IsEliminado = True where IdAlmacenTieneImpuesto = 15;, after which the row no longer
            // appears in ToSelectAllDesconectadoSinEliminadosByIdAlmacen but still appears in
            // ToSelectAllDesconectadoConEliminadosByIdAlmacen.
            executer.Append("UPDATE almacentieneimpuesto SET IsEliminado = " + eliminado.ToString() + " where IdAlmacenTieneImpuesto = " + idAlmacenTieneImpuesto + ";");
            MySqlTransaction trans = null;
            try
            {
                myConnection = new MySqlConnection(connectionString);
                myCommand = new MySqlCommand(executer.ToString(), myConnection);
                myConnection.Open();
                trans = myConnection.BeginTransaction();
                myCommand.ExecuteNonQuery();
                trans.Commit();
                // The affected row count is not checked, so true is returned even when no row has
                // the given id.
                executed = true;
            }
            catch (Exception e)
            {
                // Undoes the UPDATE when the failure came after BeginTransaction; with a null
                // trans nothing had been started.
                if (trans != null)
                    trans.Rollback();
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
            if (myConnection != null)
                    myConnection.Close();
            }
            return executed;
        }



    #endregion


        #region SelectDesconectadoAlmacenTieneImpuesto

        /// <summary>
        /// Get a list of AlmacenTieneImpuesto from the database with Connection.
        /// </summary>
        public List<AlmacenTieneImpuesto> ToSelectAllDesconectadoSinEliminadosByIdAlmacen(String connectionString, Int64 idAlmacen)
        {
            // Returned empty when no row matches or when the failure happens before the mapping
            // loop starts filling it.
            List<AlmacenTieneImpuesto> result = new List<AlmacenTieneImpuesto>();
            AlmacenTieneImpuesto registry = new AlmacenTieneImpuesto();
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            
            try
            {
                myConnection = new MySqlConnection(connectionString);
                // Reads only the links of this almacen whose IsEliminado is false; the column
                // names in this list are the keys the loop below reads each row by.
                myCommand = new MySqlCommand("SELECT IdAlmacenTieneImpuesto, Impuesto, Almacen, AplicaSobreImpuestoPrincipal, IsEliminado, Posicion, AplicaPorPosicion FROM almacentieneimpuesto WHERE IsEliminado = false AND Almacen = " + idAlmacen, myConnection);
                myConnection.Open();
                // Fill runs the command on the already open connection and copies the whole result
                // into memory, so every row is mapped after the query has finished.
                MySqlDataAdapter MyDA = new MySqlDataAdapter(myCommand);
                DataSet registros = new DataSet();
                MyDA.Fill(registros);
                // Both checks guard the [0] indexer: with no table or no rows the loop is skipped
                // and the empty list is returned.
                if (registros.Tables != null && registros.Tables.Count > 0)
                {
                    if (registros.Tables[0].Rows != null && registros.Tables[0].Rows.Count > 0)
                    {
                        long id_almacentieneimpuesto = 0;
                        long imp = 0;
                        long alm = 0;
                        Boolean aplicsobimppri = false;
                        Boolean elim = false;
                        int pos = 0;
                        Boolean porpos = false;
                        for (int count = 0; count < registros.Tables[0].Rows.Count; count++)
                        {
                            // Reset at the top of every row so that a flag left untouched below,
                            // because its column is NULL, ends up false instead of keeping the
                            // previous row's value.
                            id_almacentieneimpuesto = 0;
                            imp = 0;
                            alm = 0;
                            aplicsobimppri = false;
                            elim = false;
                            pos = 0;
                            porpos = false;
                            // TryParse never throws here: a NULL column becomes empty text through
                            // DBNull.ToString() and parses to 0, so a NULL Posicion gives pos 0
                            // and an unparsable id gives 0.
                            long.TryParse(registros.Tables[0].Rows[count]["IdAlmacenTieneImpuesto"].ToString(), out id_almacentieneimpuesto);
                            long.TryParse(registros.Tables[0].Rows[count]["Impuesto"].ToString(), out imp);
                            long.TryParse(registros.Tables[0].Rows[count]["Almacen"].ToString(), out alm);
                            int.TryParse(registros.Tables[0].Rows[count]["Posicion"].ToString(), out pos);

                            // A flag counts as true only when its text is exactly "1": NULL gives
                            // empty text and skips the block, leaving false, and "0" or any other
                            // text sets false.
                            if (registros.Tables[0].Rows[count]["AplicaSobreImpuestoPrincipal"] != null && !registros.Tables[0].Rows[count]["AplicaSobreImpuestoPrincipal"].ToString().Equals(String.Empty))
                            {
                                if (registros.Tables[0].Rows[count]["AplicaSobreImpuestoPrincipal"].ToString().Equals("1"))
                                {
                                    aplicsobimppri = true;
                                }
                                else
                                {
                                    aplicsobimppri = false;
                                }
                            }
                            // Because of the WHERE clause every row read here has IsEliminado
                            // false, but the column is still mapped by the same rule as the other
                            // flags.
                            if (registros.Tables[0].Rows[count]["IsEliminado"] != null && !registros.Tables[0].Rows[count]["IsEliminado"].ToString().Equals(String.Empty))
                            {
                                if (registros.Tables[0].Rows[count]["IsEliminado"].ToString().Equals("1"))
                                {
                                    elim = true;
                                }
                                else
                                {
                                    elim = false;
                                }
                            }

                            if (registros.Tables[0].Rows[count]["AplicaPorPosicion"] != null && !registros.Tables[0].Rows[count]["AplicaPorPosicion"].ToString().Equals(String.Empty))
                            {
                                if (registros.Tables[0].Rows[count]["AplicaPorPosicion"].ToString().Equals("1"))
                                {
                                    porpos = true;
                                }
                                else
                                {
                                    porpos = false;
                                }
                            }


                            // A new object for each row keeps every list entry independent;
                            // reusing one instance would make every entry show the last row's
                            // values.
                            registry = new AlmacenTieneImpuesto();
                            registry.Almacen = alm;
                            registry.AplicaPorPosicion = porpos;
                            registry.AplicaSobreImpuestoPrincipal = aplicsobimppri;
                            registry.IdAlmacenTieneImpuesto = id_almacentieneimpuesto;
                            registry.Impuesto = imp;
                            registry.IsEliminado = elim;
                            registry.Posicion = pos;
                            result.Add(registry);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The error is reported here and not rethrown by this method, so callers get the
                // list as far as it was filled, usually empty, instead of an exception.
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
            if (myConnection != null)
                    myConnection.Close();
            }
            return result;
        }


        /// <summary>
        /// Get a list of AlmacenTieneImpuesto from the database with Connection.
        /// </summary>
        public List<AlmacenTieneImpuesto> ToSelectAllDesconectadoConEliminadosByIdAlmacen(String connectionString, Int64 idAlmacen)
        {
            List<AlmacenTieneImpuesto> result = new List<AlmacenTieneImpuesto>();
            AlmacenTieneImpuesto registry = new AlmacenTieneImpuesto();
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;

            try
            {
                myConnection = new MySqlConnection(connectionString);
                // Same mapping as ToSelectAllDesconectadoSinEliminadosByIdAlmacen but without the
                // IsEliminado filter, so logically deleted links of this almacen come back as
                // well.
                myCommand = new MySqlCommand("SELECT IdAlmacenTieneImpuesto, Impuesto, Almacen, AplicaSobreImpuestoPrincipal, IsEliminado, Posicion, AplicaPorPosicion FROM almacentieneimpuesto WHERE Almacen = " + idAlmacen, myConnection);
                myConnection.Open();
                MySqlDataAdapter MyDA = new MySqlDataAdapter(myCommand);
                DataSet registros = new DataSet();
                MyDA.Fill(registros);
                if (registros.Tables != null && registros.Tables.Count > 0)
                {
                    if (registros.Tables[0].Rows != null && registros.Tables[0].Rows.Count > 0)
                    {
                        long id_almacentieneimpuesto = 0;
                        long imp = 0;
                        long alm = 0;
                        Boolean aplicsobimppri = false;
                        Boolean elim = false;
                        int pos = 0;
                        Boolean porpos = false;
                        for (int count = 0; count < registros.Tables[0].Rows.Count; count++)
                        {
                            id_almacentieneimpuesto = 0;
                            imp = 0;
                            alm = 0;
                            aplicsobimppri = false;
                            elim = false;
                            pos = 0;
                            porpos = false;
                            long.TryParse(registros.Tables[0].Rows[count]["IdAlmacenTieneImpuesto"].ToString(), out id_almacentieneimpuesto);
                            long.TryParse(registros.Tables[0].Rows[count]["Impuesto"].ToString(), out imp);
                            long.TryParse(registros.Tables[0].Rows[count]["Almacen"].ToString(), out alm);
                            int.TryParse(registros.Tables[0].Rows[count]["Posicion"].ToString(), out pos);

                            if (registros.Tables[0].Rows[count]["AplicaSobreImpuestoPrincipal"] != null && !registros.Tables[0].Rows[count]["AplicaSobreImpuestoPrincipal"].ToString().Equals(String.Empty))
                            {
                                if (registros.Tables[0].Rows[count]["AplicaSobreImpuestoPrincipal"].ToString().Equals("1"))
                                {
                                    aplicsobimppri = true;
                                }
                                else
                                {
                                    aplicsobimppri = false;
                                }
                            }
                            // Unlike the filtered reader, this flag varies from row to row here
                            // and is how callers tell deleted links apart; only the text "1" marks
                            // a link as deleted.
                            if (registros.Tables[0].Rows[count]["IsEliminado"] != null && !registros.Tables[0].Rows[count]["IsEliminado"].ToString().Equals(String.Empty))
                            {
                                if (registros.Tables[0].Rows[count]["IsEliminado"].ToString().Equals("1"))
                                {
                                    elim = true;
                                }
                                else
                                {
                                    elim = false;
                                }
                            }
                            
                            if (registros.Tables[0].Rows[count]["AplicaPorPosicion"] != null && !registros.Tables[0].Rows[count]["AplicaPorPosicion"].ToString().Equals(String.Empty))
                            {
                                if (registros.Tables[0].Rows[count]["AplicaPorPosicion"].ToString().Equals("1"))
                                {
                                    porpos = true;
                                }
                                else
                                {
                                    porpos = false;
                                }
                            }


                            registry = new AlmacenTieneImpuesto();
                            registry.Almacen = alm;
                            registry.AplicaPorPosicion = porpos;
                            registry.AplicaSobreImpuestoPrincipal = aplicsobimppri;
                            registry.IdAlmacenTieneImpuesto = id_almacentieneimpuesto;
                            registry.Impuesto = imp;
                            registry.IsEliminado = elim;
                            registry.Posicion = pos;
                            result.Add(registry);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // As in the other readers, the failure is reported and the method still returns
                // its list rather than throwing.
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
            if (myConnection != null)
                    myConnection.Close();
            }
            return result;
        }


        /// <summary>
        /// Get a list of AlmacenTieneImpuesto from the database with Connection.
        /// </summary>
        public List<AlmacenTieneImpuesto> ToSelectAllDesconectadoByIdItem(String connectionString, Int64 idItem)
        {
            List<AlmacenTieneImpuesto> result = new List<AlmacenTieneImpuesto>();
            AlmacenTieneImpuesto registry = new AlmacenTieneImpuesto();
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;

            try
            {
                myConnection = new MySqlConnection(connectionString);
                // Joins each link to its almacen row and keeps those whose Producto equals idItem,
                // so links whose Almacen has no matching almacen row are dropped. Only
                // ati.IsEliminado is filtered. Example: idItem 42 with two almacen rows for
                // product 42, each holding one active link, gives two entries.
                myCommand = new MySqlCommand("Select IdAlmacenTieneImpuesto, ati.Impuesto, Almacen, AplicaSobreImpuestoPrincipal, ati.IsEliminado, Posicion, AplicaPorPosicion " + 
                    "from almacentieneimpuesto ati INNER JOIN almacen a ON ati.Almacen = a.IdAlmacen AND a.Producto = " + idItem + "" +
                    " WHERE ati.IsEliminado = false", myConnection);
                myConnection.Open();
                MySqlDataAdapter MyDA = new MySqlDataAdapter(myCommand);
                DataSet registros = new DataSet();
                MyDA.Fill(registros);
                if (registros.Tables != null && registros.Tables.Count > 0)
                {
                    if (registros.Tables[0].Rows != null && registros.Tables[0].Rows.Count > 0)
                    {
                        long id_almacentieneimpuesto = 0;
                        long imp = 0;
                        long alm = 0;
                        Boolean aplicsobimppri = false;
                        Boolean elim = false;
                        int pos = 0;
                        Boolean porpos = false;
                        for (int count = 0; count < registros.Tables[0].Rows.Count; count++)
                        {
                            id_almacentieneimpuesto = 0;
                            imp = 0;
                            alm = 0;
                            aplicsobimppri = false;
                            elim = false;
                            pos = 0;
                            porpos = false;
                            // Columns are read by name, and the ati. prefix in the SELECT does not
                            // change the result column names, so the keys stay Impuesto and
                            // IsEliminado as in the other readers.
                            long.TryParse(registros.Tables[0].Rows[count]["IdAlmacenTieneImpuesto"].ToString(), out id_almacentieneimpuesto);
                            long.TryParse(registros.Tables[0].Rows[count]["Impuesto"].ToString(), out imp);
                            long.TryParse(registros.Tables[0].Rows[count]["Almacen"].ToString(), out alm);
                            int.TryParse(registros.Tables[0].Rows[count]["Posicion"].ToString(), out pos);

                            if (registros.Tables[0].Rows[count]["AplicaSobreImpuestoPrincipal"] != null && !registros.Tables[0].Rows[count]["AplicaSobreImpuestoPrincipal"].ToString().Equals(String.Empty))
                            {
                                if (registros.Tables[0].Rows[count]["AplicaSobreImpuestoPrincipal"].ToString().Equals("1"))
                                {
                                    aplicsobimppri = true;
                                }
                                else
                                {
                                    aplicsobimppri = false;
                                }
                            }
                            if (registros.Tables[0].Rows[count]["IsEliminado"] != null && !registros.Tables[0].Rows[count]["IsEliminado"].ToString().Equals(String.Empty))
                            {
                                if (registros.Tables[0].Rows[count]["IsEliminado"].ToString().Equals("1"))
                                {
                                    elim = true;
                                }
                                else
                                {
                                    elim = false;
                                }
                            }
                            // Same rule as the other flags: only the text "1" gives true, and NULL
                            // or any other value leaves false.
                            if (registros.Tables[0].Rows[count]["AplicaPorPosicion"] != null && !registros.Tables[0].Rows[count]["AplicaPorPosicion"].ToString().Equals(String.Empty))
                            {
                                if (registros.Tables[0].Rows[count]["AplicaPorPosicion"].ToString().Equals("1"))
                                {
                                    porpos = true;
                                }
                                else
                                {
                                    porpos = false;
                                }
                            }

                            registry = new AlmacenTieneImpuesto();
                            registry.Almacen = alm;
                            registry.AplicaPorPosicion = porpos;
                            registry.AplicaSobreImpuestoPrincipal = aplicsobimppri;
                            registry.IdAlmacenTieneImpuesto = id_almacentieneimpuesto;
                            registry.Impuesto = imp;
                            registry.IsEliminado = elim;
                            registry.Posicion = pos;
                            result.Add(registry);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The failure is reported and the method returns the list as it stands instead of
                // throwing.
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
            if (myConnection != null)
                    myConnection.Close();
            }
            return result;
        }


       


    #endregion
    }
}
