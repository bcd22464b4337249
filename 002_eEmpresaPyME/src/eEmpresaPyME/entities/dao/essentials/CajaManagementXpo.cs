/*
 * Data access for CajaXpo rows through XPO: saving, looking up by code and by IdSucursal, creating
 * a first caja coded "1" for a sucursal, and taking or releasing a caja for a user. Status acts as
 * the occupation flag. OcupaCaja moves it from 0 to 1 and records the UsuarioXpo, LiberaCaja puts
 * it back to 0 and clears the user, and GetCajaLogeado finds the caja a user holds. Lookups load
 * the whole CajaXpo collection, reload it from the database and filter in memory, skipping rows
 * with IsEliminada set. Errors go to ExceptionUtil.HandleException and become false or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using eEmpresaPyME.entities.dao.especial;


namespace eEmpresaPyME.entities.dao.essentials
{
    public class CajaManagementXpo
    {
        /// <summary>
        /// A replacement session built here is only a local, disposed before the constructor
        /// returns; every method uses the session it is given.
        /// </summary>
        public CajaManagementXpo(UnitOfWork session) {
            bool nueva = session == null || !session.IsConnected;
            if (nueva)
            {
                session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            }
            // Closing and then reopening cycles the connection of whichever session is at hand,
            // supplied or newly created.
            if (session.Connection != null)
            {
                session.Connection.Close();
                session.Connection.Open();
            }
            if (nueva)
                session.Dispose();
        }

        /// <summary>
        /// Saving commits the whole session, so any other pending changes in sesion are committed
        /// too; on failure the transaction is rolled back and false is returned.
        /// </summary>
        public bool ToSaveXpo(UnitOfWork sesion, CajaXpo caja) {
            try
            {
                caja.Save();
                sesion.CommitChanges();
                return true;
            }
            catch (Exception ex)
            {
                sesion.RollbackTransaction();
                ExceptionUtil.HandleException(ex, false);
                return false;
            }
        }

        public bool ToSelectByCod(UnitOfWork sesion,string cod)
        {
            // Reload forces fresh rows, and both sides are uppercased, so "a1" matches a stored
            // "A1".
            var clientesx = new XPCollection<CajaXpo>(sesion);
            clientesx.Reload();
            var cajax = from caja in clientesx
                      where caja.CodCaja.ToUpper().Equals(cod.ToUpper()) && !caja.IsEliminada
                      select caja;
            return cajax.Any();
        }

        public bool ExistePrimerCajaEnSuc(UnitOfWork session,long idSuc)
        {
            try
            {
                var cajas = new XPCollection<CajaXpo>(session);
                cajas.Reload();
                // Any exception, such as one raised by a row with a null CodCaja, makes this
                // return false, which reads the same as no first caja existing.
                return cajas.ToList().Find(x => x.CodCaja.Equals("1") && x.Sucursal!=null && x.Sucursal.IdSucursal == idSuc && !x.IsEliminada) != null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool GeneraPrimerCaja(UnitOfWork session, long idSuc)
        {
            try
            {
                // The new caja starts with Status 1, the value OcupaCaja sets and
                // ToSelectAllActivasFromSucursal lists; an unknown idSuc makes GetObjectByKey give
                // a null Sucursal.
                var caja = new CajaXpo(session);
                caja.CodCaja = "1";
                caja.Sucursal = session.GetObjectByKey<SucursalXpo>(idSuc);
                caja.Desc = "Primera caja para la sucursal con id=" + idSuc;
                caja.Status = 1;
                caja.IsEliminada = false;
                caja.Save();
                session.CommitChanges();
                return true;
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
                return false;
            }
        }

        public CajaXpo ToSelectByCodSuc(UnitOfWork sesion, string cod,long idSuc)
        {
            try
            {
                var cajas = new XPCollection<CajaXpo>(sesion);
                cajas.Reload();
                // Only cod is uppercased, so a stored code matches only when it is already
                // uppercase.
                var cajax = from caja in cajas
                            where caja.CodCaja.Equals(cod.ToUpper()) && caja.Sucursal!=null && caja.Sucursal.IdSucursal==idSuc && !caja.IsEliminada
                            && !caja.IsEliminada
                          select caja;
                return cajax.FirstOrDefault();
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
                return null;
            }
            
        }

        public List<CajaXpo> ToSelectAllActivasFromSucursal(UnitOfWork sesion,long idSuc)
        {
            try
            {
                var cajas = new XPCollection<CajaXpo>(sesion);
                cajas.Reload();
                var cajax = from caja in cajas
                            where caja.Status==1 && caja.Sucursal != null && caja.Sucursal.IdSucursal == idSuc
                            && !caja.IsEliminada
                            select caja;
                return cajax.ToList();
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
                return null;
            }
        }

        public List<CajaXpo> ToSelectAllFromSucursal(UnitOfWork sesion, long idSuc)
        {
            try
            {
                var cajas = new XPCollection<CajaXpo>(sesion);
                cajas.Reload();
                var cajax = from caja in cajas
                            where caja.Sucursal != null && caja.Sucursal.IdSucursal == idSuc
                            && !caja.IsEliminada
                            select caja;
                return cajax.ToList();
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
                return null;
            }
        }

        public bool OcupaCaja(ExplicitUnitOfWork sesion, CajaXpo caja, UsuarioXpo usu)
        {
            try
            {
                // Reloading first reads the current Status from the database, so a caja whose
                // Status is not 0 is refused with false.
                caja.Reload();
                if(caja.Status!=0)return false;
                caja.Status = 1;
                caja.Usuario = usu;
                sesion.CommitChanges();
                return true;
            }
            catch (Exception ex)
            {
                sesion.RollbackTransaction();
                ExceptionUtil.HandleException(ex, false);
                return false;
            }

        }

        public bool LiberaCaja(UnitOfWork sesion, CajaXpo caja)
        {
            try
            {
                // Fetching by IdCaja into sesion makes this session track the change even if caja
                // was loaded elsewhere; a missing row counts as already released.
                CajaXpo caj = sesion.GetObjectByKey<CajaXpo>(caja.IdCaja);
                if (caj == null)return true;
                caj.Status = 0;
                caj.Usuario = null;
                sesion.CommitChanges();
                return true;
            }
            catch (Exception ex)
            {
                sesion.RollbackTransaction();
                ExceptionUtil.HandleException(ex, false);
                return false;
            }

        }

        public CajaXpo GetCajaLogeado(UnitOfWork sesion,long usuario)
        {
            var cajax = new XPCollection<CajaXpo>(sesion);
            cajax.Reload();
            var caja = (from caj in cajax
                where caj.Usuario != null && caj.Usuario.IdPersona==usuario
                select caj).FirstOrDefault();
            // Reload refreshes the found caja's fields before returning it; null means the user
            // holds no caja.
            if (caja!=null)caja.Reload();
            return caja;
        }

    }
}
