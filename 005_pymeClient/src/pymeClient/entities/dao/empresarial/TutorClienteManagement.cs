/*
 * Stores and reads tutor-student links, which are rows of the tutoralumno table in a MySQL
 * database. Each method opens its own connection from the connection string it is given, runs one
 * SQL statement and closes the connection in a finally block, so no connection or state is shared
 * between calls. The insert and the update run inside a transaction that is committed after the
 * statement and rolled back when an exception is caught. The two read methods join cliente,
 * Persona and tutoralumno, then map each result row into a TutorAlumno and flag which students are
 * linked to the requested tutor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using brateVex.utils;
using MySql.Data.MySqlClient;
using System.Data;
using pymeClientPerformance.utilsStandalone;
using pymeClient.entities.orm.empresarial;
using LandaNia;
using LandaNia.ComplementosConcepto.InstitucionesEducativas.v10;

namespace pymeClient.entities.dao.empresarial {
    /// <summary>
    /// The class has no fields, so one instance can serve any number of calls, and each call is
    /// independent of the others.
    /// </summary>
    public class TutorClienteManagement {

        /// <summary>
        /// Guarda el registro del tutor
        /// </summary>
        /// <param name="connectionString">Cadena de conexión</param>
        /// <param name="tAlumno">Objeto con los datos del registro tutor-alumno</param>
        /// <returns>Id asociado al registro</returns>
        public long ToSaveSQL(string connectionString, TutorAlumno tAlumno) {
            bool saveOK = false;
            long id = 0;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            // A configured port of 0 is treated as unset and replaced by 3306, the default MySQL
            // port.
            int portBD = global::entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD; if (portBD == 0) portBD = 3306;

            StringBuilder query = new StringBuilder();
            MySqlTransaction transaction = null;

            // The connection is opened before the try block, so a failure to open reaches the
            // caller directly instead of going through the catch below.
            conn = new MySqlConnection(connectionString);
            conn.Open();

            try {
                query.Clear();
                query.Append("insert into tutoralumno(IdTutor, IdAlumno, IsEliminado, FechaRegistro, FechaUpdate, UsuarioRegistro, UsuarioUpdate) values(" +
                    tAlumno.IdTutor + ", " + tAlumno.IdAlumno + "," + tAlumno.IsEliminado.ToString() + ", " + ConnectionUtil.GetDateInMysqlToString(tAlumno.FechaRegistro) + ", " +
                    ConnectionUtil.GetDateInMysqlToString(tAlumno.FechaUpdate) + ", " + tAlumno.UsuarioRegistro + ", " + tAlumno.UsuarioUpdate + "); SELECT LAST_INSERT_ID()");
                command = new MySqlCommand(query.ToString(), conn);

                // The commit comes only after the key has been read, so any exception before it
                // leaves the transaction open for the rollback in the catch block.
                transaction = conn.BeginTransaction();
                var res = command.ExecuteScalar();
                // The scalar is parsed through its text form. For example, a returned key of 42
                // becomes "42" and then id = 42; text that does not parse leaves id at 0.
                long.TryParse(res.ToString(), out id);
                transaction.Commit();
            } catch (Exception ex) {
                // The transaction is null when the exception came before BeginTransaction, and
                // then there is nothing to roll back.
                if (transaction != null)
                    transaction.Rollback();

                // If the handler returns, the method returns whatever id holds. That is 0 unless
                // the failure happened after the key was parsed, for example in Commit.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            } finally {
                if (conn != null)
                    conn.Close();
            }

            return id;
        }

        /// <summary>
        /// Actualiza el registro del tutor
        /// </summary>
        /// <param name="connectionString">Cadena de conexión</param>
        /// <param name="tAlumno">Objeto con los datos del registro tutor-alumno</param>
        /// <returns>Estatus de la operación</returns>
        public bool ToUpdateSQL(string connectionString, TutorAlumno tAlumno) {
            bool saveOK = false;

            MySqlConnection conn = null;

            StringBuilder query = new StringBuilder();
            MySqlTransaction transaction = null;

            // Unlike ToSaveSQL, the connection here is opened inside the try block, so open
            // failures go through the same handler as query failures.
            try {
                conn = new MySqlConnection(connectionString);
                conn.Open();

                MySqlCommand command = null;
                query.Clear();
                // Every column is overwritten, including FechaRegistro and UsuarioRegistro, so the
                // caller must pass the original values or they are replaced. Only the row key is
                // bound as a parameter, taken from IdTutoralumno.
                query.Append("UPDATE tutoralumno SET IdTutor = " + tAlumno.IdTutor + ", IdAlumno=" + tAlumno.IdAlumno + ", IsEliminado=" + tAlumno.IsEliminado.ToString() +
                    ", FechaRegistro =" + ConnectionUtil.GetDateInMysqlToString(tAlumno.FechaRegistro) + ", FechaUpdate=" + ConnectionUtil.GetDateInMysqlToString(tAlumno.FechaUpdate) +
                    ", UsuarioRegistro=" + tAlumno.UsuarioRegistro + ", UsuarioUpdate=" + tAlumno.UsuarioUpdate + " WHERE IdTutorAlumno = @idTutorAlumno;");

                command = new MySqlCommand(query.ToString(), conn);
                command.Parameters.AddWithValue("@idTutorAlumno", tAlumno.IdTutoralumno);

                transaction = conn.BeginTransaction();
                // The affected-row count is not checked, so an IdTutoralumno that matches no row
                // still ends in a commit and a true result.
                command.ExecuteNonQuery();
                transaction.Commit();

                // This is reached only after the commit succeeds. Any exception earlier leaves
                // saveOK false.
                saveOK = true;
            } catch (Exception ex) {
                if (transaction != null)
                    transaction.Rollback();

                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            } finally {
                if (conn != null)
                    conn.Close();
            }

            return saveOK;
        }

        /// <summary>
        /// Obtiene la lista de todos los alumnos
        /// </summary>
        /// <param name="connectionString">Cadena de conexión</param>
        /// <returns>Lista con los registros</returns>
        public List<TutorAlumno> GetAllAlumnos(string connectionString, long idT) {
            var list = new List<TutorAlumno>();
            var a = new TutorAlumno();
            MySqlCommand command = null;
            MySqlConnection conn = null;

            try {
                conn = new MySqlConnection(connectionString);
                // The query returns every non-deleted client of IdTipoCliente 1, left-joined to
                // live tutoralumno rows of any tutor, because idT is not used in the SQL. A
                // student with no link gives one row with NULL tutoralumno columns. A student
                // linked to several tutors gives one row per link, because DISTINCT only removes
                // rows that are identical. IFNULL substitutes placeholder text for a missing Rvoe,
                // CodigoCliente or RFC, and 0 for a missing NivelEducativo.
                var query = "SELECT DISTINCT cte.Persona, IFNULL(cte.Rvoe, 'Sin rvoe') AS Rvoe, IFNULL(cte.CodigoCliente,'Sin código') AS CodigoCliente, IFNULL(cte.NivelEducativo, 0) AS NivelEducativo, " +
                    "IFNULL(cte.RFC, 'Sin rfc') AS RFC, p.NombreCompleto, p.CURP, ta.FechaRegistro, ta.FechaUpdate, ta.IdAlumno, ta.IdTutor, ta.IdTutorAlumno, ta.IsEliminado AS IsEliminadoTA, ta.UsuarioRegistro, ta.UsuarioUpdate " +
                    "FROM cliente cte INNER JOIN Persona p ON cte.IdTipoCliente = 1 AND cte.Persona = p.IdPersona AND p.IsEliminado = 0 LEFT OUTER JOIN tutoralumno ta ON ta.IsEliminado = 0 AND p.IdPersona = ta.IdAlumno " +
                    "ORDER BY p.NombreCompleto";

                command = new MySqlCommand(query, conn);

                conn.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                da.Fill(ds);

                // An empty result skips the mapping, and an empty list is returned.
                if (ds.Tables != null && ds.Tables.Count > 0) {
                    if (ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0) {
                        long idPersona = 0; string rvoe = ""; string codigoCliente = ""; long idNivelEducativo = 0; string rfcAlumno = "";
                        string nombreAlumno = ""; string curp = ""; DateTime FechaRegistro; DateTime FechaUpdate; long IdAlumno = 0;
                        long idTutor = 0; long idTutorAlumno = 0; bool isEliminado = false; long UsuarioRegistro = 0; long UsuarioUpdate = 0;

                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++) {
                            // The locals are reset for each row. Otherwise the date fields, which
                            // are assigned only when present, and isEliminado, which is only ever
                            // set to true, would carry values over from the previous row.
                            idPersona = 0; rvoe = ""; codigoCliente = ""; idNivelEducativo = 0; rfcAlumno = ""; nombreAlumno = ""; curp = "";
                            FechaRegistro = new DateTime(); FechaUpdate = new DateTime(); IdAlumno = 0; idTutor = 0; idTutorAlumno = 0;
                            isEliminado = false; UsuarioRegistro = 0; UsuarioUpdate = 0;

                            // A SQL NULL arrives as DBNull.Value rather than null, so these checks
                            // pass. DBNull.ToString() is empty, and TryParse on "" yields 0. For
                            // example, an unlinked student's NULL IdTutorAlumno becomes 0.
                            if (ds.Tables[0].Rows[i]["Persona"] != null) long.TryParse(ds.Tables[0].Rows[i]["Persona"].ToString(), out idPersona);
                            if (ds.Tables[0].Rows[i]["Rvoe"] != null) rvoe = ds.Tables[0].Rows[i]["Rvoe"].ToString();
                            if (ds.Tables[0].Rows[i]["CodigoCliente"] != null) codigoCliente = ds.Tables[0].Rows[i]["CodigoCliente"].ToString();
                            if (ds.Tables[0].Rows[i]["NivelEducativo"] != null) long.TryParse(ds.Tables[0].Rows[i]["NivelEducativo"].ToString(), out idNivelEducativo);
                            if (ds.Tables[0].Rows[i]["RFC"] != null) rfcAlumno = ds.Tables[0].Rows[i]["RFC"].ToString();
                            if (ds.Tables[0].Rows[i]["NombreCompleto"] != null) nombreAlumno = ds.Tables[0].Rows[i]["NombreCompleto"].ToString();
                            if (ds.Tables[0].Rows[i]["CURP"] != null) curp = ds.Tables[0].Rows[i]["CURP"].ToString();
                            // The cast runs only when the text is non-empty, meaning the value is
                            // not DBNull. An unlinked row keeps the default DateTime value,
                            // DateTime.MinValue.
                            if (ds.Tables[0].Rows[i]["FechaRegistro"] != null && !string.IsNullOrEmpty(ds.Tables[0].Rows[i]["FechaRegistro"].ToString())) FechaRegistro = (DateTime)ds.Tables[0].Rows[i]["FechaRegistro"];
                            if (ds.Tables[0].Rows[i]["FechaUpdate"] != null && !string.IsNullOrEmpty(ds.Tables[0].Rows[i]["FechaUpdate"].ToString())) FechaUpdate = (DateTime)ds.Tables[0].Rows[i]["FechaUpdate"];
                            if (ds.Tables[0].Rows[i]["IdAlumno"] != null) long.TryParse(ds.Tables[0].Rows[i]["IdAlumno"].ToString(), out IdAlumno);
                            if (ds.Tables[0].Rows[i]["IdTutor"] != null) long.TryParse(ds.Tables[0].Rows[i]["IdTutor"].ToString(), out idTutor);
                            if (ds.Tables[0].Rows[i]["IdTutorAlumno"] != null) long.TryParse(ds.Tables[0].Rows[i]["IdTutorAlumno"].ToString(), out idTutorAlumno);
                            // The flag becomes true only for the text "1". Joined rows are already
                            // filtered to ta.IsEliminado = 0, and NULL gives "", so both cases
                            // stay false.
                            if (ds.Tables[0].Rows[i]["IsEliminadoTA"] != null && ds.Tables[0].Rows[i]["IsEliminadoTA"].ToString().Equals("1")) isEliminado = true;
                            if (ds.Tables[0].Rows[i]["UsuarioRegistro"] != null) long.TryParse(ds.Tables[0].Rows[i]["UsuarioRegistro"].ToString(), out UsuarioRegistro);
                            if (ds.Tables[0].Rows[i]["UsuarioUpdate"] != null) long.TryParse(ds.Tables[0].Rows[i]["UsuarioUpdate"].ToString(), out UsuarioUpdate);

                            a = new TutorAlumno();
                            a.Curp = curp;
                            a.FechaRegistro = FechaRegistro;
                            a.FechaUpdate = FechaUpdate;
                            a.IdAlumno = IdAlumno;
                            a.IdNivelEducativo = idNivelEducativo;
                            a.IdTutor = idTutor;
                            a.IdTutoralumno = idTutorAlumno;
                            a.IdPersona = idPersona;
                            
                            // A row counts as saved and associated only when it carries a live
                            // link that belongs to the requested tutor. For example, with idT = 5:
                            // a row with IdTutorAlumno 12 and IdTutor 5 gets true; a row linked to
                            // tutor 7 gets false; an unlinked row, where idTutorAlumno is 0, gets
                            // false.
                            if(idTutorAlumno > 0 && !isEliminado && idTutor == idT) {
                                a.IsGuardado = true;
                                a.IsAsociado = true;
                            } else {
                                a.IsGuardado = false;
                                a.IsAsociado = false;
                            }
                            a.IsEliminado = isEliminado;
                            // The numeric level is matched against the underlying values of
                            // instEducativasNivelEducativo. The matching name has its underscores
                            // turned into spaces and "tecnico" accented. When no enum value equals
                            // idNivelEducativo, such as a 0 from IFNULL that has no member,
                            // NNivelEducativo is left unassigned.
                            foreach (var nivel in Enum.GetValues(typeof(instEducativasNivelEducativo))) {
                                if ((int)(instEducativasNivelEducativo)nivel == idNivelEducativo) {
                                    a.NNivelEducativo = nivel.ToString().Replace("_", " ");
                                    a.NNivelEducativo = a.NNivelEducativo.Replace("tecnico", "técnico");
                                    break;
                                }
                            }
                            a.NombreAlumno = nombreAlumno;
                            a.RfcAlumno = rfcAlumno;
                            a.UsuarioRegistro = UsuarioRegistro;
                            a.UsuarioUpdate = UsuarioUpdate;
                            // The list keeps the query order, which is by NombreCompleto.
                            list.Add(a);
                        }
                    }
                }
            } catch (Exception ex) {
                // Fill completes before any mapping starts. An exception thrown during the loop,
                // such as a failed DateTime cast, therefore returns the rows added before it, if
                // the handler returns.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            } finally {
                if (conn != null)
                    conn.Close();
            }

            return list;
        }

        /// <summary>
        /// Obtiene la lista de los alumnos asociados a un tutor
        /// </summary>
        /// <param name="connectionString">Cadena de conexión</param>
        /// <returns>Lista con los registros</returns>
        public List<TutorAlumno> GetAllAlumnosByIdTutor(string connectionString, long idT) {
            var list = new List<TutorAlumno>();
            var a = new TutorAlumno();
            MySqlCommand command = null;
            MySqlConnection conn = null;

            try {
                conn = new MySqlConnection(connectionString);
                // This is the same select as GetAllAlumnos plus a filter on ta.IdTutor. Because
                // the filter is in WHERE, the NULL rows produced by the left join are discarded,
                // so only students with a live link to this tutor remain, with one row per
                // matching link.
                var query = "SELECT DISTINCT cte.Persona, IFNULL(cte.Rvoe, 'Sin rvoe') AS Rvoe, IFNULL(cte.CodigoCliente,'Sin código') AS CodigoCliente, IFNULL(cte.NivelEducativo, 0) AS NivelEducativo, " +
                    "IFNULL(cte.RFC, 'Sin rfc') AS RFC, p.NombreCompleto, p.CURP, ta.FechaRegistro, ta.FechaUpdate, ta.IdAlumno, ta.IdTutor, ta.IdTutorAlumno, ta.IsEliminado AS IsEliminadoTA, ta.UsuarioRegistro, ta.UsuarioUpdate " +
                    "FROM cliente cte INNER JOIN Persona p ON cte.IdTipoCliente = 1 AND cte.Persona = p.IdPersona AND p.IsEliminado = 0 LEFT OUTER JOIN tutoralumno ta ON ta.IsEliminado = 0 AND p.IdPersona = ta.IdAlumno " +
                    "WHERE ta.IdTutor = @idTutor ORDER BY p.NombreCompleto";

                command = new MySqlCommand(query, conn);
                // The tutor id is bound as a parameter rather than concatenated into the SQL text.
                command.Parameters.AddWithValue("@idTutor", idT);

                conn.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                // If no student is linked to idT, the table has no rows and the method returns an
                // empty list.
                da.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0) {
                    if (ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0) {
                        long idPersona = 0; string rvoe = ""; string codigoCliente = ""; long idNivelEducativo = 0; string rfcAlumno = "";
                        string nombreAlumno = ""; string curp = ""; DateTime FechaRegistro; DateTime FechaUpdate; long IdAlumno = 0;
                        long idTutor = 0; long idTutorAlumno = 0; bool isEliminado = false; long UsuarioRegistro = 0; long UsuarioUpdate = 0;

                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++) {
                            idPersona = 0; rvoe = ""; codigoCliente = ""; idNivelEducativo = 0; rfcAlumno = ""; nombreAlumno = ""; curp = "";
                            FechaRegistro = new DateTime(); FechaUpdate = new DateTime(); IdAlumno = 0; idTutor = 0; idTutorAlumno = 0;
                            isEliminado = false; UsuarioRegistro = 0; UsuarioUpdate = 0;

                            // The same DBNull handling applies as in GetAllAlumnos. A NULL
                            // converts to an empty string and then parses to 0, although the WHERE
                            // filter means the tutoralumno columns here come from a matched link.
                            if (ds.Tables[0].Rows[i]["Persona"] != null) long.TryParse(ds.Tables[0].Rows[i]["Persona"].ToString(), out idPersona);
                            if (ds.Tables[0].Rows[i]["Rvoe"] != null) rvoe = ds.Tables[0].Rows[i]["Rvoe"].ToString();
                            if (ds.Tables[0].Rows[i]["CodigoCliente"] != null) codigoCliente = ds.Tables[0].Rows[i]["CodigoCliente"].ToString();
                            if (ds.Tables[0].Rows[i]["NivelEducativo"] != null) long.TryParse(ds.Tables[0].Rows[i]["NivelEducativo"].ToString(), out idNivelEducativo);
                            if (ds.Tables[0].Rows[i]["RFC"] != null) rfcAlumno = ds.Tables[0].Rows[i]["RFC"].ToString();
                            if (ds.Tables[0].Rows[i]["NombreCompleto"] != null) nombreAlumno = ds.Tables[0].Rows[i]["NombreCompleto"].ToString();
                            if (ds.Tables[0].Rows[i]["CURP"] != null) curp = ds.Tables[0].Rows[i]["CURP"].ToString();
                            if (ds.Tables[0].Rows[i]["FechaRegistro"] != null && !string.IsNullOrEmpty(ds.Tables[0].Rows[i]["FechaRegistro"].ToString())) FechaRegistro = (DateTime)ds.Tables[0].Rows[i]["FechaRegistro"];
                            if (ds.Tables[0].Rows[i]["FechaUpdate"] != null && !string.IsNullOrEmpty(ds.Tables[0].Rows[i]["FechaUpdate"].ToString())) FechaUpdate = (DateTime)ds.Tables[0].Rows[i]["FechaUpdate"];
                            if (ds.Tables[0].Rows[i]["IdAlumno"] != null) long.TryParse(ds.Tables[0].Rows[i]["IdAlumno"].ToString(), out IdAlumno);
                            if (ds.Tables[0].Rows[i]["IdTutor"] != null) long.TryParse(ds.Tables[0].Rows[i]["IdTutor"].ToString(), out idTutor);
                            if (ds.Tables[0].Rows[i]["IdTutorAlumno"] != null) long.TryParse(ds.Tables[0].Rows[i]["IdTutorAlumno"].ToString(), out idTutorAlumno);
                            if (ds.Tables[0].Rows[i]["IsEliminadoTA"] != null && ds.Tables[0].Rows[i]["IsEliminadoTA"].ToString().Equals("1")) isEliminado = true;
                            if (ds.Tables[0].Rows[i]["UsuarioRegistro"] != null) long.TryParse(ds.Tables[0].Rows[i]["UsuarioRegistro"].ToString(), out UsuarioRegistro);
                            if (ds.Tables[0].Rows[i]["UsuarioUpdate"] != null) long.TryParse(ds.Tables[0].Rows[i]["UsuarioUpdate"].ToString(), out UsuarioUpdate);

                            a = new TutorAlumno();
                            a.Curp = curp;
                            a.FechaRegistro = FechaRegistro;
                            a.FechaUpdate = FechaUpdate;
                            a.IdAlumno = IdAlumno;
                            a.IdNivelEducativo = idNivelEducativo;
                            a.IdTutor = idTutor;
                            a.IdTutoralumno = idTutorAlumno;
                            a.IdPersona = idPersona;
                            // Both flags are set unconditionally, because the WHERE clause already
                            // guarantees that each row is linked to the requested tutor.
                            a.IsGuardado = true;
                            a.IsAsociado = true;
                            a.IsEliminado = isEliminado;
                            
                            // This maps the level name exactly as GetAllAlumnos does, leaving
                            // NNivelEducativo unassigned when no enum value matches.
                            foreach (var nivel in Enum.GetValues(typeof(instEducativasNivelEducativo))) {
                                if ((int)(instEducativasNivelEducativo)nivel == idNivelEducativo) {
                                    a.NNivelEducativo = nivel.ToString().Replace("_", " ");
                                    a.NNivelEducativo = a.NNivelEducativo.Replace("tecnico", "técnico");
                                    break;
                                }
                            }
                            a.NombreAlumno = nombreAlumno;
                            a.RfcAlumno = rfcAlumno;
                            a.UsuarioRegistro = UsuarioRegistro;
                            a.UsuarioUpdate = UsuarioUpdate;
                            list.Add(a);
                        }
                    }
                }
            } catch (Exception ex) {
                // An exception during mapping returns the rows collected so far, if the handler
                // returns, and a query failure returns an empty list.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            } finally {
                if (conn != null)
                    conn.Close();
            }

            // The list is ordered by student name, as the ORDER BY clause gives it.
            return list;
        }
    }
}
