/*
 * Reads, claims and restores CBB folios for a branch through DevExpress XPO, always through the
 * UnitOfWork the caller passes in. Listing methods load every FolioCbbXpo, reload it from the
 * database, and then filter and sort in memory by IsEliminado, branch id and NFolio. Candidate
 * lookup picks the active folio with the earliest FechaIngreso, using the lowest NFolio to break
 * ties. The retrying overload claims that folio by clearing IsActive and committing, and
 * RestauraFolioCbbASucursal sets IsActive back to true to return it.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using eEmpresaPyME.utils;
using System.Data;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB.Exceptions;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.orm.empresarial;

namespace eEmpresaPyME.entities.dao.empresarial.facturacion
{
    class FolioCbbManagementXpo
    {
        public FolioCbbManagementXpo(UnitOfWork session)
        {
            // A null or disconnected session is replaced only in a local variable; the new session
            // is disposed at the end of this constructor.
            bool nueva = session == null || !session.IsConnected;
            if (nueva)
                session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

            if (session.Connection != null)
            {
                session.Connection.Close();
                session.Connection.Open();
            }
            if (nueva)
                session.Dispose();
        }

        /// <summary>
        /// Commits every pending change in the session, not only this folio; any exception goes to
        /// ExceptionUtil.HandleException and comes back as false instead of being thrown.
        /// </summary>
        public bool ToSaveXpo(FolioCbbXpo folio, UnitOfWork session)
        {
            try
            {
                folio.Save();
                session.CommitChanges();
                return true;
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
                return false;
            }

        }

        public List<FolioCbbXpo> GetFoliosFromSucursal(SucursalXpo suc, UnitOfWork session)
        {
            // With no criteria the collection holds the folios of every branch, and the branch
            // filter runs in memory; Reload makes it re-read from the database.
            XPCollection<FolioCbbXpo> folios = new XPCollection<FolioCbbXpo>(session);
            folios.Reload();
            // Assumes every non-deleted folio has a Sucursal, since fol.Sucursal is dereferenced;
            // a branch with no folios gives an empty list.
            return folios.Where(fol => !fol.IsEliminado && fol.Sucursal.IdSucursal == suc.IdSucursal).OrderBy(fol => fol.NFolio).ToList();
        }

        /// <summary>
        /// Metodo que regresa el siguiente folio disponible en una sucursal
        /// </summary>
        public FolioCbbXpo GetCandidatoFromsucursal(long sucursal, UnitOfWork session)
        {
            // The numeric branch id is concatenated into the criteria, so deleted, inactive and
            // other-branch folios are filtered out by the database.
            string exp = "Not IsEliminado AND IsActive AND Sucursal.IdSucursal==" + sucursal;
            CriteriaOperator criterio = CriteriaOperator.Parse(exp);

            var folCBB = new XPCollection<FolioCbbXpo>(session, criterio);
            folCBB.Reload();


            // Ordering example: two folios with the same FechaIngreso and NFolio 7 and 5 yield 5;
            // null when none is active. This overload does not claim the folio.
            return folCBB.Where(fol => !fol.IsEliminado).OrderBy(fol => fol.FechaIngreso).ThenBy(fol => fol.NFolio).FirstOrDefault();
        }

        /// <summary>
        /// Metodo que regresa el siguiente folio disponible en una sucursal
        /// </summary>
        public FolioCbbXpo GetCandidatoFromsucursal(long sucursal, UnitOfWork session, int intento)
        {
            // intento counts attempts; a successful call claims the returned folio for this
            // session.
            try
            {
                string exp = "Not IsEliminado AND IsActive AND Sucursal.IdSucursal==" + sucursal;
                CriteriaOperator criterio = CriteriaOperator.Parse(exp);

                var folCFDI = new XPCollection<FolioCbbXpo>(session, criterio);
                folCFDI.Reload();

                FolioCbbXpo res = folCFDI.Where(fol => !fol.IsEliminado).OrderBy(fol => fol.FechaIngreso).ThenBy(fol => fol.NFolio).FirstOrDefault();
                
                if (res != null)
                {
                    // Reloading the single object picks up a claim that another session committed
                    // after the collection was read; if IsActive is now false, the search starts
                    // again.
                    res.Reload();

                    if (!res.IsActive)
                        return GetCandidatoFromsucursal(sucursal, session, intento + 1);

                    // Clearing IsActive and committing is the claim; a concurrent change to the
                    // same row surfaces as a LockingException.
                    res.IsActive = false;

                    session.CommitChanges();
                }

                return res;
            }
            catch (LockingException ex)
            {
                // After rolling back, the method retries while intento is at most 1000; a conflict
                // at intento 1001 or above returns null.
                session.RollbackTransaction();
                
                if (intento > 1000)
                    return null;

                return GetCandidatoFromsucursal(sucursal, session, intento + 1);
            }
            
        }

        /// <summary>
        /// Returns each distinct Serie of the branch's non-deleted folios in order of first
        /// appearance by NFolio, e.g. NFolio 1 "A", 2 "B", 3 "A" gives ["A","B"].
        /// </summary>
        public List<string> GetSeriesFromSucursal(SucursalXpo suc, UnitOfWork session)
        {
            XPCollection<FolioCbbXpo> folios = new XPCollection<FolioCbbXpo>(session);
            folios.Reload();
            List<String> series = new List<string>();

            foreach (FolioCbbXpo folio in folios.Where(fol => !fol.IsEliminado && fol.Sucursal.IdSucursal == suc.IdSucursal).OrderBy(fol => fol.NFolio).ToList())
            {
                var serie = series.Find(x => string.Equals(x, folio.Serie));

                // Contains uses ordinal string equality, so series differing only in case are kept
                // separately.
                if (!series.Contains(folio.Serie))
                    series.Add(folio.Serie);
            }

            return series;
        }

        /// <summary>
        /// Reverses a claim by making the folio available again; exceptions from Save or
        /// CommitChanges propagate, otherwise it returns true.
        /// </summary>
        public bool RestauraFolioCbbASucursal(FolioCbbXpo folioCbb, UnitOfWork sesion)
        {
            folioCbb.IsActive = true;
            folioCbb.Save();
            sesion.CommitChanges();
            
            return true;
        }


    }
}
