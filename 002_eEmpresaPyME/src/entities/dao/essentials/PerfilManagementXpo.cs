/*
 * Manages PerfilXpo profiles and their permission lists through XPO. Unlike the sibling classes,
 * the constructor keeps a session in _session: either the one passed in, or a new one when that is
 * null or disconnected. ToSelect and ToSavePermisos work on the stored session, while the other
 * methods use the session given to each call. Raw SQL queries check for a profile named
 * Administrador(a) or for any profile with a given name.
 */
using pymeClientPerformance.utilsStandalone;
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Perfil;
using eEmpresaPyME.utils;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;

namespace entities.dao.essentials
{
    public class PerfilManagementXpo
    {
        #region Atributos

        /// <summary>
        /// Set once in the constructor and never disposed by this class; ToSelect and
        /// ToSavePermisos read and commit through it.
        /// </summary>
        private UnitOfWork _session;

        #endregion

        #region Constructor

        public PerfilManagementXpo(UnitOfWork session)
        {
            // A session created here is stored rather than disposed, so it stays open for the life
            // of this object.
            if (session == null || !session.IsConnected)
                session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

            if (session.Connection != null)
            {
                session.Connection.Close();
                session.Connection.Open();
            }

            this._session = session;
        }

        #endregion


        #region Methods

        /// <summary>
        /// Filters only by IdPerfil, so profiles marked IsDeleted are returned too; a found profile
        /// has ReloadF called on it before it is returned.
        /// </summary>
        public PerfilXpo ToSelect(long idPerfil)
        {
            XPCollection<PerfilXpo> bins = new XPCollection<PerfilXpo>(_session,
                new XPQuery<PerfilXpo>(_session).TransformExpression(
                    x => x.IdPerfil == idPerfil));
            bins.Reload();

            PerfilXpo perfil = bins.FirstOrDefault<PerfilXpo>();
            if (perfil != null)
                perfil.ReloadF();

            return perfil;
        }

        /// <summary>
        /// Both sides are lowercased, so the match ignores case; deleted profiles are not excluded.
        /// </summary>
        public PerfilXpo ToSelectXpoByNombre(string nombre, UnitOfWork session)
        {
            XPCollection<PerfilXpo> bins = new XPCollection<PerfilXpo>(session,
                new XPQuery<PerfilXpo>(session).TransformExpression(
                  per => per.Nombre.ToLower().Equals(nombre.ToLower())));
            bins.Reload();


            return bins.FirstOrDefault<PerfilXpo>();
        }

        public bool CompruebaPrimerPerfil(UnitOfWork session)
        {

            // True when at least one row in perfil is named exactly Administrador(a), whatever its
            // deleted state.
            DevExpress.Xpo.DB.SelectedData result = session.ExecuteQuery(
                "select nombre from perfil " +
                "where nombre='Administrador(a)'");
            DevExpress.Xpo.DB.SelectStatementResult r = result.ResultSet[0];

            return r.Rows.Length > 0;
        }

        /// <summary>
        /// Both the column and nombre are upper-cased, so the match ignores case, e.g.
        /// "ADMIN" and "Admin" both match a stored "Admin".
        /// </summary>
        public bool ExistePerfil(UnitOfWork session, string nombre)
        {
            DevExpress.Xpo.DB.SelectedData result = session.ExecuteQuery(
                "select nombre from perfil " +
                "where UPPER(nombre)=UPPER(@p0)",
                new QueryParameterCollection(new OperandValue(nombre)));
            DevExpress.Xpo.DB.SelectStatementResult r = result.ResultSet[0];

            return r.Rows.Length > 0;
        }

        public List<PerfilXpo> ToSelectAllXpo(UnitOfWork session)
        {
            XPCollection<PerfilXpo> lista = new XPCollection<PerfilXpo>(session);

            lista.Reload();

            // All profiles are loaded, and IsDeleted is filtered in memory.
            var listaPerfil = lista.Where(p => p.IsDeleted == false);

            return listaPerfil.ToList<PerfilXpo>();
        }

        public List<PerfilXpo> ToSelectAllXpoByNombre(string nombre, UnitOfWork session)
        {

            // A substring search that ignores case, e.g. nombre "adm" matches "Administrador(a)";
            // deleted profiles and profiles with a null or empty name are left out.
            XPCollection<PerfilXpo> lista = new XPCollection<PerfilXpo>(session,
                new XPQuery<PerfilXpo>(session).TransformExpression(
                   p => p.IsDeleted == false &&
                        !string.IsNullOrEmpty(p.Nombre) &&
                        p.Nombre.ToUpper().Contains(nombre.ToUpper())));
            lista.Reload();

            return lista.ToList<PerfilXpo>();

        }

        public bool ToSaveXpo(PerfilXpo per, UnitOfWork session)
        {

            try
            {

                // Commits every pending change in the session; failures are handled by
                // ExceptionUtil and give false.
                per.Save();
                session.CommitChanges();
                return true;
            }
            catch (System.Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
                return false;
            }

        }

       
        /// <summary>
        /// Guarda o elimina los permisos asignados a un perfil
        /// </summary>
        /// <param name="idPerfil"></param>
        /// <param name="lista"></param>
        /// <param name="agregar">True si es para agregar los permisos. False si es para eliminarlos.</param>
        /// <returns></returns>

        public bool ToSavePermisos(long idPerfil, List<PermisoXpo> lista, bool agregar)
        {
            bool save = false;

            try
            {
                // The profile is fetched by key from _session, not from a session argument.
                PerfilXpo perfilXpo = _session.GetObjectByKey<PerfilXpo>(idPerfil);
                perfilXpo.ReloadF();

                if (agregar)
                {
                    foreach (var permiso in lista)
                    {
                        // When adding, permissions whose IdPermiso is already on the profile are
                        // skipped, so none is added twice, e.g. adding ids 1 and 2 to a profile
                        // that holds 2 adds only 1.
                        if (perfilXpo.Permisos.Any(x => x.IdPermiso == permiso.IdPermiso))
                        {
                            //no hacemos nada
                        }
                        else
                        {
                            perfilXpo.Permisos.Add(permiso);
                        }
                    }
                }

                if (!agregar)
                {
                    foreach (var permiso in lista)
                    {
                        // When removing, only permissions whose IdPermiso is present are passed to
                        // Remove; the others are ignored.
                        if (!perfilXpo.Permisos.Any(x => x.IdPermiso == permiso.IdPermiso))
                        {
                            //no hacemos nada
                        }
                        else
                        {
                            perfilXpo.Permisos.Remove(permiso);
                        }
                    }
                }

                // A single commit serves both branches, so all additions or removals are saved
                // together; any exception goes to the kernel handler and leaves save false.
                _session.CommitChanges();
                save = true;
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }

            return save;
        }



        #endregion


    }//fin class
}
