/*
 * Stores the tax amounts attached to a purchase in the MySQL table compratieneimpuesto, keyed by
 * IdCompra and IdImpuesto, using the connection string each call passes in. Each method opens and
 * closes its own connection. Insert and update run in a transaction and return true only after
 * commit, while delete removes the row outright without one. ImporteImpuesto is written with the
 * invariant culture, and the reader maps the five selected columns by position into new
 * CompraTieneImpuesto objects. Caught exceptions go to ExceptionUtilKernel.HandleKernelException.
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
    /// CompraTieneImpuestoManagement class.
    /// </summary>
    public class CompraTieneImpuestoManagement : brateVex.utils.Behaviour<CompraTieneImpuesto>
    {
        #region "Constructors/Destructors"

        /// <summary>
        /// Constructor: CompraTieneImpuestoManagement
        /// </summary>
        public CompraTieneImpuestoManagement()
        {
            this.Entity = new CompraTieneImpuesto();
        }
        #endregion

        #region "Insert"


        /// <summary>
        /// Add a new form in the database with Connection
        /// </summary>
        public Boolean ToSaveSQL(string connectionString, CompraTieneImpuesto ctp)
        {
            bool executed = false;
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            int port = EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0)
                port = 3306;
            StringBuilder executer = new StringBuilder();
            
            // IdCompraTieneImpuesto is not listed, so its value comes from the table definition
            // rather than from ctp.
            executer.Append("INSERT INTO compratieneimpuesto(IdCompra, IdImpuesto, ImporteImpuesto, IsCancelada)");
            // The invariant culture keeps a decimal point in the amount: under a culture with
            // comma decimals, 12.5m would otherwise print as 12,5 and the comma would split it
            // into two VALUES items. Example: IdCompra 9, IdImpuesto 2, 12.5m, not cancelled gives
            // VALUES(9, 2, 12.5, False);.
            executer.Append(" VALUES(" + ctp.IdCompra + ", " + ctp.IdImpuesto + ", " + ctp.ImporteImpuesto.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + ctp.IsCancelada.ToString() + ");");
            MySqlTransaction trans = null;
            try
            {
                myConnection = new MySqlConnection(connectionString);
                myCommand = new MySqlCommand(executer.ToString(), myConnection);
                myConnection.Open();
                trans = myConnection.BeginTransaction();
                myCommand.ExecuteNonQuery();
                trans.Commit();
                // Set only after Commit returns, so true means the row was stored.
                executed = true;
            }
            catch (Exception e)
            {
                // trans is null when the connection could not be opened, and Rollback is only
                // attempted once a transaction exists.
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

    #region "Delete"



        /// <summary>
        /// Delete a CompraTieneImpuesto from the database.
        /// </summary>
        public Boolean ToDeleteSQL(string connectionString, long idCompraTieneImpuesto)
        {
            // Physical delete with no transaction: the row is gone as soon as ExecuteNonQuery
            // returns, and true is returned even if no row had that id.
            bool executed = false;
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            try
            {
                myConnection = new MySqlConnection(connectionString);
                myCommand = new MySqlCommand("DELETE FROM compratieneimpuesto WHERE IdCompraTieneImpuesto = " + idCompraTieneImpuesto, myConnection);
                myConnection.Open();
                myCommand.ExecuteNonQuery();
                executed = true;
            }
            catch (Exception e)
            {
                executed = false;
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



    #region "Update"
        /// <summary>
        /// Save a CompraTieneImpuesto in the database with Connection.
        /// </summary>
        public Boolean ToUpdateSQL(string connectionString, CompraTieneImpuesto ctp)
        {
            bool executed = false;
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            int port = EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0)
                port = 3306;
            StringBuilder executer = new StringBuilder();
            
            // Matches by the pair IdCompra and IdImpuesto, not by IdCompraTieneImpuesto, so every
            // row for that purchase and tax gets the new values. Example: IdCompra 9, IdImpuesto
            // 2, 7.25m, cancelled gives SET IsCancelada = True, ImporteImpuesto =  7.25 where
            // IdCompra = 9 AND IdImpuesto = 2.
            executer.Append("UPDATE compratieneimpuesto SET IsCancelada = " + ctp.IsCancelada.ToString() + ", ImporteImpuesto =  " + ctp.ImporteImpuesto.ToString(System.Globalization.CultureInfo.InvariantCulture) + " where IdCompra = " + ctp.IdCompra + " AND IdImpuesto = " + ctp.IdImpuesto + ";");
            
            MySqlTransaction trans = null;
            try
            {



                myConnection = new MySqlConnection(connectionString);
                myCommand = new MySqlCommand(executer.ToString(), myConnection);
                myConnection.Open();
                trans = myConnection.BeginTransaction();
                myCommand.ExecuteNonQuery();
                trans.Commit();
                // Only reached after Commit, so a false result means nothing was changed.
                executed = true;
            }
            catch (Exception e)
            {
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

    #region SelectDesconectadoCompraTieneImpuesto

        /// <summary>
        /// Get a list of CompraTieneImpuesto from the database with Connection.
        /// </summary>
        public List<CompraTieneImpuesto> ToSelectAllDesconectadoByIdCompra(String connectionString, Int64 idCompra)
        {
            // Holds every line of the purchase, cancelled or not, because the query does not
            // filter on IsCancelada.
            List<CompraTieneImpuesto> result = new List<CompraTieneImpuesto>();
            CompraTieneImpuesto registry = new CompraTieneImpuesto();
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            
            try
            {
                myConnection = new MySqlConnection(connectionString);
                // The loop reads columns by index 0 to 4, so this list must keep the order
                // IdCompraTieneImpuesto, IdCompra, IdImpuesto, ImporteImpuesto, IsCancelada.
                myCommand = new MySqlCommand("SELECT IdCompraTieneImpuesto, IdCompra, IdImpuesto, ImporteImpuesto, IsCancelada FROM compratieneimpuesto WHERE IdCompra = " + idCompra, myConnection);
                myConnection.Open();
                MySqlDataAdapter MyDA = new MySqlDataAdapter(myCommand);
                DataSet registros = new DataSet();
                MyDA.Fill(registros);
                if (registros.Tables != null && registros.Tables.Count > 0)
                {
                    if (registros.Tables[0].Rows != null && registros.Tables[0].Rows.Count > 0)
                    {
                        long idietle = 0;
                        long idcomp = 0;
                        long idimp = 0;
                        decimal importeimp = 0;

                        Boolean iscancel = false;
                        for (int count = 0; count < registros.Tables[0].Rows.Count; count++)
                        {
                            idietle = 0;
                            idcomp = 0;
                            idimp = 0;
                            importeimp = 0;
                            // Reset for every row so that a NULL IsCancelada leaves false instead
                            // of the previous row's value.
                            iscancel = false;
                            long.TryParse(registros.Tables[0].Rows[count][0].ToString(), out idietle);
                            long.TryParse(registros.Tables[0].Rows[count][1].ToString(), out idcomp);
                            long.TryParse(registros.Tables[0].Rows[count][2].ToString(), out idimp);
                            // The decimal value is turned into text and parsed back, both in the
                            // current culture; a NULL amount gives empty text and importeimp stays
                            // 0.
                            decimal.TryParse(registros.Tables[0].Rows[count][3].ToString(), out importeimp);
                            if (registros.Tables[0].Rows[count][4] != null && !registros.Tables[0].Rows[count][4].ToString().Equals(String.Empty))
                            {
                                // Only "1" or a Boolean true marks the line as cancelled; NULL,
                                // empty or any other value leaves it false.
                                if (registros.Tables[0].Rows[count][4].ToString().Equals("1") || registros.Tables[0].Rows[count][4].ToString().Equals(Boolean.TrueString))
                                {
                                    iscancel = true;
                                }
                                else
                                {
                                    iscancel = false;
                                }
                            }
                            // A new object per row keeps the list entries independent of each
                            // other.
                            registry = new CompraTieneImpuesto();
                            registry.IdCompraTieneImpuesto = idietle;
                            registry.IdCompra = idcomp;
                            registry.IdImpuesto = idimp;
                            registry.ImporteImpuesto = importeimp;
                            registry.IsCancelada = iscancel;
                            result.Add(registry);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The failure is reported and not rethrown by this method, which returns the list
                // as far as it was filled.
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
