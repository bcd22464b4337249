/*
 * Saves, updates and reads the purchase-module configuration kept per user and branch in
 * ConfiguracionModCompra. All three methods use the UnitOfWork passed to the constructor. ToSave
 * and ToUpdate stamp IdSucursal and IdUsuario from the active branch and logged-in user, which are
 * the same keys ToSelect filters on. On an exception, the write methods drop changes, roll back,
 * report through ExceptionUtilKernel and return null or false.
 */
#region

using System;
using System.Linq;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB;
using DevExpress.Xpo;
using eEmpresaPyME.entities;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.dao.especial;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.utils;
using pymeClientPerformance.utilsStandalone;

#endregion

namespace Torrivia.eEmpresaPyMEKernel.entities.dao.empresarial
{
    public class ConfiguracionModCompraManagement
    {
        #region Constructors and Destructors

        public ConfiguracionModCompraManagement(UnitOfWork session)
        {
            _session = session;
            // Only opens the connection when a session with a closed connection is supplied; no
            // new session is created here.
            if (_session != null && _session.Connection != null && !_session.Connection.State.Equals(System.Data.ConnectionState.Open))
                _session.Connection.Open();
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Creates a new configuration and returns it after commit, or returns null after an
        /// exception.
        /// </summary>
        public ConfiguracionModCompra ToSave(long idProveedorDefault, long idSucursalDefaul, bool actualizaExistencias,
            bool aplicarMermaInventario, string serie)
        {
            try
            {
                // Server date from MySQL, used as FechaRegistro.
                var fechaSistema = MysqlFun.GetFechaFromMySql(_session);
                // IsEliminado starts false so that ToSelect can find the record.
                var configuracionCliente = new ConfiguracionModCompra(_session)
                {
                    IdProveedorDefault = idProveedorDefault,
                    IdSucursalDefault = idSucursalDefaul,
                    IdSucursal = EmpresaSingleton.SucursalActiva.IdSucursal,
                    IdUsuario = EmpresaSingleton.UsuarioXpoLogueado.IdPersona,
                    ActualizarExistencias = actualizaExistencias,
                    UsuarioRegistro = _session.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona),
                    FechaRegistro = fechaSistema,
                    AplicarMermaInventario = aplicarMermaInventario,
                    IsEliminado = false,
                    SerieDefault = serie
                };
                _session.CommitChanges();
                return configuracionCliente;
            }
            catch (Exception ex)
            {
                if (_session != null)
                {
                    _session.DropChanges();
                    _session.RollbackTransaction();
                }
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            return null;
        }

        /// <summary>
        /// Returns false when no configuration exists under idConfiguracionModCompra, and nothing
        /// is committed in that case.
        /// </summary>
        public bool ToUpdate(long idConfiguracionModCompra, long idProveedorDefault, long idSucursalDefaul, bool actualizaExistencias, bool aplicarMermaInventario, string serie)
        {
            var res = false;
            try
            {
                var fechaSistema = MysqlFun.GetFechaFromMySql(_session);
                var configuracionCliente = _session.GetObjectByKey<ConfiguracionModCompra>(idConfiguracionModCompra);
                if (configuracionCliente != null)
                {
                    configuracionCliente.IdProveedorDefault = idProveedorDefault;
                    configuracionCliente.IdSucursalDefault = idSucursalDefaul;
                    // Overwrites the owning branch and user with the current ones, so a later
                    // ToSelect finds the record under them.
                    configuracionCliente.IdSucursal = EmpresaSingleton.SucursalActiva.IdSucursal;
                    configuracionCliente.IdUsuario = EmpresaSingleton.UsuarioXpoLogueado.IdPersona;
                    configuracionCliente.ActualizarExistencias = actualizaExistencias;
                    // Records who modified it and when, leaving UsuarioRegistro and FechaRegistro
                    // as first saved.
                    configuracionCliente.UsuarioModifico = _session.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);
                    configuracionCliente.FechaModificacion = fechaSistema;
                    configuracionCliente.AplicarMermaInventario = aplicarMermaInventario;
                    configuracionCliente.SerieDefault = serie;
                    _session.CommitChanges();
                    res = true;
                }
            }
            catch (Exception ex)
            {
                if (_session != null)
                {
                    _session.DropChanges();
                    _session.RollbackTransaction();
                }
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            return res;
        }

        /// <summary>
        /// Returns null when no non-deleted configuration matches.
        /// </summary>
        public ConfiguracionModCompra ToSelect(long idSucursal, long idUsuario)
        {
            var xpCollection =
                new XPCollection<ConfiguracionModCompra>(_session,
                    _session.Query<ConfiguracionModCompra>()
                        .TransformExpression(e => !e.IsEliminado && e.IdUsuario == idUsuario && e.IdSucursal == idSucursal));
            // Reload forces a database read instead of relying on objects already cached.
            xpCollection.Reload();
            // No ordering is applied, so with several matches the first one loaded is returned.
            return xpCollection.FirstOrDefault();
        }

        #endregion

        #region Fields

        private UnitOfWork _session;

        #endregion
    }
}
