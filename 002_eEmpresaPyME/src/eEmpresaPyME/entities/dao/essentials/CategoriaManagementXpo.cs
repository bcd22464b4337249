/*
 * Manages CategoriaXpo records on one UnitOfWork kept for the object's lifetime. It lists
 * categories, finds them by Codigo or Nombre ignoring case, creates, updates and soft-deletes
 * them, and checks whether any Item row still refers to one. Unlike the other classes here, the
 * constructor keeps the session, opening its connection only when it is not open, and does not
 * dispose a newly created one. Writes stamp dates from MysqlFun.GetFechaFromMySql and commit the
 * whole session; failures go to ExceptionUtilKernel.HandleKernelException and give false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.dao.especial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using pymeClientPerformance.utilsStandalone;


namespace eEmpresaPyME.entities.dao.essentials
{
    class CategoriaManagementXpo
    {
        /// <summary>
        /// Every method shares this session, so each commit also writes any other pending changes
        /// made in it.
        /// </summary>
        private UnitOfWork _session;
        public CategoriaManagementXpo(UnitOfWork session)
        {
            if (session == null || !session.IsConnected)
            {
                session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            }
            if (session.Connection != null)
            {
                if (session.Connection.State != ConnectionState.Open)
                { 
                    session.Connection.Open();
                }
            }
            this._session = session;
        }

        public List<CategoriaXpo> ToSelectAllXpo()
        {
            // Rows are excluded when either IsDeleted or IsEliminada is set; the lookups below
            // check only IsEliminada.
            var cats = new XPCollection<CategoriaXpo>(_session,_session.Query<CategoriaXpo>().TransformExpression(cat=>!cat.IsDeleted && !cat.IsEliminada));
            cats.Reload();
            return cats.ToList();
        }

        public CategoriaXpo ToSelectByCodigo(string codigo,long idCat)
        {
            var categorias = new XPCollection<CategoriaXpo>(_session, _session.Query<CategoriaXpo>().TransformExpression(cat => !cat.IsEliminada && cat.Codigo.ToUpper().Equals(codigo.ToUpper())));
            categorias.Reload();
            // A positive idCat adds an exclusion of that IdCategoria to the criteria; zero or a
            // negative value adds nothing.
            if(idCat>0)categorias.CriteriaString += " AND " + _session.Query<CategoriaXpo>().TransformExpression(cat => cat.IdCategoria!=idCat );
            return categorias.FirstOrDefault();
        }

        public CategoriaXpo ToSelectByNombre(string nombre)
        {
            var categorias = new XPCollection<CategoriaXpo>(_session, _session.Query<CategoriaXpo>().TransformExpression(cat => !cat.IsEliminada && cat.Nombre.ToUpper().Equals(nombre.ToUpper())));
            categorias.Reload();
            return categorias.FirstOrDefault();
        }

        public bool ToSaveXpo(string codigo, string nombre, UsuarioXpo usuario)
        {
            bool ret = false;
            try
            {
                // Creating the object in _session is enough for CommitChanges to insert it; no
                // separate Save call is made.
                var cat = new CategoriaXpo(_session);
                cat.Codigo = codigo;
                cat.Nombre = nombre;
                cat.UsuarioRegistro = usuario;
                cat.FechaRegistro = MysqlFun.GetFechaFromMySql(_session);
                _session.CommitChanges();
                ret = true;
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            return ret;
        }

        public bool ToUpdateXpo(long idCategoria, string codigo, string nombre, UsuarioXpo usuario, UsuarioXpo usuarioAutorizo)
        {
            bool ret=false;
            try
            {
                // An unknown idCategoria leaves ret false without raising any error.
                var catx = _session.GetObjectByKey<CategoriaXpo>(idCategoria);
                if(catx!=null)
                {
                    catx.Nombre = nombre;
                    catx.Codigo = codigo;
                    catx.FechaModificacion = MysqlFun.GetFechaFromMySql(_session);                        
                    catx.UsuarioModifico = usuario;
                    catx.UsuarioAutorizoMoficacion = usuarioAutorizo;
                    _session.CommitChanges();
                    ret = true;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            return ret;
        }

        public bool EliminarCategoria(CategoriaXpo categoria,UsuarioXpo usuario,UsuarioXpo usuarioAutorizo)
        {
            try
            {
                // Soft delete: the row stays in the table and IsEliminada hides it from the
                // lookups; usuarioAutorizo is recorded both as the modification authorizer and as
                // the deletion authorizer.
                categoria.IsEliminada = true;
                categoria.UsuarioModifico = usuario;
                categoria.UsuarioAutorizoMoficacion = usuarioAutorizo;
                categoria.UsuarioAutorizaEliminar = usuarioAutorizo;
                categoria.FechaModificacion = MysqlFun.GetFechaFromMySql(_session);
                _session.CommitChanges();
                return true;
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                return false;
            }
        }

        /// <summary>
        /// Evalua si una categoria esta siendo ocupada por algun producto o servicio
        /// </summary>
        /// <param name="idCat"></param>
        /// <returns></returns>
        public bool CategoriaEnUso(long idCat)
        {
            // idCat is a long, so the concatenated text holds only its digits; LIMIT 1 returns at
            // most one row, and any row found means the category is in use.
            SelectedData sd = _session.ExecuteQuery("select IdItem from Item where Categoria=" + idCat + " and iseliminado='FALSE' LIMIT 1");
            SelectStatementResult[] ss = sd.ResultSet;
            return ss[0].Rows.Length > 0;
        }
    }
}
