/*
 * Reads and writes FuenteFinanciamientoHijo rows against MySQL on top of
 * Behaviour<FuenteFinanciamientoHijo>, using scripts from RecursosCg. ToSave and ToUpdate accept
 * an optional open connection and transaction. When these are given, the methods run inside them
 * and leave commit, rollback and close to the caller. When they are absent, the methods open,
 * commit and close their own. Persists relies on this to insert a whole list under one
 * transaction, so either every row is saved or none is. Errors are rolled back where the
 * transaction is owned here, then rethrown.
 */
using static brateVex.utils.CustomizeTool;
using MySql.Data.MySqlClient;
using PresupuestoGobierno;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace pymeClient.entities.dao.contabilidadgubernamental
{
    public class FuentesFinanciamientoHijoManagement : brateVex.utils.Behaviour<FuenteFinanciamientoHijo>
    {
        /// <summary>
        /// Maps a result row to the entity. A DBNull id renders as empty text, fails TryParse and
        /// leaves the id unset, while the two text columns become "" on DBNull.
        /// </summary>
        public override FuenteFinanciamientoHijo BindEntityClass(DataRow row)
        {
            FuenteFinanciamientoHijo CFH = new FuenteFinanciamientoHijo();
            long IdFuenteFinanciamientoHijo = 0;

            if (long.TryParse(row["idfuentesfinanciamientohijo"].ToString(), out IdFuenteFinanciamientoHijo))
                CFH.IdFuenteFinanciamientoHijo = IdFuenteFinanciamientoHijo;

            CFH.ClaveFuenteFinanciamietoHijo = row["clavefuentesfinanciamiento"].ToString();
            CFH.NombreFuenteFinanciamiento = row["nombrefuentesfinanciamiento"].ToString();

            return CFH;
        }

        /// <summary>
        /// Inserts every item of the list through one shared connection and transaction; an empty
        /// list still commits and returns true.
        /// </summary>
        public bool Persists(string connectionString,List<FuenteFinanciamientoHijo> fuenteHijo, ReportProgress reportProgress)
        {
            bool persisted = false; 
            MySqlConnection connection = null;
            MySqlTransaction transaction = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                connection.Open();
                transaction = connection.BeginTransaction();

                foreach (FuenteFinanciamientoHijo iCfh in fuenteHijo)
                {
                    // Passing connection and transaction makes ToSave skip its own commit and
                    // close, so nothing is committed until the loop finishes.
                    ToSave(connectionString, iCfh, connection, transaction);
                }

                if (transaction != null) {
                    transaction.Commit();
                    persisted = true;
                }
            }
            catch {

                // A failing insert undoes the inserts made before it, then the exception
                // propagates to the caller.
                if (transaction != null)
                    transaction.Rollback();

                throw;
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return persisted;
        }

        /// <summary>
        /// Inserts one row and stores the resulting id on the entity; it works alone or inside a
        /// caller's transaction.
        /// </summary>
        public long ToSave(string connectionString, FuenteFinanciamientoHijo fuentehijo, MySqlConnection connection = null, MySqlTransaction transaction = null) {
           
            MySqlConnection con = null;
            MySqlTransaction trans = null;

            try
            {
                // Ownership rule: this method commits or closes only what it creates itself;
                // anything the caller passes in is left to the caller.
                con = connection ?? new MySqlConnection(connectionString);

                if (connection == null)
                    con.Open();

                // If the caller passes a connection but no transaction, a new transaction is begun
                // on that connection and committed here.
                trans = transaction ?? con.BeginTransaction();

                List<MySqlParameter> entityParams = new List<MySqlParameter>();

                entityParams.Add(new MySqlParameter("@clavefuentesfinanciamiento", fuentehijo.ClaveFuenteFinanciamietoHijo));
                entityParams.Add(new MySqlParameter("@nombrefuentesfinanciamiento", fuentehijo.NombreFuenteFinanciamiento));

                // The value returned by the base ToSave, run with these parameters on con and
                // trans, becomes the entity's id.
                fuentehijo.IdFuenteFinanciamientoHijo = base.ToSave(connectionString, fuentehijo, RecursosCg.script_insert_FuenteFinanciamientoHIjo, entityParams.ToArray(), con, trans);


                if (transaction == null && trans != null)
                    trans.Commit();

            }
            catch (Exception ex){
            
                // Rolls back only a transaction this method began; a caller's transaction is left
                // for the caller to roll back.
                if (transaction == null && trans != null)
                    trans.Rollback();
                throw;
            }
            finally
            {
                // Closes the connection only if this method opened it.
                if (connection == null && con != null)
                    con.Close();
            }

            return fuentehijo.IdFuenteFinanciamientoHijo;
        }

        /// <summary>
        /// Updates one row by id, following the same ownership rules as ToSave.
        /// </summary>
        public bool ToUpdate(string connectionString, FuenteFinanciamientoHijo entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool updated = false;
            MySqlConnection con = null;
            MySqlTransaction trans = null;

            try
            {
                con = connection ?? new MySqlConnection(connectionString);

                if (connection == null)
                    con.Open();

                trans = transaction ?? con.BeginTransaction();

                List<MySqlParameter> entityParams = new List<MySqlParameter>();

                entityParams.Add(new MySqlParameter("@idfuentesfinanciamientohijo", entityClass.IdFuenteFinanciamientoHijo));
                entityParams.Add(new MySqlParameter("@clavefuentesfinanciamiento", entityClass.ClaveFuenteFinanciamietoHijo));
                entityParams.Add(new MySqlParameter("@nombrefuentesfinanciamiento", entityClass.NombreFuenteFinanciamiento));

                MySqlCommand cmd= new MySqlCommand(RecursosCg.script_update_FuenteFinanciamientoHijo, con, trans);
                cmd.Parameters.AddRange(entityParams.ToArray());
                cmd.Prepare();
                // The affected-row count is not read, so an id that matches no row still completes
                // normally.
                cmd.ExecuteNonQuery();

                // updated becomes true only when this method owned and committed the transaction.
                // Inside a caller's transaction it returns false even after a successful update.
                if (transaction == null && trans != null)
                {
                    trans.Commit();
                    updated = true;
                }
            }
            catch (Exception e)
            {
                if (transaction == null && trans != null)
                    trans.Rollback();
                throw;
            }
            finally
            {
                if (connection == null && con != null)
                    con.Close();
            }
            return updated;
        }

        /// <summary>
        /// Returns every row as a list by delegating to the base select-all with the select script
        /// and BindEntityClass; pageSize is passed through.
        /// </summary>
        public List<FuenteFinanciamientoHijo> ToSelectAllFuntesFinanciamientoHijo(string connectionString, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null) {
            List<FuenteFinanciamientoHijo> ListFCH = ToSelectAll(connectionString, RecursosCg.script_selectAllFuentesFinanciamientoHijo, BindEntityClass, pageSize);
            return ListFCH;
        }
    }
}
