/*
 * Reads and writes user records (UsuarioXpo) through a caller-supplied XPO UnitOfWork, and has two
 * static helpers that query MySQL directly through MySQLUtil. Most XPO queries leave out
 * soft-deleted users by filtering on IsEliminado, and they reload the collection so results come
 * from the database. Saving builds a log entry that describes changes to branch, password and
 * profile, then runs the last-cash-cut step before committing the session. Deleting only sets
 * flags and keeps the row. Several methods catch errors, hand them to an exception handler and
 * return false, null or a default value instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.dao.empresarial;
using eEmpresaPyME.entities.dao.especial;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;
using MySql.Data.MySqlClient;
using MySQLCODE;

namespace eEmpresaPyME.entities.dao.essentials
{
    /// <summary>
    /// Instances hold no state. Every method works on the session passed in, so the caller owns
    /// that session and anything else pending in it when a method commits.
    /// </summary>
    public class UsuarioManagementXpo
    {
        /// <summary>
        /// Forces a reconnect by closing and reopening the connection. It uses the given session if
        /// that session is connected, otherwise a temporary one.
        /// </summary>
        public UsuarioManagementXpo(UnitOfWork session)
        {
            // The session is only a local parameter here, so any new session opened on this line
            // is not kept by the instance; it is disposed at the end of the constructor.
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

        public List<UsuarioXpo> ToSelectAllXpo(UnitOfWork session)
        {
            // Leaves out only deleted users; inactive (blocked) users are included.
            XPCollection<UsuarioXpo> usuarios = new XPCollection<UsuarioXpo>(session, session.Query<UsuarioXpo>().TransformExpression(usu => !usu.IsEliminado));
            usuarios.Reload();
            return usuarios.ToList();
        }

        public List<UsuarioXpo> ToSelectAllByNameXpo(string name, UnitOfWork session)
        {
            try
            {
                // Case-insensitive substring match on either the full name or the login. An empty
                // name matches every non-deleted user.
                XPCollection<UsuarioXpo> usuarios = new XPCollection<UsuarioXpo>(session, session.Query<UsuarioXpo>().TransformExpression(usu => (usu.NombreCompleto.ToUpper().Contains(name.ToUpper()) || usu.Login.ToUpper().Contains(name.ToUpper())) && !usu.IsEliminado));
                usuarios.Reload();
                return usuarios.ToList();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public bool ToSaveXpo(UsuarioXpo usu, UnitOfWork session)
        {
            try
            {
                bool CambioDeSucursal = false, CambioDePass = false, CambioDePerfil = false;
                //Registramos cambios en log
                {
                    // The previous state is read through a separate new session, so the comparison
                    // is against what is stored, not against the edited object. When no stored row
                    // is found, all three change flags stay false.
                    UsuarioXpo usuarioAnterior = Config.ConectarNuevo(EmpresaSingleton.Configuracion).GetObjectByKey<UsuarioXpo>(usu.IdPersona);
                    if (usuarioAnterior != null)
                    {
                        usuarioAnterior.ReloadF();
                        // The ?. operators guard only the user objects. A null Sucursal or Perfil
                        // on either side throws, which lands in the catch and returns false.
                        CambioDeSucursal = usuarioAnterior?.Sucursal.IdSucursal != usu?.Sucursal.IdSucursal;
                        CambioDePass = usuarioAnterior?.Password != usu?.Password;
                        CambioDePerfil = usuarioAnterior?.Perfil.IdPerfil != usu?.Perfil.IdPerfil;
                    }
                    // The log entry is created in the same session, so the commit below writes it
                    // together with the other changes. For example, an existing active user whose
                    // password changed gets the text "Se Modifico el usuario <login> | Se cambio
                    // el password | Usuario Activo | Usuario realizo <id> <login>".
                    LogEEmpresaPyMe logUsuario = new LogEEmpresaPyMe(session)
                    {
                        Descripcion = "Se " + (usu.IdPersona > 0 ? " Modifico " : " Registro ") + " el usuario " + usu.Login + (CambioDeSucursal ? " | Se cambio de sucursal de " + usuarioAnterior.Sucursal.Nombre + " a " + usu.Sucursal.Nombre : "") + (CambioDePass ? " | Se cambio el password" : "") + " | Usuario " + (usu.IsActivo ? "Activo" : "Bloqueado") + (CambioDePerfil ? " | Se cambio el perfil de " + usuarioAnterior.Perfil.Nombre + " a " + usu.Perfil.Nombre : "") + " | Usuario realizo " + EmpresaSingleton.UsuarioXpoLogueado.IdPersona + " " + EmpresaSingleton.UsuarioXpoLogueado.Login,
                        Fecha = MysqlFun.GetFechaFromMySql(session),
                        TipoLog = LogEEmpresaPyMe.TypeLog.INFO,
                        TipoModulo = LogEEmpresaPyMe.TypeModulo.USUARIOS,
                    };

                    // Runs with the same session before the commit, so whatever it changes in that
                    // session is committed in the same step.
                    new CorteCajaManagementXpo(session).ToSelectAndCreateUltimoCorte(session, usu.IdPersona, usu.Sucursal.IdSucursal);
                }
                // Commits everything pending in the session, not only this user and its log entry.
                session.CommitChanges();
                return true;
            }
            catch (Exception x)
            {
                ExceptionUtil.HandleException(x, false);
                return false;
            }
        }

        public UsuarioXpo ToSelectByLoginXpo(string login, UnitOfWork session)
        {
            // The argument is trimmed and upper-cased, but the stored login is only upper-cased.
            // If several users match, the first is returned.
            XPCollection<UsuarioXpo> coll = new XPCollection<UsuarioXpo>(session, session.Query<UsuarioXpo>().TransformExpression(u => u.Login.ToUpper().Equals(login.Trim().ToUpper()) && !u.IsEliminado));
            coll.Reload();
            var usu = coll.FirstOrDefault();
            usu?.ReloadF();
            return usu;
        }

        public UsuarioXpo ToSelectXpo(long id, UnitOfWork session)
        {
            try
            {
                // Unlike the login lookup, this also requires IsActivo, so a blocked user gives
                // null, just as a missing one does.
                XPCollection<UsuarioXpo> coll = new XPCollection<UsuarioXpo>(session, session.Query<UsuarioXpo>().TransformExpression(u => u.IdPersona == id && u.IsActivo && !u.IsEliminado));
                coll.Reload();
                var usu = coll.FirstOrDefault();
                usu?.ReloadF();
                return usu;
            }
            catch (Exception e)
            {
                ExceptionUtil.HandleException(e, false);
                return null;
            }
        }

        public bool EliminarUsuario(UsuarioXpo usuarioXpo, UnitOfWork session)
        {
            try
            {
                // Re-reads the object from the database first, so that unsaved edits to it are not
                // committed along with the two deletion flags.
                usuarioXpo.Reload();
                usuarioXpo.IsEliminado = true;
                usuarioXpo.IsActivo = false;
                session.CommitChanges();
                return true;
            }
            catch (Exception e)
            {
                ExceptionUtil.HandleException(e, false);
                return false;
            }
        }

        public List<UsuarioXpo> ToSelectAllBySucursalXpo(long idSuc, UnitOfWork session)
        {
            // Filters through the Sucursal reference and includes inactive users.
            XPCollection<UsuarioXpo> xpCollection = new XPCollection<UsuarioXpo>(session, session.Query<UsuarioXpo>().TransformExpression(usu => !usu.IsEliminado && usu.Sucursal.IdSucursal == idSuc));
            xpCollection.Reload();
            return xpCollection.ToList();
        }

        public bool HayUsuariosInSucursal(long idSuc, UnitOfWork session)
        {
            // The raw SQL does not filter on IsEliminado, so deleted users still count. LIMIT 1
            // returns at most one row.
            SelectedData selectedData = session.ExecuteQuery("select login from usuario where sucursal=" + idSuc + " limit 1");
            return selectedData.ResultSet[0].Rows.Length > 0;
        }

        public bool ExisteLoginXpo(string login, UnitOfWork session)
        {
            // Deleted users are not excluded and the argument is not trimmed, so the login of a
            // deleted user still counts as existing.
            CriteriaOperator c = CriteriaOperator.Parse("Upper(Login)=?", login.ToUpper());
            XPCollection<UsuarioXpo> xpcoll = new XPCollection<UsuarioXpo>(session, c);
            return xpcoll.Count > 0;
        }

        public bool GuardaLogin(RLoginXpo login, UnitOfWork session)
        {
            try
            {
                login.Save();
                session.CommitChanges();
                return true;
            }
            catch (Exception e)
            {
                ExceptionUtil.HandleException(e, false);
                return false;
            }
        }

        public DateTime GetFirstUserDate(UnitOfWork session)
        {
            try
            {
                // Ordered ascending, so this returns the first registration date. A null result
                // set gives the current local time. Any error, including an
                // empty table, gives DateTime.MinValue.
                SelectedData selectedData = session.ExecuteQuery("select FechaRegistro FROM usuario ORDER By FechaRegistro ASC LIMIT 1");
                var result = selectedData.ResultSet;
                if (result == null)
                    return DateTime.Now;
                return DateTime.Parse(result[0].Rows[0].Values[0].ToString());
            }
            catch (Exception e)
            {
                ExceptionUtil.HandleException(e, false);
                return new DateTime();
            }
        }

        public bool ExisteUsuarioAdmin(UnitOfWork sesion)
        {
            try
            {
                // A user counts if its profile name contains "ADMIN" in any case. Deleted records
                // are not filtered out.
                SelectedData selectedData = sesion.ExecuteQuery("SELECT per.nombre FROM usuario AS usu,perfil AS per WHERE usu.perfil = per.idperfil AND UPPER(per.nombre) LIKE '%ADMIN%'");
                var result = selectedData.ResultSet;
                return result != null && result[0].Rows.Length > 0;
            }
            catch (Exception e)
            {
                ExceptionUtil.HandleException(e, false);
                return false;
            }
        }

        /// <summary>
        /// Opens its own MySQL connection from the singleton's settings, independent of any XPO
        /// session. The finally block releases it on every path, including the early return.
        /// </summary>
        public static UsuarioAux GetUsuarioFromId(long id)
        {
            MySQLUtil mysql = new MySQLUtil();
            try
            {
                mysql.ConectaMySqlFromCSB(EmpresaSingleton.GetMySqlConnectionStringBuilder);
                if (mysql.Conexion == null) return null;
                // The inner joins mean a user whose profile or menu row is missing is not found.
                // Deleted persons are excluded.
                string qry = @"SELECT `persona`.`IdPersona`,`usuario`.`Login`,`menus`.`RepGlobales` FROM `persona` INNER JOIN `usuario` ON `usuario`.`IdPersona`=`persona`.`IdPersona` INNER JOIN `perfil` ON `perfil`.`IdPerfil` = `usuario`.`Perfil` INNER JOIN `menus` ON `menus`.`IdMenu` = `perfil`.`Menus` WHERE `persona`.`IdPersona` = " + id + " AND  `persona`.`IsEliminado`=FALSE";
                MySqlCommand cmd = new MySqlCommand(qry, mysql.Conexion);
                var reader = cmd.ExecuteReader();
                if (reader != null)
                {
                    reader.Read();
                    // Column 1 is Login and column 2 is RepGlobales from the menu linked to the
                    // user's profile. NULL values become an empty string and false.
                    UsuarioAux usuarioaux = new UsuarioAux
                    {
                        IdUsuario = id,
                        Login = !reader.IsDBNull(1) ? reader.GetString(1) : "",
                        RepGlobales = !reader.IsDBNull(2) ? reader.GetBoolean(2) : false,

                    };
                    return usuarioaux;
                }
            }
            catch (Exception e)
            {
                ExceptionUtil.HandleException(e, false);
            }
            finally
            {
                mysql.Libera();
            }
            return null;
        }

        /// <summary>
        /// Returns one row per non-deleted user with IdPersona and Nombre, formatted as "full name
        /// (login)", sorted by name and then login. A failed connection gives an empty table.
        /// Errors go to the kernel handler and do not propagate.
        /// </summary>
        public static DataTable GetUsuarios()
        {
            DataTable dt = new DataTable();
            MySQLUtil mysql = new MySQLUtil();
            try
            {
                mysql.ConectaMySqlFromCSB(EmpresaSingleton.GetMySqlConnectionStringBuilder);
                if (mysql.Conexion == null) return dt;
                string qry = "SELECT `persona`.`IdPersona`,CONCAT(`persona`.`NombreCompleto`,' (',`usuario`.`Login`,')') AS Nombre FROM `Usuario`" +
                    "INNER JOIN `Persona` ON `persona`.`IdPersona`=`usuario`.`IdPersona`" +
                    "WHERE `persona`.`IsEliminado`=FALSE ORDER BY `persona`.`NombreCompleto` ASC, `usuario`.`Login` ASC";
                MySqlDataAdapter adapter = new MySqlDataAdapter(qry, mysql.Conexion);
                adapter.Fill(dt);
            }
            catch (Exception exc)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(exc, true, true, false);
            }
            finally
            {
                mysql.Libera();
            }

            return dt;
        }
    }
}
