/*
 * Lists, finds, claims and restores CFDI folios of a branch through DevExpress XPO. Filters are
 * written as lambdas and turned into query criteria with XPQuery.TransformExpression, so the
 * database applies them, while some ordering is done in memory. IsActive true marks a folio as
 * available: claiming clears it and restoring sets it again. The non-retrying candidate lookup
 * also checks each candidate against the invoice tables through a direct MySQL query in
 * FolioLibre, skipping folios already used by a stored invoice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB.Exceptions;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using MySql.Data.MySqlClient;
using MySQLCODE;
using eEmpresaPyME.entities.orm.empresarial;

namespace eEmpresaPyME.entities.dao.empresarial.facturacion
{
    public class FolioCfdiManagementXpo
    {

        public FolioCfdiManagementXpo(UnitOfWork session)
        {
            // A null or disconnected session is replaced only locally, and that replacement is
            // disposed before the constructor returns.
            bool nueva = session == null || !session.IsConnected;
            if (nueva)
                session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

            if (session.Connection!=null)
            {
                session.Connection.Close();
                session.Connection.Open();
            }
            if (nueva)
                session.Dispose();
        }

        /// <summary>
        /// Commits all pending changes of the session; unlike the CBB version, exceptions propagate
        /// to the caller.
        /// </summary>
        public bool ToSaveXpo(FolioCfdiXpo folio, UnitOfWork sesion)
        {
            folio.Save();
            sesion.CommitChanges();
            return true;
        }

        public List<FolioCfdiXpo> GetFoliosFromSucursal(long idSuc, UnitOfWork session)
        {
            // The branch and deletion filter runs in the query; sorting by NFolio happens in
            // memory after the reload.
            var folios = new XPCollection<FolioCfdiXpo>(session, new XPQuery<FolioCfdiXpo>(session)
                .TransformExpression(fol => !fol.IsEliminado && fol.Sucursal.IdSucursal == idSuc));

            folios.Reload();

            return folios.OrderBy(fol => fol.NFolio).ToList();
        }

        public List<FolioCfdiXpo> GetFoliosFromSucursal(SucursalXpo suc, String serie, UnitOfWork session)
        {
            var folios = new XPCollection<FolioCfdiXpo>(session, new XPQuery<FolioCfdiXpo>(session)
                .TransformExpression(fol => !fol.IsEliminado && fol.Sucursal.IdSucursal == suc.IdSucursal && fol.Serie.Equals(serie)));

            folios.Reload();

            return folios.OrderBy(fol => fol.NFolio).ToList();
        }

        public FolioCfdiXpo GetLastFolioOcupadoFromSucursal(long sucursal, UnitOfWork session)
        {
            // Used folios are the non-deleted ones with IsActive false. With an ascending sort,
            // LastOrDefault gives the latest FechaIngreso and then the highest NFolio: date D1
            // {10} and date D2 {3,4} give D2/4. Null when none are used.
            var folios = new XPCollection<FolioCfdiXpo>(session, new XPQuery<FolioCfdiXpo>(session)
                .TransformExpression(fol => fol.Sucursal != null && fol.Sucursal.IdSucursal == sucursal && !fol.IsEliminado && !fol.IsActive));

            folios.Reload();

            return folios.OrderBy(fol => fol.FechaIngreso)
                         .ThenBy(fol => fol.NFolio)
                         .LastOrDefault();
        }

        public FolioCfdiXpo GetCandidatoFromsucursal(long sucursal, UnitOfWork session)
        {
            var folCFDI = new XPCollection<FolioCfdiXpo>(session, new XPQuery<FolioCfdiXpo>(session)
                .TransformExpression(fol => !fol.IsEliminado && fol.IsActive && fol.Sucursal != null && fol.Sucursal.IdSucursal == sucursal));

            // Server-side ordering by earliest FechaIngreso, with NFolio as the tiebreaker, puts
            // the preferred candidate first.
            folCFDI.Sorting.Add(new SortProperty("FechaIngreso", DevExpress.Xpo.DB.SortingDirection.Ascending));
            folCFDI.Sorting.Add(new SortProperty("NFolio", DevExpress.Xpo.DB.SortingDirection.Ascending));

            // Ids that FolioLibre reported as taken are kept here and excluded in later passes.
            List<long> foliosOcupados = new List<long>();

            while (true)
            {
                // The whole list is appended on each pass, e.g. after ids 5 and then 8 the
                // criteria gain "!=5", then "!=5 AND !=8"; repeated conditions leave the result
                // unchanged.
                foreach (var fo in foliosOcupados)
                    folCFDI.CriteriaString += " AND IdFolio!=" + fo;

                folCFDI.Reload();
                folCFDI.TopReturnedObjects = 1;

                var res = folCFDI.FirstOrDefault();

                if (res == null)
                    return null;

                // This overload never changes IsActive; the loop ends with the first free folio,
                // or with null once every candidate is excluded.
                if (this.FolioLibre(res.IdFolio, session))
                    return res;

                foliosOcupados.Add(res.IdFolio);
            }
        }

        /// <summary>
        /// Retrying claim, as in the CBB manager: the earliest active folio is reloaded, re-checked
        /// and committed with IsActive false.
        /// </summary>
        public FolioCfdiXpo GetCandidatoFromsucursal(long sucursal, UnitOfWork session, int intento)
        {
            try
            {
                var folCFDI = new XPCollection<FolioCfdiXpo>(session, new XPQuery<FolioCfdiXpo>(session)
                    .TransformExpression(fol => !fol.IsEliminado && fol.IsActive && fol.Sucursal != null && fol.Sucursal.IdSucursal == sucursal)
                );

                folCFDI.Reload();

                FolioCfdiXpo res = folCFDI.OrderBy(fol => fol.FechaIngreso).ThenBy(fol => fol.NFolio).FirstOrDefault();

                if (res != null)
                {
                    // A folio claimed by another session since the collection was loaded shows
                    // IsActive false here, which starts a new attempt.
                    res.Reload();

                    if (!res.IsActive)
                        return GetCandidatoFromsucursal(sucursal, session, intento + 1);

                    res.IsActive = false;

                    session.CommitChanges();
                }

                return res;
            }
            catch (LockingException ex)
            {
                // Rolls back, then retries while intento is at most 1000; a conflict above that
                // returns null.
                session.RollbackTransaction();

                if (intento > 1000)
                    return null;

                return GetCandidatoFromsucursal(sucursal, session, intento + 1);
            }
        }

        /// <summary>
        /// Looks for the folio numbered nfolio + 1 in the same series and branch that is active and
        /// not deleted, e.g. nfolio 41 with series "A" checks for 42. Returns true if it exists,
        /// and also returns true on any error.
        /// </summary>
        public bool SiguienteIsOcupado(long nfolio, string nserie, long sucursal, UnitOfWork session)
        {
            try
            {
                var folCFDI = new XPCollection<FolioCfdiXpo>(session, new XPQuery<FolioCfdiXpo>(session)
                        .TransformExpression(fol => !fol.IsEliminado && fol.IsActive && fol.Sucursal != null && fol.Sucursal.IdSucursal == sucursal && fol.NFolio == nfolio + 1 && fol.Serie.Equals(nserie))
                    );

                folCFDI.Reload();

                return folCFDI.FirstOrDefault() != null;
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
                return true;
            }
        }

        /// <summary>
        /// Detaches the folio from the given invoice, when one is passed, and marks the folio
        /// available; a single commit stores both changes.
        /// </summary>
        public bool RestauraFolioCfdiASucursal(FeCfdiXpo feCfdi, FolioCfdiXpo folioCfdi, UnitOfWork sesion)
        {
            if (feCfdi != null)
                feCfdi.FolioCfdi = null;

            folioCfdi.IsActive = true;
            folioCfdi.Save();
            sesion.CommitChanges();
            return true;
        }

        /// <summary>
        /// Same filter as GetFoliosFromSucursal(long), but the list comes back in the collection's
        /// own order.
        /// </summary>
        public List<FolioCfdiXpo> ToSelectFoliosBySucursalXpo(UnitOfWork sesion, long idSucursal)
        {
            var folios = new XPCollection<FolioCfdiXpo>(sesion, new XPQuery<FolioCfdiXpo>(sesion)
                .TransformExpression(fol => !fol.IsEliminado && fol.Sucursal.IdSucursal == idSucursal));
            folios.Reload();
            return folios.ToList();
        }

        /// <summary>
        /// Uses its own MySQL connection built from EmpresaSingleton's connection string builder,
        /// separate from the XPO session.
        /// </summary>
        private bool FolioLibre(long id, UnitOfWork session = null)
        {
            MySQLUtil mySql = new MySQLUtil();

            bool libre = true;
            
            mySql.ConectaMySqlFromCSB(EmpresaSingleton.GetMySqlConnectionStringBuilder);
            
            // Counts fecfdi rows that use this folio, whose comprobante is not deleted, whose
            // folio is not deleted, and whose XML stream holds at least one byte; IFNULL treats
            // NULL content as length 0.
            string query = "SELECT COUNT(f.`IdComprobante`) FROM fecfdi AS f "
                         + "INNER JOIN `comprobante` c ON c.`IdComprobante` = f.`IdComprobante` "
                         + "INNER JOIN `stream` AS s ON f.`Xml`=s.`IdStream` "
                         + "INNER JOIN foliocfdi AS fol ON f.`FolioCfdi`=fol.`IdFolio` "
                         + "WHERE c.`IsEliminado`=FALSE AND IFNULL(LENGTH(s.contentBytes),0)>0"
                         + " AND fol.`IsEliminado`=FALSE AND fol.`IdFolio`=" + id;


            MySqlCommand comm = new MySqlCommand(query, mySql.Conexion);


            MySqlDataReader reader = comm.ExecuteReader();

            if (reader != null)
            {
                // The folio is free when there is no row, the count is NULL, or the count is 0; a
                // count of 1 marks it as taken.
                libre = !reader.Read() || reader.IsDBNull(0) || !(reader.GetInt64(0) > 0);
                reader.Close();
            }

            if (mySql.Conexion != null)
                mySql.Libera();

            return libre;
        }
    }
}
