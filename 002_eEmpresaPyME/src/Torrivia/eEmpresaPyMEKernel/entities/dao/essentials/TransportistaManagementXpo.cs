/*
 * Lists, creates, updates, reads and soft-deletes TransportistaXpo records that belong to a
 * ProveedorXpo, all through one UnitOfWork. Every select excludes records flagged IsEliminado, and
 * EliminarTransportista only sets that flag, so deleted carriers vanish from lists without being
 * removed. Write methods commit immediately and report exceptions through ExceptionUtilKernel.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Compras;
using DevExpress.Xpo;
using eEmpresaPyME.entities;
using eEmpresaPyME.entities.XpoDB;
using pymeClientPerformance.utilsStandalone;

#endregion

namespace Torrivia.eEmpresaPyMEKernel.entities.dao.essentials
{
    public class TransportistaManagementXpo
    {
        #region Constructors and Destructors

        public TransportistaManagementXpo(UnitOfWork session)
        {
            // A new session is created only when none is passed.
            _session = session;
            // Solo utilizarlo si se va a utilizar la clase fuera del dialogo que ya tiene uso de conexión
            if (_session == null)
                _session = eEmpresaPyME.utils.Config.ConectarNuevo(
                    eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.Configuracion);
            // Opens the connection if the session has one that is closed.
            if (_session.Connection != null && !_session.Connection.State.Equals(System.Data.ConnectionState.Open))
                _session.Connection.Open();
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        ///   Selecciona la lista de todos los transportistas de un proveeddor
        /// </summary>
        /// <param name="idProveedor"></param>
        /// <returns></returns>
        public List<TransportistaXpo> ToSelectAllByProveedor(long idProveedor)
        {
            // Matches only carriers with a non-null Proveedor whose IdPersona equals idProveedor.
            var lXpo =
                new XPCollection<TransportistaXpo>(_session,
                    _session.Query<TransportistaXpo>()
                        .TransformExpression(x => !x.IsEliminado && x.Proveedor != null && x.Proveedor.IdPersona == idProveedor));
            lXpo.Reload();
            
            // Sorts in memory by full name, then by Matricula for carriers sharing a name.
            return lXpo.OrderBy(x => x.NombreCompleto).ThenBy(x => x.Matricula).ToList();
        }

        public TransportistaXpo ToSave(string nombreCompleto, string matricula, long idProveedor)
        {
            TransportistaXpo transportista = null;
            try
            {
                // The same value fills both Nombre and NombreCompleto.
                transportista = new TransportistaXpo(_session)
                {
                   
                    Nombre = nombreCompleto,
                    NombreCompleto = nombreCompleto,
                    Matricula = matricula,
                    Proveedor = _session.GetObjectByKey<ProveedorXpo>(idProveedor)

                };
                _session.CommitChanges();
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            return transportista;
        }

        /// <summary>
        /// Updates a carrier already loaded in this session and returns true after commit, or false
        /// if anything threw.
        /// </summary>
        public bool ToUpdate(string nombreCompleto, string matricula, TransportistaXpo transportista)
        {
            var res = false;
            try
            {
                // Reloads first so the new values are applied over the current database state.
                transportista.ReloadF();
                transportista.Nombre = nombreCompleto;
                transportista.NombreCompleto = nombreCompleto;
                transportista.Matricula = matricula;
                _session.CommitChanges();
                res = true;
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            return res;
        }

        /// <summary>
        /// Returns null when the id does not exist or the carrier is soft-deleted.
        /// </summary>
        public TransportistaXpo ToSelect(long idTransportista)
        {
            var lXpo =
                new XPCollection<TransportistaXpo>(_session,
                    _session.Query<TransportistaXpo>()
                        .TransformExpression(x => !x.IsEliminado && x.IdPersona == idTransportista));
            lXpo.Reload();
            var t = lXpo.FirstOrDefault();
            // Refreshes the found object so the caller gets current field values.
            if (t != null) t.ReloadF();
            return lXpo.FirstOrDefault();
        }

        #endregion

        /// <summary>
        /// Soft delete: returns false when no carrier has that key, otherwise sets IsEliminado and
        /// commits.
        /// </summary>
        public bool EliminarTransportista(long idTransportista)
        {
            var res = false;
            try
            {
                var lTransportista = _session.GetObjectByKey<TransportistaXpo>(idTransportista);
                if (lTransportista != null)
                {
                    lTransportista.IsEliminado = true;
                    _session.CommitChanges();
                    res = true;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            return res;
        }

        #region Fields

        private UnitOfWork _session;

        #endregion
    }
}
