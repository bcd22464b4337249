/*
 * Reads, searches and saves client records, mostly through DevExpress XPO queries on a
 * caller-supplied UnitOfWork, with a few checks and listings run as raw SQL on MySQL. Each XPO
 * query builds an XPCollection from a LINQ filter that excludes soft-deleted rows (IsEliminado),
 * calls Reload to fetch from the database, and then picks or sorts the results in memory.
 * ToSaveClienteFromAux builds a full client from plain values. It resolves or creates the state,
 * city and locality, adds the phones, and saves through ToSaveXpo, which commits the session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using eEmpresaPyME.entities.XpoDB;
using DevExpress.Xpo;
using entities.dao.empresarial;
using DevExpress.Xpo.DB;
using entities.dao.essentials;
using NominaKernel.entities.orm;
using System.ComponentModel.Design;
using eEmpresaPyME.utils;
using System.Data;
using MySQLCODE;
using MySql.Data.MySqlClient;
using entities.dao;
using eEmpresaPyME.entities.dao.especial;
using static eEmpresaPyME.utils.Auxiliares;

namespace entities.dao.empresarial
{
    /// <summary>
    /// Holds no state of its own, so every instance method works only on the session passed to it.
    /// </summary>
    public class ClienteManagementXpo
    {
        public ClienteManagementXpo(UnitOfWork session)
        {
            // A missing or disconnected session is replaced by a fresh one that is disposed again
            // at the end. With a connected caller session, the only effect is that its connection
            // is opened if it was closed.
            bool nueva = session == null || !session.IsConnected;
            if (nueva)
                session = Config.ConectarNuevo(eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.Configuracion);
            if (session.Connection != null && session.Connection.State != ConnectionState.Open)
            {
                session.Connection.Open();
            }
            if (nueva)
                session.Dispose();

        }

        public ClienteXpo ToSelectByRfcXpo(String rfc, UnitOfWork session)
        {
            try
            {
                // Matches the RFC exactly and is case-sensitive at the LINQ level, unlike
                // ExisteClienteByRfc.
                var clienteXpo = new XPCollection<ClienteXpo>(session, session.Query<ClienteXpo>().Where(cli => !cli.IsEliminado && cli.RFC.Equals(rfc)));
                clienteXpo.Reload();
                return clienteXpo.FirstOrDefault();
            }
            catch (Exception exception)
            {
                // Any query failure is reported to the handler and ends as null, the same result
                // as "not found".
                ExceptionUtil.HandleException(exception);
                return null;
            }
        }

        public bool ExisteClienteByRfc(string rfc)
        {
            var existe = false;
            MySQLUtil mysql = null;
            try
            {
                mysql = new MySQLUtil();
                // Uses its own MySQL connection, not an XPO session, so the check runs outside any
                // pending unit of work.
                mysql.ConectaMySqlFromCSB(eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.GetMySqlConnectionStringBuilder);
                if (!mysql.IsConnected) throw new Exception("NO SE ESTABLECIO CONEXIÓN CON LA BASE DE DATOS.");
                // Upper-casing both the column and the parameter makes the match case-insensitive,
                // so "abc" finds "ABC". This query does not filter on IsEliminado, so soft-deleted
                // clients also count as existing.
                var cmd = new MySqlCommand("SELECT `RFC` FROM `Cliente` WHERE UPPER(`RFC`)=@rfc", mysql.Conexion);
                cmd.Parameters.AddWithValue("@rfc", rfc.ToUpper());
                var dr = cmd.ExecuteReader();
                if (dr != null) existe = dr.HasRows;
            }
            catch (Exception exception)
            {
                // A failed connection, a null rfc or a SQL error is handled here, and the method
                // then returns false.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(exception);
            }
            finally
            {
                if (mysql != null) mysql.Libera();
            }
            return existe;
        }

        public ClienteXpo ToSelectClientePublicoGeneralXpo(UnitOfWork session)
        {
            try
            {
                // Filters on one fixed RFC value and skips soft-deleted rows.
                var clienteXpo = new XPCollection<ClienteXpo>(session, session.Query<ClienteXpo>().Where(cli => !cli.IsEliminado && cli.RFC.Equals("XAXX010101000")));
                clienteXpo.Reload();
                clienteXpo.TopReturnedObjects = 1;
                // When several clients share that RFC, the in-memory descending sort returns the
                // one with the largest IdPersona.
                return clienteXpo.OrderByDescending(cli => cli.IdPersona).FirstOrDefault();
            }
            catch (Exception exception)
            {
                ExceptionUtil.HandleException(exception);
                return null;
            }
        }

        public ClienteXpo ToSelectByRfcXpoExcluyente(String rfc, long id, UnitOfWork session)
        {
            try
            {
                // Finds another live client with the same RFC while ignoring the record with the
                // given id. For example, rfc "ABC" and id 5 can return client 7 but never client
                // 5.
                var clienteXpo = new XPCollection<ClienteXpo>(session, session.Query<ClienteXpo>().Where(cli => !cli.IsEliminado && cli.RFC.Equals(rfc) && cli.IdPersona != id));
                clienteXpo.Reload();
                return clienteXpo.FirstOrDefault();
            }
            catch (Exception exception)
            {
                ExceptionUtil.HandleException(exception);
                return null;
            }
        }

        public ClienteXpo ToSelectXpo(long key, UnitOfWork session)
        {
            // Has no try/catch, so database errors reach the caller. A missing or soft-deleted id
            // gives null.
            var collection = new XPCollection<ClienteXpo>(session, session.Query<ClienteXpo>().Where(p => !p.IsEliminado && (p.IdPersona == key)));
            collection.Reload();
            return collection.FirstOrDefault();
        }

        public List<ClienteXpo> ToSelectAllXpo(UnitOfWork session)
        {
            var s = new XPCollection<ClienteXpo>(session, session.Query<ClienteXpo>().Where(cli => !cli.IsEliminado));
            s.Reload();
            // Sorting happens in memory after the load: first by NombreCompleto, then by RFC for
            // clients that share a name.
            return s.OrderBy(cli => cli.NombreCompleto).ThenBy(cli => cli.RFC).ToList();
        }

        public bool ToSaveXpo(ClienteXpo clienteXpo, UnitOfWork session)
        {
            try
            {
                // CommitChanges on a UnitOfWork persists every pending change in that session, not
                // only this client. Objects created earlier in the same session, such as the new
                // Estado, Ciudad, Localidad, address and phones, are written together here.
                clienteXpo.Save();
                session.CommitChanges();

                return true;
            }
            catch (Exception exception)
            {
                // Returns false instead of throwing, so callers must check the result to know
                // whether anything was stored.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(exception);
                return false;
            }
        }

        public bool TieneFacturasXpo(long id, UnitOfWork session)
        {
            // Limit 1 stops the scan at the first voucher whose Cliente column equals id, because
            // only existence matters.
            var reader = session.ExecuteQuery("select IdComprobante from comprobante where Cliente=" + id + " Limit 1");

            // True when the first result set holds at least one row.
            return reader.ResultSet[0].Rows.Length > 0 ? true : false;
        }

        public List<ClienteXpo> ToSelectAllByNameAndRfcXpo(String cadena, UnitOfWork session)
        {
            // The outer parentheses make the soft-delete filter apply to all three alternatives.
            // Each field is null-checked before the case-insensitive substring test, so "ab"
            // matches a name "Abarrotes", an RFC "XAB…" or a clave "AB1".
            var clientes = new XPCollection<ClienteXpo>(session, session.Query<ClienteXpo>().Where(cl => !cl.IsEliminado
                && (cl.NombreCompleto != null && cl.NombreCompleto.ToUpper().Contains(cadena.ToUpper())
                || cl.RFC != null && cl.RFC.ToUpper().Contains(cadena.ToUpper()) || cl.Clave != null && cl.Clave.ToUpper().Contains(cadena.ToUpper()))));
            clientes.Reload();
            return clientes.OrderBy(cli => cli.NombreCompleto).ThenBy(cli => cli.RFC).ToList();
        }

        public List<ClienteXpo> ToSelectAllByRfcXpo(string rfc, UnitOfWork session)
        {
            // Case-insensitive substring match on RFC only. Unlike the name search, there is no
            // null guard on RFC.
            var clientes = new XPCollection<ClienteXpo>(session, session.Query<ClienteXpo>().Where(cl => !cl.IsEliminado
                && cl.RFC.ToUpper().Contains(rfc.ToUpper())));
            clientes.Reload();
            return clientes.OrderBy(cli => cli.NombreCompleto).ThenBy(cli => cli.RFC).ToList();
        }

        public List<ClienteXpo> ToSelectAllClienteConDeudaXpo(UnitOfWork session)
        {
            // The criteria string keeps only live clients with a positive current debt (DeudaAct).
            var somCriteriaOperator =
                DevExpress.Data.Filtering.CriteriaOperator.Parse(
                    "DeudaAct>0 AND Not IsEliminado");
            var clientes = new XPCollection<ClienteXpo>(session, somCriteriaOperator);
            clientes.Reload();
            // Most recent last purchase (FechaUltComp) comes first.
            return clientes.OrderByDescending(x => x.FechaUltComp).ToList();

        }        
        
        /// <summary>
        /// Metodo para conocer si el cliente que le pasan en el parametro idClientePlus ya existe
        /// </summary>
        /// <param name="idClientePlus">Id del cliente de la aplicaciòn brameDor-Emppresa</param>
        /// <returns>True si existe, False si no existe</returns>
        public static Boolean ExisteClientePlus(UnitOfWork sesion, long idClientePlus)
        {
            // Soft-deleted clients do not count, so a deleted client with the same IdClientePlus
            // lets a new one be created.
            var clientes = new XPCollection<ClienteXpo>(sesion, sesion.Query<ClienteXpo>().Where(cl => !cl.IsEliminado
                                                                                                        && cl.IdClientePlus == idClientePlus));
            clientes.Reload();
            return clientes.FirstOrDefault() != null;
        }       
        
        /// <summary>
        /// Metodo que guarda a un cliente en la instancia de mysql
        /// </summary>
        /// <param name="id">Id del cliente en la aplicacion de estancias</param>
        /// <param name="rfc">Rfc del cliente</param>
        /// <param name="curp">Curp del cliente</param>
        /// <param name="razonSocial">Nombre del cliente</param>
        /// <param name="correoElectronico">Correo del cliente</param>
        /// <param name="calle">Calle domicilio del cliente</param>
        /// <param name="colonia">colonia domicilio del cliente</param>
        /// <param name="numeroExterior">Numero exterior domicilio del cliente</param>
        /// <param name="numeroInterior">Numero Interior domicilio del cliente</param>
        /// <param name="codigoPostal">Codigo Postal domicilio del cliente</param>
        /// <param name="estado">estado domicilio del cliente</param>
        /// <param name="ciudad">ciudad domicilio del cliente</param>
        /// <param name="localidad">localidad domicilio del cliente</param>
        /// <param name="telefono">telefono del cliente</param>
        /// <param name="codigo">codigo del cliente</param>
        /// <returns>true si el cliente ya existe o se guardo, false en caso de error al guardar</returns>
        public static Boolean ToSaveClienteFromAux(long id, string rfc, string curp, string razonSocial, string correoElectronico, string calle,
                                                   string colonia, string numeroExterior, string numeroInterior, string codigoPostal, string estado, string ciudad, string localidad,
                                                    string telefono, string codigo, UnitOfWork sesion)
        {
            // Opens a new session when the caller has none or it is disconnected. The connection
            // is closed at the end either way.
            if (sesion == null || !sesion.IsConnected)
                sesion = Config.ConectarNuevo(eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.Configuracion);
            // Makes the import idempotent: a second call with the same external id returns true
            // without writing anything.
            if (ExisteClientePlus(sesion, id)) return true;
            var paisManagement = new PaisManagementXpo(sesion);
            var estadoManagement = new EstadoManagementXpo(sesion);
            var ciudadManagement = new CiudadManagementXpo(sesion);
            var locaalidadManagement = new LocalidadManagementXpo(sesion);
            Pais pais = paisManagement.ToSelectXpo(1, sesion); // mexico
            Estado esta = null;
            Ciudad ciu = null;
            Localidad loca = null;
            // If the country is not found, state, city and locality all stay null and the address
            // is saved with no location.
            if (pais != null)
            {
                var estado1 = estadoManagement.ToSelectByNameXpo(estado, pais.IdPais, sesion);
                // An unknown state name creates a new Estado in the session, even when the name is
                // empty. It is persisted only when the client is committed.
                if (estado1 == null)
                {
                    estado1 = new Estado(sesion) { IsEliminado = false, Nombre = estado, Pais = pais };
                }
                esta = estado1;
                // A city is resolved only under the chosen state, and a locality only under the
                // resolved city. An empty city therefore also skips the locality.
                if (!String.IsNullOrEmpty(ciudad))
                {
                    var ciudad1 = ciudadManagement.ToSelectByNameXpo(ciudad, esta.IdEstado, sesion);
                    if (ciudad1 == null)
                    {
                        ciudad1 = new Ciudad(sesion) { IsEliminado = false, Nombre = ciudad, Estado = esta };
                    }
                    ciu = ciudad1;
                    if (!String.IsNullOrEmpty(localidad))
                    {
                        var localidad1 = locaalidadManagement.ToSelectByName(localidad, ciu.IdCiudad, sesion);
                        if (localidad1 == null)
                        {
                            localidad1 = new Localidad(sesion) { IsEliminado = false, Nombre = localidad, Ciudad = ciu };
                        }
                        loca = localidad1;
                    }
                }
            }

            var acliente = new ClienteXpo(sesion)
                           {
                               Clave = codigo, IsEliminado = false, Cuenta = 0, Nombre = razonSocial,
                               Direccion = new DireccionXpo(sesion)
                                           {
                                               IsEliminado = false, CodigoPostal = codigoPostal, Colonia = colonia,
                                               NumeroExterior = numeroExterior, NumeroInterior= numeroInterior, Calle = calle, Estado = esta, Ciudad = ciu, Localidad = loca, Pais = pais
                                           },
                               NombreCompleto = razonSocial, FechaReg = MysqlFun.GetFechaFromMySql(sesion), DeudaAct = 0,
                               CorreoElectronico = correoElectronico, EstadoCivil = null, ApellidoMaterno = String.Empty, ApellidoPaterno = String.Empty,
                               LimiteCredito = 0, FechaNacimiento = new DateTime(), RFC = rfc, CURP = String.Empty, Sexo = 'M',IdClientePlus=id
                           };
            if (!String.IsNullOrEmpty(telefono))
            {
                // Several numbers can arrive separated by '/'. For example, "555/666//777" yields
                // three phones, because empty pieces are skipped.
                var telefonos = telefono.Split('/');
                foreach (var t1 in telefonos)
                {
                    if (String.IsNullOrEmpty(t1))
                    {
                        continue;
                    }
                    // Each phone is given the phone type looked up by the name "Casa". This lookup
                    // runs once per number.
                    var telefonoXpo = new TelefonoXpo(sesion)
                                      {
                                          Tipo =
                                              new TipoTelefonoManagementXpo(sesion).ToSelectXpo("Casa", sesion),
                                          IsEliminado = false,
                                          Numero = t1
                                      };
                    acliente.Telefonos.Add(telefonoXpo);
                }
            }
            // A new manager is built on the same session, which first ensures its connection is
            // open. ToSaveXpo then commits everything created above.
            var tocommit = new ClienteManagementXpo(sesion).ToSaveXpo(acliente, sesion);
            sesion.Connection.Close();
            // True only when the commit succeeded. Save errors are handled inside ToSaveXpo and
            // show up here as false.
            return tocommit;
        }

        public static List<ClienteAux> GetClientes()
        {
            List<ClienteAux> clientes = new List<ClienteAux>();
            MySQLUtil mysql = new MySQLUtil();
            try
            {
                mysql.ConectaMySqlFromCSB(eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.GetMySqlConnectionStringBuilder);
                if (!mysql.IsConnected) throw new Exception("Error al conectarse al origen de datos.");
                // Joins persona and cliente on IdPersona, so only persons that are clients are
                // listed. Soft-deleted persons are left out.
                var queryString = "SELECT p.`IdPersona`,p.`NombreCompleto`,c.`RFC` " 
                                  + "FROM persona AS p " 
                                  + "INNER JOIN cliente AS c " 
                                  + "ON p.`IdPersona` = c.`IdPersona` "
                                  + "WHERE p.`IsEliminado` = FALSE ";
                var cmd = new MySqlCommand(queryString, mysql.Conexion);
                var dr = cmd.ExecuteReader();
                if (dr != null && dr.HasRows)
                {
                    while (dr.Read())
                    {
                        // NULL columns become 0 for the id and an empty string for the name and
                        // RFC, so no field of ClienteAux is left null.
                        clientes.Add(new ClienteAux()
                                    {
                                        IdClienteAux = !dr.IsDBNull(0)?dr.GetInt64(0):0,
                                        RazonSocial = !dr.IsDBNull(1)?dr.GetString(1):"",
                                        Rfc = !dr.IsDBNull(2)?dr.GetString(2):""
                                    });
                    }
                    dr.Close();
                }
            }
            catch (Exception exception)
            {
                // Unlike the other methods, errors are passed on to the caller, including the
                // exception thrown when the connection fails.
                throw exception;
            }
            finally
            {
                // Runs on success and on error, so the MySQL connection is released either way.
                mysql.Libera();
            }
            return clientes;
        }
        
        
    }
}
