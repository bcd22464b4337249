/*
 * Maintains the set of fiscal regimes linked to a company in the empresatieneregimenesfiscales
 * table. The list overload of ToSaveSQL replaces the whole set on one connection and transaction.
 * It deletes every row of the company, inserts each element through the single-row ToSaveSQL, and
 * commits only if every insert returned an id. The delete and the single insert accept an optional
 * caller connection and transaction, and open, commit and close only what they created themselves.
 * Reading returns the non-deleted links of one company as a list.
 */
using entities.orm.empresarial;
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClientPerformance.utilsStandalone;
using System;
using System.Collections.Generic;

using System.Data;

namespace entities.dao.empresarial
{
    public class RegimenesFiscalesManagement : Behaviour<EmpresaTieneRegimenesFiscales>
    {
        public RegimenesFiscalesManagement()
        {
            Entity = new EmpresaTieneRegimenesFiscales();
        }

        /// <summary>
        /// Hard-deletes every link row of the company, including rows already flagged IsEliminado.
        /// A caller's connection is neither opened nor closed here, and a caller's transaction is
        /// left for the caller to commit or roll back. When only a connection is passed, a new
        /// transaction is begun on it and committed here.
        /// </summary>
        public bool ToDeleteByIdEmpresaSQL(string connectionString, long idEmpresa, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool status = false;
            MySqlCommand cmd = null;
            MySqlConnection connectionFlag = null;
            MySqlTransaction transactionFlag = null;
            try
            {
                connectionFlag = connection == null ? new MySqlConnection(connectionString) : connection;

                if (connection == null)
                    connectionFlag.Open();
                transactionFlag = transaction == null ? connectionFlag.BeginTransaction() : transaction;
                cmd = new MySqlCommand("DELETE FROM empresatieneregimenesfiscales WHERE IdEmpresa = " + idEmpresa, connectionFlag, transactionFlag);
                cmd.ExecuteNonQuery();
                // transaction == null marks that this method created transactionFlag, so only then
                // does it commit or roll back.
                if (transactionFlag != null && transaction == null)
                    transactionFlag.Commit();
                status = true;
            }
            catch (Exception ex)
            {
                if (transactionFlag != null && transaction == null)
                    transactionFlag.Rollback();
                status = false;
                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally { if (connection == null && connectionFlag != null)  connectionFlag.Close(); }
            return status;
        }

        /// <summary>
        /// Returns true only after the delete and all inserts commit together. An empty list still
        /// commits the delete, leaving the company with no regimes. A null list makes foreach
        /// throw, which rolls everything back.
        /// </summary>
        public bool ToSaveSQL(string connectionString, long idEmpresa, List<EmpresaTieneRegimenesFiscales> elements)
        {
            bool status = false;
            MySqlConnection connection = null;
            MySqlTransaction transaction = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                connection.Open();
                transaction = connection.BeginTransaction();
                // The delete's return value is ignored and the inner methods catch their own
                // errors; a failed insert throws here so the whole transaction is rolled back.
                ToDeleteByIdEmpresaSQL(connectionString, idEmpresa, connection, transaction);
                foreach(EmpresaTieneRegimenesFiscales element in elements)
                    if (ToSaveSQL(connectionString, element, connection, transaction) == 0)
                        throw new Exception("The fiscal regime could not be saved.");
                
                if (transaction != null)
                    transaction.Commit();
                status = true;
            }
            catch (Exception ex)
            {
                if (transaction != null)
                    transaction.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally { if (connection != null)  connection.Close(); }
            return status;
        }

        /// <summary>
        /// Inserts one link row and returns its generated id, or 0 when the insert fails; the list
        /// overload relies on that 0 to detect failure.
        /// </summary>
        public long ToSaveSQL(string connectionString, EmpresaTieneRegimenesFiscales element, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            long idEmpresaTieneRegimenesFiscales = 0;
            string strNombreRegimenFiscal = "null";
            string strIdEmpresa = "null";
            string strIdRegimenFiscal = "null";
            string strIsEliminado = "null";

            MySqlCommand cmd = null;
            MySqlConnection connectionFlag = null;
            MySqlTransaction transactionFlag = null;
            try
            {
                connectionFlag = connection == null ? new MySqlConnection(connectionString) : connection;
                // Fields left null are written as the SQL literal null. The ids and IsEliminado
                // are spliced in as their ToString text, and only the name is bound as a
                // parameter.
                if (element.NombreRegimenFiscal != null)
                {
                    strNombreRegimenFiscal = "@NombreRegimenFiscal";
                }
                if (element.IsEliminado != null)
                {
                    strIsEliminado = element.IsEliminado.ToString();
                }
                if (element.IdEmpresa != null)
                {
                    strIdEmpresa = element.IdEmpresa.ToString();
                }
                if (element.IdRegimenFiscal != null)
                {
                    strIdRegimenFiscal = element.IdRegimenFiscal.ToString();
                }
                // A caller's connection is expected to be open already; only a connection created
                // here is opened.
                if (connection == null)
                    connectionFlag.Open();
                transactionFlag = transaction == null ? connectionFlag.BeginTransaction() : transaction;
                // The SELECT shares the connection with the INSERT, so LAST_INSERT_ID is this
                // row's id.
                cmd = new MySqlCommand("INSERT INTO empresatieneregimenesfiscales (IdEmpresa, IdRegimenFiscal, NombreRegimenFiscal, IsEliminado) " +
                                         "VALUES (" + strIdEmpresa +  ", " + strIdRegimenFiscal + ", " + strNombreRegimenFiscal + ", " + strIsEliminado + "); SELECT LAST_INSERT_ID()", connectionFlag, transactionFlag);
                // The parameter is added only when its placeholder was put into the SQL; a null
                // name leaves the literal null and adds no parameter.
                if (element.NombreRegimenFiscal != null)
                    cmd.Parameters.AddWithValue("@NombreRegimenFiscal", element.NombreRegimenFiscal);
                object cmdE = cmd.ExecuteScalar();
                long.TryParse(cmdE.ToString(), out idEmpresaTieneRegimenesFiscales);
                if (transactionFlag != null && transaction == null)
                    transactionFlag.Commit();
            }
            catch (Exception ex)
            {
                if (transactionFlag != null && transaction == null)
                    transactionFlag.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally { if (connection == null && connectionFlag != null)  connectionFlag.Close(); }
            return idEmpresaTieneRegimenesFiscales;
        }

        /// <summary>
        /// Returns the company's links whose IsEliminado is false, ordered by IdRegimenFiscal. When
        /// none match or the query fails, it returns an empty list rather than null. DISTINCT
        /// collapses rows that are equal in all four selected columns, so duplicate regime entries
        /// appear once.
        /// </summary>
        public List<EmpresaTieneRegimenesFiscales> ToSelectAllByIdEmpresaDesconectado(string connectionString,long id)
        {
            List<EmpresaTieneRegimenesFiscales> list = new List<EmpresaTieneRegimenesFiscales>();
             EmpresaTieneRegimenesFiscales element = new  EmpresaTieneRegimenesFiscales();
            MySqlCommand cmd = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                cmd = new MySqlCommand("" +
                    "SELECT distinct  IdEmpresa, IdRegimenFiscal, NombreRegimenFiscal, IsEliminado " +
                    "FROM empresatieneregimenesfiscales WHERE IsEliminado = false AND IdEmpresa = " + id + " ORDER BY IdRegimenFiscal", connection);
                connection.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(cmd);
                DataSet dsTable = new DataSet();
                adapter.Fill(dsTable);
                if (dsTable.Tables != null && dsTable.Tables.Count > 0)
                {
                    if (dsTable.Tables[0].Rows != null && dsTable.Tables[0].Rows.Count > 0)
                    {
                        // IdEmpresaTieneRegimenesFiscales is not in the SELECT, so it stays 0 on
                        // every returned element.
                        long idEmpresaTieneRegimenesFiscales = 0;
                        long idEmpresa = 0;
                        long idRegimenFiscal = 0;
                        string nombreRegimenFiscal = "";
                        bool isEliminado = false;
                        for (int i = 0; i < dsTable.Tables[0].Rows.Count; i++)
                        {
                            // Every variable is reset for each row so that a NULL column does not
                            // inherit the previous row's value.
                            idEmpresaTieneRegimenesFiscales = 0;
                            idEmpresa = 0;
                            idRegimenFiscal = 0;
                            nombreRegimenFiscal = "";
                            isEliminado = false;
                            if (dsTable.Tables[0].Rows[i]["IdEmpresa"] != null)
                            {
                                long.TryParse(dsTable.Tables[0].Rows[i]["IdEmpresa"].ToString(), out idEmpresa);
                            }
                            if (dsTable.Tables[0].Rows[i]["IdRegimenFiscal"] != null)
                            {
                                long.TryParse(dsTable.Tables[0].Rows[i]["IdRegimenFiscal"].ToString(), out idRegimenFiscal);
                            }
                            if (dsTable.Tables[0].Rows[i]["NombreRegimenFiscal"] != null)
                            {
                                nombreRegimenFiscal = dsTable.Tables[0].Rows[i]["NombreRegimenFiscal"].ToString();
                            }
                            // An empty text, as from a NULL, leaves the flag false; otherwise only
                            // "1" counts as true. The WHERE clause already excludes rows flagged
                            // as deleted.
                            if (dsTable.Tables[0].Rows[i]["IsEliminado"] != null && !dsTable.Tables[0].Rows[i]["IsEliminado"].ToString().Equals(string.Empty))
                            {
                                if (dsTable.Tables[0].Rows[i]["IsEliminado"].ToString().Equals("1"))
                                {
                                    isEliminado = true;
                                }
                                else
                                {
                                    isEliminado = false;
                                }
                            }
                            element = new  EmpresaTieneRegimenesFiscales();
                            element.IdEmpresa = idEmpresa;
                            element.IdEmpresaTieneRegimenesFiscales = idEmpresaTieneRegimenesFiscales;
                            element.IdRegimenFiscal = idRegimenFiscal;
                            element.IsEliminado = isEliminado;
                            element.NombreRegimenFiscal = nombreRegimenFiscal;
                            list.Add(element);
                        }
                    }
                }
            }
            catch (Exception ex)
            { ExceptionUtilKernel.HandleKernelException(ex, true, true, false); }
            finally { if (connection != null)  connection.Close(); }
            return list;
        }
    }
}
