/*
 * Keeps CFD folio records through XPO: saving them, listing a branch's non-deleted folios and
 * claiming the next free one. Claiming filters a branch's active, non-deleted folios, takes the
 * oldest, reloads it and clears IsActive with a commit so it counts as used. A LockingException on
 * that commit rolls back and retries. RestauraFolioCfdASucursal hands a claimed folio back by
 * setting IsActive again. SePuedeInsertarXpo checks a new range against the last folio and shows a
 * warning whenever it refuses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB.Exceptions;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.reportes;
using DevExpress.Data.Filtering;


namespace eEmpresaPyME.entities.dao.empresarial.facturacion
{
    public class FolioCfdManagementXpo
    {
        /// <summary>
        /// A null or disconnected session is replaced by a new one built from the singleton
        /// configuration and disposed at the end. A caller's connected session has its connection
        /// closed and reopened but stays undisposed.
        /// </summary>
        public FolioCfdManagementXpo(UnitOfWork session)
        {
            bool nueva = session == null || !session.IsConnected;
            if (nueva) session = utils.Config.ConectarNuevo(entities.orm.empresarial.EmpresaSingleton.Configuracion);
            if (session.Connection != null)
            {
                session.Connection.Close();
                session.Connection.Open();
            }
            if (nueva)
                session.Dispose();
        }

        public bool ToSaveXpo(FolioCfdXpo folio, UnitOfWork sesion)
        {
            folio.Save();
            sesion.CommitChanges();
            return true;
        }

        public List<FolioCfdXpo> GetFoliosFromSucursal(SucursalXpo suc, UnitOfWork session)
        {
            XPCollection<FolioCfdXpo> folios = new XPCollection<FolioCfdXpo>(session);
            // Reload fetches current rows from the database, and the filter and sort then run in
            // memory over every loaded folio.
            folios.Reload();
            var foliosSuc = folios.Where(fol => !fol.IsEliminado && fol.Sucursal.IdSucursal == suc.IdSucursal).OrderBy(fol => fol.NFolio);
            return foliosSuc.ToList();
        }

        public List<FolioCfdXpo> GetFoliosFromSucursal(SucursalXpo suc, int anioAprobacion, int numeroAprobacion, String serie, UnitOfWork session)
        {
            XPCollection<FolioCfdXpo> folios = new XPCollection<FolioCfdXpo>(session);
            folios.Reload();
            // Serie is matched with a case-sensitive Equals, so "A" and "a" are different series
            // here.
            var foliosSuc = folios.Where(fol => !fol.IsEliminado && fol.Sucursal.IdSucursal == suc.IdSucursal && fol.AnioAprobacion == anioAprobacion && fol.NumeroAprobacion == numeroAprobacion && fol.Serie.Equals(serie)).OrderBy(fol => fol.NFolio);
            return foliosSuc.ToList();
        }

        public FolioCfdXpo GetCandidatoFromsucursal(long sucursal, UnitOfWork session)
        {
            // The branch id is concatenated into the criteria text so the database returns only
            // that branch's active, non-deleted folios.
            string filter = "Not IsEliminado AND IsActive AND Sucursal.IdSucursal==" + sucursal;
            CriteriaOperator criteria = CriteriaOperator.Parse(filter);
            XPCollection<FolioCfdXpo> comps = new XPCollection<FolioCfdXpo>(session, criteria);
            comps.Reload();
            // The oldest FechaIngreso wins, with ties going to the lowest NFolio. FirstOrDefault
            // yields null when the branch has no free folio.
            var folios = comps.Where(fol => !fol.IsEliminado).OrderBy(fol => fol.FechaIngreso).ThenBy(fol => fol.NFolio);
            return folios.FirstOrDefault();
        }

        public FolioCfdXpo GetCandidatoFromsucursal(long sucursal, UnitOfWork session, int intento)
        {
            try
            {
                string filter = "Not IsEliminado AND IsActive AND Sucursal.IdSucursal==" + sucursal;
                CriteriaOperator criteria = CriteriaOperator.Parse(filter);
                XPCollection<FolioCfdXpo> comps = new XPCollection<FolioCfdXpo>(session, criteria);
                comps.Reload();
                var folios = comps.Where(fol => !fol.IsEliminado).OrderBy(fol => fol.FechaIngreso).ThenBy(fol => fol.NFolio);
                FolioCfdXpo folio = folios.FirstOrDefault();
                if (folio != null)
                {
                    // Reloading picks up a claim made by another session after the query. A folio
                    // found already inactive makes the method call itself with intento + 1 to pick
                    // the next one.
                    folio.Reload();
                    if (!folio.IsActive) return GetCandidatoFromsucursal(sucursal, session, intento + 1);
                    else
                    {
                        // Clearing IsActive and committing marks the folio as used, so later calls
                        // skip it.
                        folio.IsActive = false;
                        session.CommitChanges();
                    }
                }
                return folio;

            }
            catch (LockingException)
            {
                // The rollback discards the failed claim before retrying. Once intento exceeds
                // 1000 the method gives up and returns null.
                session.RollbackTransaction();
                if (intento > 1000) return null;
                return GetCandidatoFromsucursal(sucursal, session, intento + 1);

            }
            
        }

        /// <summary>
        /// Setting IsActive back to true returns the folio to the pool that
        /// GetCandidatoFromsucursal draws from.
        /// </summary>
        public bool RestauraFolioCfdASucursal(FolioCfdXpo folioCfd, UnitOfWork sesion)
        {
            folioCfd.IsActive = true;
            folioCfd.Save();
            sesion.CommitChanges();
            return true;
        }

        public List<FolioCfdXpo> ToSelectFoliosBySucursalXpo(long idSucursal, UnitOfWork _session)
        {
            XPCollection<FolioCfdXpo> folios = new XPCollection<FolioCfdXpo>(_session);
            folios.Reload();
            // Unlike GetFoliosFromSucursal, the result is not sorted by NFolio.
            var listaFolios = folios.Where(fol => !fol.IsEliminado && fol.Sucursal.IdSucursal == idSucursal);
            return listaFolios.ToList();
        }
        /// <summary>
        /// With no last folio, any range is accepted. Otherwise the year may not drop, the series
        /// must match, and NFolio must be strictly greater: after a last NFolio of 500, 501 passes
        /// and 500 fails.
        /// </summary>
        public bool SePuedeInsertarXpo(FolioCfdXpo folioUltimo, FolioCfdXpo folioAInsertar)
        {
            try
            {
                if (folioUltimo == null)
                {
                    return true;
                }
                else if (folioAInsertar.AnioAprobacion >= folioUltimo.AnioAprobacion)
                {
                    // Only the new folio's Serie is uppercased, so the stored Serie must already
                    // be uppercase to match.
                    if (folioAInsertar.Serie.ToUpper().Equals(folioUltimo.Serie))
                    {
                        if (folioAInsertar.NFolio > folioUltimo.NFolio)
                        {
                            return true;
                        }
                        else
                        {
                            MessageBox.Show("El rango inicial del nuevo rango de Folios debe ser mayor a: " + folioUltimo.NFolio, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show("No se puede insertar una Serie en esta sucursal diferente a la del Rango activo hasta que todos los folios de la Serie activa se hayan utilizado", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("El año de aprobación del rango nuevo No debe ser menor al del rango Activo", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception e)
            {
                // Exceptions reach the caller instead of being turned into false.
                throw e;
            }
            // Reached after any of the three warnings, meaning the new range is refused.
            return false;
        }
    }
}
