/*
 * Loads, checks, lists and repairs contingency control records through an XPO unit of work held
 * for the instance's lifetime. Reads go through XPCollection queries that are reloaded to force a
 * fresh database fetch. VerificaContingenciaLocales finds unsynchronized records for the logged
 * user and active branch and shows them in a dialog. RepararContingencia works on a server
 * session: it applies a local record's inventory movements there and then marks the record
 * synchronized through SetContigenciaSincronizada, which commits on this instance's session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.contingencia;
using DevExpress.Xpo;
using eEmpresaPyME.entities.orm.empresarial;
using pymeClientPerformance.utilsStandalone;
using eEmpresaPyME.utils;

namespace Torrivia.eEmpresaPyMEKernel.entities.daoLite
{
    public class ControlContingenciaManagement
    {
        /// <summary>
        /// Session used by every query and commit here; VerificaContingenciaLocales may replace it
        /// with a new connection.
        /// </summary>
        private UnitOfWork _session;

        /// <summary>
        /// With a null session, a new connection is built from the singleton configuration.
        /// </summary>
        public ControlContingenciaManagement(UnitOfWork session)
        {
            if (session == null)
                session = ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);
            // Opens the underlying connection when the session reports it is not connected, or
            // when its connection exists but is not open.
            if (((session == null) || !session.IsConnected) || ((session.Connection != null) && (session.Connection.State != System.Data.ConnectionState.Open)))
            {
                session.Connection.Open();
            }
            _session = session;
        }

        /// <summary>
        /// Returns the first record with the given uuid, or null, after reloading both the
        /// collection and the object so its fields reflect the database and not cached state.
        /// </summary>
        public ControlContingencia ToSelect(Guid uuid)
        {
            var colection = new XPCollection<ControlContingencia>(_session,
                                                      _session.Query<ControlContingencia>().
                                                          TransformExpression(x => x.UuidControlContigencia == uuid));
            colection.Reload();
            var retorno = colection.FirstOrDefault();
            if (retorno != null)
                retorno.Reload();

            return retorno;
        }

        /// <summary>
        /// Returns false when no user is logged in or no branch is active. Otherwise it returns
        /// whether any unsynchronized record exists for the module, user and branch. If an
        /// exception occurs, the handler runs and the value reached so far is returned.
        /// </summary>
        public bool VerificaContingenciaLocales(orm.TypeModulo modulo)
        {
            var retorno = false;

            try
            {
                if (EmpresaSingleton.UsuarioXpoLogueado == null || EmpresaSingleton.SucursalActiva == null)
                    return false;

                // Reconnects so the query below does not run on a missing or disconnected session.
                if (_session == null || !_session.IsConnected)
                    _session = ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);

                var porSincronizar = new XPCollection<ControlContingencia>(_session, _session.Query<ControlContingencia>().
                    TransformExpression(x => !x.IsSincronizado && x.TipoModulo == modulo 
                        && x.IdUsuarioRegistro == EmpresaSingleton.UsuarioXpoLogueado.IdPersona
                        && x.IdSucursalRegistro == EmpresaSingleton.SucursalActiva.IdSucursal));
                porSincronizar.Reload();

                retorno = porSincronizar.FirstOrDefault() != null;

                // The dialog is modal, and the result reflects only whether records existed, not
                // what the user did in the dialog.
                if (retorno)
                {
                    var f = new forms.offline.contingencia.FControlContigenciaLocal(porSincronizar.ToList());
                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            return retorno;
        }

        /// <summary>
        /// Marks a record synchronized. It sets the fields on a fresh copy loaded through this
        /// session, because only that copy is committed here, and it also sets them on the caller's
        /// object so its state matches. Returns false when no record with the uuid exists or when
        /// the commit fails.
        /// </summary>
        public bool SetContigenciaSincronizada(ControlContingencia contingencia, DateTime fecha, Int64 idUsuario, string loginUsuario)
        {
            var retorno = false;
            try
            {
                var contingencia2 = ToSelect(contingencia.UuidControlContigencia);
                if (contingencia2 != null)
                {
                    contingencia.IsSincronizado = contingencia2.IsSincronizado = true;
                    contingencia.LoginUsuarioSincronizo = contingencia2.LoginUsuarioSincronizo = loginUsuario;
                    contingencia.IdUsuarioSincronizo = contingencia2.IdUsuarioSincronizo = idUsuario;
                    contingencia.FechaSincronizacion = contingencia2.FechaSincronizacion = fecha;

                    // Persists only objects tracked by this session, that is contingencia2 unless
                    // the caller's object belongs to the same session.
                    _session.CommitChanges();

                    contingencia.IsSincronizado = true;
                    contingencia.LoginUsuarioSincronizo = loginUsuario;
                    contingencia.IdUsuarioSincronizo = idUsuario;
                    contingencia.FechaSincronizacion = fecha;
                    retorno = true;
                }
            }
            catch (Exception ex)
            {
                // Discards the pending changes so a failed commit leaves nothing staged for the
                // next CommitChanges on this shared session.
                _session.RollbackTransaction();
                _session.DropChanges();
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            return retorno;
        }

        /// <summary>
        /// Like ToSelect, but the returned object itself is not reloaded.
        /// </summary>
        public ControlContingencia ToSelectByIdControlContigenciaLocal(Guid uuidControlContingencia)
        {
            var colection = new XPCollection<ControlContingencia>(_session,
                _session.Query<ControlContingencia>().
                    TransformExpression(x => x.UuidControlContigencia == uuidControlContingencia));
            colection.Reload();
            return colection.FirstOrDefault();
        }

        /// <summary>
        /// Returns records whose FechaRegistro is within the range, newest first. The start's
        /// seconds are forced to 59, so 08:15:10 becomes 08:15:59. An end whose hour and minute are
        /// both zero, such as midnight, becomes 23:59:59 of that day, so a date-only end covers the
        /// whole day.
        /// </summary>
        public List<ControlContingencia> ToSelectAll(DateTime fechaInicial, DateTime fechaFinal)
        {
            fechaInicial = new DateTime(fechaInicial.Year, fechaInicial.Month, fechaInicial.Day, fechaInicial.Hour, fechaInicial.Minute, 59);
            if(fechaFinal.Minute == 0 && fechaFinal.Hour == 0)
                fechaFinal = new DateTime(fechaFinal.Year, fechaFinal.Month, fechaFinal.Day, 23, 59, 59);

            var colection = new XPCollection<ControlContingencia>(_session,
                                   _session.Query<ControlContingencia>().
                                       TransformExpression(x => x.FechaRegistro >= fechaInicial 
                                       && x.FechaRegistro <= fechaFinal));
            colection.Reload();
            return colection.OrderByDescending(x => x.FechaRegistro).ToList();
        }

        /// <summary>
        /// Este metodo repara una contingencia, no se necesita comprobar dentro si es vacia o no ya que tiene esas comprobaciones aqui
        /// </summary>
        /// <param name="usuario">Usuario que solicita la reparacion de la contigencia</param>
        /// <param name="contingenciasLocal">Contingencia</param>
        public bool RepararContingencia(UnitOfWork _sessionServidor, eEmpresaPyME.entities.XpoDB.UsuarioXpo usuario, ControlContingencia contingenciasLocal)
        {
            // Receives the server-side match looked up by uuid, if one exists.
            ControlContingencia contingencia = null;
            DateTime fecha = new DateTime();

            try
            {
                // Synchronization date comes from the server session, not the local clock.
                fecha = eEmpresaPyME.entities.dao.especial.MysqlFun.GetFechaFromMySql(_sessionServidor);

                // Types other than the two cases fall through and return false. In both cases, the
                // method returns true only when the record already existed on the server; a fresh
                // repair ends in the return false at the end, even when the stock change and the
                // marking succeed.
                switch (contingenciasLocal.TipoContingencia)
                {
                    case orm.TypeContingencia.SALIDA_INVENTARIOS:

                        var aux = new List< eEmpresaPyME.utils.Auxiliares.ProductovendidoAux >();
                        contingencia = new ControlContingenciaManagement(_sessionServidor).ToSelectByIdControlContigenciaLocal(contingenciasLocal.UuidControlContigencia);

                        //COMPRUEBA SI YA SE HABIA INSERTADO LA CONTINGENCIA, PARA EL CASO DE CAIDA DE RED O SERVIDOR DESCONECTADO
                        if (contingencia != null)
                        {
                            // The server copy supplies its sync date and registering user, so the
                            // local record matches what was stored when the earlier attempt
                            // reached the server.
                            SetContigenciaSincronizada(contingenciasLocal, contingencia.FechaSincronizacion, contingencia.IdUsuarioRegistro, contingencia.LoginUsuarioRegistro);
                            return true;
                        }

                        // Each inventory line becomes one quantity entry for the stock call,
                        // carrying item, branch and item type.
                        foreach (var item in contingenciasLocal.EntradaSalidaInventarios)
	                    {
                            aux.Add(new eEmpresaPyME.utils.Auxiliares.ProductovendidoAux()
                            {
                                TotalProductos = item.Cantidad,
                                IdProducto = item.IdItem,
                                IdSucursal = item.IdSucursal,
                                TipoItem = (int)item.TipoItem
                            });
	                    }
                        //SE LE DEBE PASSAR LA SUCURSAL DEL ALMACEN DEL MODULO DESDE EL QUE SE INSERTO LA CONTINGENCIA, YA QUE DE AHI EL CAJERO ES COMPATIBLE CON SUCURSAL DE LA BD
                        if (new eEmpresaPyME.entities.dao.empresarial.Bodega.AlmacenManagementXpo(_sessionServidor).SumarProductoFromAlmacen(aux, contingenciasLocal.IdSucursalAfectada,
                            _sessionServidor, contingenciaLocal: contingenciasLocal))
                            SetContigenciaSincronizada(contingenciasLocal, fecha, usuario.IdPersona, usuario.Login);
                        // For SALIDA_INVENTARIOS the quantities go to SumarProductoFromAlmacen,
                        // while the ENTRADA case below uses RestarProductoFromAlmacen. The record
                        // is marked synchronized only when that call returns true.
                        break;
                    case orm.TypeContingencia.ENTRADA_INVENTARIOS:
                        var aux2 = new List<eEmpresaPyME.utils.Auxiliares.ProductovendidoAux>();
                        // Same duplicate check as the SALIDA case, done before any stock is
                        // changed so a retried repair does not apply the movement twice.
                        contingencia = new ControlContingenciaManagement(_sessionServidor).ToSelectByIdControlContigenciaLocal(contingenciasLocal.UuidControlContigencia);

                        //COMPRUEBA SI YA SE HABIA INSERTADO LA CONTINGENCIA, PARA EL CASO DE CAIDA DE RED O SERVIDOR DESCONECTADO
                        if (contingencia != null)
                        {
                            SetContigenciaSincronizada(contingenciasLocal, contingencia.FechaSincronizacion, contingencia.IdUsuarioRegistro, contingencia.LoginUsuarioRegistro);
                            return true;
                        }

                        foreach (var item in contingenciasLocal.EntradaSalidaInventarios)
                        {
                            aux2.Add(new eEmpresaPyME.utils.Auxiliares.ProductovendidoAux()
                            {
                                TotalProductos = item.Cantidad,
                                IdProducto = item.IdItem,
                                IdSucursal = item.IdSucursal,
                                TipoItem = (int)item.TipoItem
                            });
                        }
                        //SE LE DEBE PASSAR LA SUCURSAL DEL ALMACEN DEL MODULO DESDE EL QUE SE INSERTO LA CONTINGENCIA, YA QUE DE AHI EL RETIRO ES COMPATIBLE CON SUCURSAL DE LA BD
                        if (new eEmpresaPyME.entities.dao.empresarial.Bodega.AlmacenManagementXpo(_sessionServidor).RestarProductoFromAlmacen(aux2, contingenciasLocal.IdSucursalAfectada, 
                            _sessionServidor, contingenciaLocal: contingenciasLocal))
                            SetContigenciaSincronizada(contingenciasLocal, fecha, usuario.IdPersona, usuario.Login);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors, including a failure to read the server date, are handled here and the
                // method returns false.
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            return false;
        }
    }

}
