/*
 * Cancels, lists, and links or unlinks CFDI records for ConcentradoCompraXpo objects, all through
 * the single UnitOfWork kept in _session. The constructor makes sure that session is connected and
 * its connection is open before any method runs. The three write methods change objects in the
 * session and then commit once. On an exception, each of them rolls back, drops pending changes,
 * hands the error to ExceptionUtilKernel and returns false.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Compras;
using DevExpress.Xpo;
using eEmpresaPyME.entities;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.dao.especial;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.utils;
using pymeClient.entities.orm.empresarial.facturacion;
using pymeClientPerformance.utilsStandalone;

#endregion

namespace Torrivia.eEmpresaPyMEKernel.entities.dao.empresarial
{
    public class ConcentradoCompraManagement
    {
        #region Constructors and Destructors

        public ConcentradoCompraManagement(UnitOfWork session)
        {
            // A null or disconnected session is replaced by a new one from Config.ConectarNuevo,
            // so callers may pass null.
            _session = session;
            //Solo utilizarlo si se va a utilizar la clase fuera del dialogo que ya tiene uso de conexión
            if (_session == null || !_session.IsConnected)
                _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            // Opens the underlying ADO connection when the session has one that is not yet open.
            if (_session.Connection != null && !_session.Connection.State.Equals(System.Data.ConnectionState.Open))
                _session.Connection.Open();
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Returns true only when the record was newly cancelled and committed. It returns false if
        /// the record was already cancelled or if any step threw.
        /// </summary>
        public bool Cancelar(long idConcentradoCompra, long idUsuarioAutorizo)
        {
            var res = false;
            try
            {
                // Uses the database server's date rather than the local clock, so FechaCancelacion
                // matches server time.
                var fechaSistema = MysqlFun.GetFechaFromMySql(_session);
                var lConcentradoCompra =
                    _session.FindObject<ConcentradoCompraXpo>(
                        _session.Query<ConcentradoCompraXpo>()
                        .TransformExpression(x => x.IdConcentradoCompra == idConcentradoCompra));
                // Refreshes from the database so that the IsCancelado check sees the current
                // stored state.
                lConcentradoCompra.ReloadF();
                // Returning here leaves the session untouched, so an already cancelled record is
                // never cancelled twice.
                if (lConcentradoCompra.IsCancelado) return false;
                lConcentradoCompra.IsCancelado = true;
                // The user who cancels is the logged-in user, while the authorizing user comes
                // from idUsuarioAutorizo.
                lConcentradoCompra.UsuarioCancelo =
                    _session.FindObject<UsuarioXpo>(
                        _session.Query<UsuarioXpo>()
                        .TransformExpression(x => x.IdPersona == EmpresaSingleton.UsuarioXpoLogueado.IdPersona));
                lConcentradoCompra.UsuarioAutorizoCancelacion =
                    _session.FindObject<UsuarioXpo>(_session.Query<UsuarioXpo>().TransformExpression(x => x.IdPersona == idUsuarioAutorizo));
                // The loops empty both collections by always removing index 0, so a cancelled
                // record keeps no compras or CFDI links.
                lConcentradoCompra.FechaCancelacion = fechaSistema;
                while (lConcentradoCompra.Compras.Count > 0) lConcentradoCompra.Compras.Remove(lConcentradoCompra.Compras[0]);
                while (lConcentradoCompra.Cfdis.Count > 0) lConcentradoCompra.Cfdis.Remove(lConcentradoCompra.Cfdis[0]);
                // One commit stores the cancel flag, users, date and removed links together.
                _session.CommitChanges();
                res = true;
            }
            catch (Exception ex)
            {
                _session.RollbackTransaction();
                _session.DropChanges();
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            return res;
        }

        /// <summary>
        /// Filters by FechaRegistro within an inclusive range. It drops FechaEliminado records,
        /// applies branch and user filters only when their id is above zero, and returns the newest
        /// first.
        /// </summary>
        public List<ConcentradoCompraXpo> SelectAllByFechaSucursalUSuario(DateTime fechaInicial, DateTime fechaFinal, long idSucursal, long idUsuario)
        {
            // Truncates the start to the minute, for example 10:15:42 becomes 10:15:00.
            fechaInicial = new DateTime(fechaInicial.Year, fechaInicial.Month, fechaInicial.Day, fechaInicial.Hour, fechaInicial.Minute, 0);
            // A final time of exactly 00:00 widens to 23:59:59 the same day, so a date-only end
            // covers the whole day. Any other time extends to second 59, for example 18:30:12
            // becomes 18:30:59.
            if (fechaFinal.Hour == 0 && fechaFinal.Minute == 0) fechaFinal = new DateTime(fechaFinal.Year, fechaFinal.Month, fechaFinal.Day, 23, 59, 59);
            else fechaFinal = new DateTime(fechaFinal.Year, fechaFinal.Month, fechaFinal.Day, fechaFinal.Hour, fechaFinal.Minute, 59);
            var xpCollection =
                new XPCollection<ConcentradoCompraXpo>(_session,
                    _session.Query<ConcentradoCompraXpo>()
                        .TransformExpression(x => !x.IsEliminado && x.FechaRegistro >= fechaInicial && x.FechaRegistro <= fechaFinal)
                    );
            // Appends the branch condition to the base criteria as text joined with AND.
            if (idSucursal > 0) xpCollection.CriteriaString = xpCollection.CriteriaString + " AND " + _session.Query<ConcentradoCompraXpo>().TransformExpression(x => x.Sucursal != null && x.Sucursal.IdSucursal == idSucursal).ToString();
            if (idUsuario > 0) xpCollection.CriteriaString = xpCollection.CriteriaString + " AND " + _session.Query<ConcentradoCompraXpo>().TransformExpression(x => x.UsuarioRegistro != null && x.UsuarioRegistro.IdPersona == idUsuario).ToString();
            // Sorting runs in memory over the loaded collection.
            return xpCollection.OrderByDescending(x => x.FechaRegistro).ToList();
        }

        /// <summary>
        /// Links each CFDI in listaCfdi to the concentrate and returns true after one commit. An
        /// empty list commits nothing and still returns true.
        /// </summary>
        public bool RelacionarCfdi(ConcentradoCompraXpo concentradoCompra, List<CFD> listaCfdi)
        {
            var res = false;
            try
            {
                // Every link created in this call shares the same server date.
                var fechaSistema = MysqlFun.GetFechaFromMySql(_session);
                foreach (var cfdi in listaCfdi)
                {
                    // Skips a CFDI that is already linked to this concentrate.
                    if (concentradoCompra.Cfdis.FirstOrDefault(x => x.CfdiRefId == cfdi.IdCfdi) != null) continue;
                    {
                        // Looks for a link with the same CfdiRefId in any concentrate. Reload
                        // forces a fresh database read, so a CFDI is never attached to two
                        // concentrates.
                        var lConcentradoCompraCfdi = new XPCollection<ConcentradoCompraCfdiXpo>(_session,
                            _session.Query<ConcentradoCompraCfdiXpo>()
                                .TransformExpression(x => x.CfdiRefId == cfdi.IdCfdi && x.ConcentradoCompra != null));
                        lConcentradoCompraCfdi.Reload();
                        if (lConcentradoCompraCfdi.FirstOrDefault() != null) continue;
                        concentradoCompra.Cfdis.Add(new ConcentradoCompraCfdiXpo(_session)
                        {
                            CfdiRefId = cfdi.IdCfdi,
                            FechaRegistro = fechaSistema,
                            Folio = cfdi.Folio,
                            Serie = cfdi.Serie,
                            UsuarioRegistro =
                                _session.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona),
                            Uuid = cfdi.Uuid,
                            RfcEmisor = cfdi.EmisorRFC,
                            NombreEmisor = cfdi.EmisorRazonSocial,
                            Subtotal = cfdi.Subtotal,
                            Total = cfdi.Total,
                            FechaExpedicion = cfdi.FechaExpedicion
                        });
                    }
                }
                _session.CommitChanges();
                res = true;
            }
            catch (Exception ex)
            {
                _session.RollbackTransaction();
                _session.DropChanges();
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            return res;
        }

        /// <summary>
        /// Returns false without changes when the link has no parent concentrate.
        /// </summary>
        public bool QuitarCfdi(ConcentradoCompraCfdiXpo concentradoCompraCfdi)
        {
            var res = false;
            try
            {
                if (concentradoCompraCfdi.ConcentradoCompra != null)
                {
                    // Fetches the parent by key in this session and reloads it, so the removal
                    // applies to current data.
                    var concentradoCompra =
                        _session.GetObjectByKey<ConcentradoCompraXpo>(concentradoCompraCfdi.ConcentradoCompra.IdConcentradoCompra);
                    concentradoCompra.ReloadF();
                    concentradoCompra.Cfdis.Remove(
                        concentradoCompra.Cfdis.FirstOrDefault(
                            x => x.IdConcentradoCompraCfdi == concentradoCompraCfdi.IdConcentradoCompraCfdi));
                    concentradoCompra.Save();
                    _session.CommitChanges();
                    res = true;
                }
            }
            catch (Exception ex)
            {
                _session.RollbackTransaction();
                _session.DropChanges();
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            return res;
        }

        #endregion

        #region Fields

        /// <summary>
        /// Shared session; each CommitChanges or RollbackTransaction affects everything pending in
        /// it.
        /// </summary>
        private UnitOfWork _session;

        #endregion
    }
}
