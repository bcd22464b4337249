/*
 * Handles branches (SucursalXpo) through XPO sessions, and in two static readers through a direct
 * MySQL connection built from EmpresaSingleton's connection string builder. Most reads load the
 * SucursalXpo collection, reload it and keep only rows whose IsEliminado is false.
 * ToSaveSucursalFromPlus imports one branch keyed by IdSucursalPlus. When a live branch with that
 * key already exists, it returns true and changes nothing. Otherwise it resolves or creates the
 * location chain, builds the address and the optional certificate and private-key streams, and
 * stores everything through ToSaveXpo, which commits the whole session.
 */
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using MySQLCODE;
using pymeClientPerformance.utilsStandalone;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace entities.dao.empresarial
{
    public class SucursalManagementXpo
    {
        public SucursalManagementXpo(UnitOfWork session)
        {
            // nueva marks a session opened here, so that only that session is disposed before the
            // constructor returns.
            bool nueva = session == null || !session.IsConnected;
            if (nueva)
                session = Config.ConectarNuevo(eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.Configuracion);
            if (session.Connection != null)
            {
                // The connection is closed and reopened even when it was already open, which
                // resets it for the caller's session.
                session.Connection.Close();
                session.Connection.Open();
            }
            if (nueva)
                session.Dispose();
        }
        public SucursalXpo ToSelecOptimizadoXpo(long idSucursal, UnitOfWork session)
        {
            XPCollection<SucursalXpo> entities;
            IEnumerable<SucursalXpo> consulta;
            SucursalXpo entity;
            try
            {
                // The filter is applied in the query expression and again in memory. The result is
                // null both when the id is not found and after a reported error.
                entities = new XPCollection<SucursalXpo>(session, session.Query<SucursalXpo>().TransformExpression(suc => !suc.IsEliminado && suc.IdSucursal == idSucursal));
                entities.Reload();
                consulta = entities.Where(suc => !suc.IsEliminado && suc.IdSucursal == idSucursal);
                entity = consulta.FirstOrDefault();
            }
            catch (Exception e)
            {
                ExceptionUtil.HandleException(e, false);
                entity = null;
            }
            return entity;
        }
        public bool ToSaveXpo(SucursalXpo suc, UnitOfWork session)
        {
            try
            {
                // Save plus CommitChanges writes this branch and everything else pending in the
                // session. Failures are reported and give false.
                suc.Save();
                session.CommitChanges();
                return true;
            }
            catch (Exception e)
            {
                ExceptionUtil.HandleException(e, false);
                return false;
            }
        }
        public List<SucursalXpo> ToSelectAllOptimizadoXpo(UnitOfWork session)
        {
            // Loads every branch and filters out eliminated ones in memory. Exceptions propagate
            // because there is no handler.
            XPCollection<SucursalXpo> entities = new XPCollection<SucursalXpo>(session);
            entities.Reload();
            IEnumerable<SucursalXpo> consulta = entities.Where(suc => !suc.IsEliminado);
            return consulta.ToList();
        }
        public bool ExistePrimeraSuc(UnitOfWork session)
        {
            try
            {
                // Raw SQL with LIMIT 1 looks for any branch row, eliminated ones included. A null
                // result set and any exception both give false.
                var res = session.ExecuteQuery(@"SELECT IdSucursal FROM sucursal LIMIT 1");
                if (res.ResultSet == null) return false;
                // If ResultSet is an empty array, indexing [0] throws and the catch also returns
                // false.
                if (res.ResultSet[0] == null) return false;
                return (res.ResultSet[0].Rows.Length > 0);
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
                return false;
            }
        }
        public List<SucursalXpo> ToSelectAllXpo(UnitOfWork session)
        {
            XPCollection<SucursalXpo> entities = new XPCollection<SucursalXpo>(session);
            entities.Reload();
            // This gives the same result as ToSelectAllOptimizadoXpo: all non-eliminated branches,
            // filtered in memory.
            var consulta = entities.Where(suc => !suc.IsEliminado);
            return consulta.ToList();
        }
        public SucursalXpo GetPrimeraSucursal(UnitOfWork session)
        {
            XPCollection<SucursalXpo> entities = new XPCollection<SucursalXpo>(session);
            entities.Reload();
            // Returns the first non-eliminated branch in the collection's load order, or null when
            // there is none.
            return entities.Where(suc => !suc.IsEliminado).FirstOrDefault();
        }
        /// <summary>
        /// Bypasses XPO and fills a DataTable with IdSucursal and Nombre for live branches. With no
        /// connection or on an error, the table comes back empty or partly filled, and finally
        /// releases the connection even after the early return.
        /// </summary>
        public static DataTable GetSucursales()
        {
            MySQLUtil mysql = new MySQLUtil();
            DataTable dt = new DataTable();
            try
            {
                mysql.ConectaMySqlFromCSB(eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.GetMySqlConnectionStringBuilder);
                if (mysql.Conexion == null) return dt;
                string consulta = "SELECT `IdSucursal`,`Nombre` FROM `Sucursal` WHERE `Sucursal`.`IsEliminado`=FALSE";
                MySql.Data.MySqlClient.MySqlDataAdapter da = new MySql.Data.MySqlClient.MySqlDataAdapter(consulta, mysql.Conexion);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                mysql.Libera();
            }
            return dt;
        }
        public static List<eEmpresaPyME.utils.Auxiliares.SucursalAux> ToSelectAllNoXpo()
        {
            MySQLUtil conectar = new MySQLUtil();
            List<eEmpresaPyME.utils.Auxiliares.SucursalAux> lista = new List<eEmpresaPyME.utils.Auxiliares.SucursalAux>();
            MySql.Data.MySqlClient.MySqlDataReader reader;
            try
            {
                conectar.ConectaMySqlFromCSB(eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.GetMySqlConnectionStringBuilder);
                if (conectar.Conexion == null) return lista;
                string consulta = "SELECT `IdSucursal`,`Nombre` FROM `Sucursal` WHERE `Sucursal`.`IsEliminado`=FALSE";
                MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(consulta, conectar.Conexion);
                reader = cmd.ExecuteReader();
                if (reader != null)
                {
                    while (reader.Read())
                    {
                        // A null id becomes 0 and a null name becomes an empty string, so every
                        // row yields an item.
                        lista.Add(new eEmpresaPyME.utils.Auxiliares.SucursalAux
                        {
                            IdSucursal = reader.IsDBNull(0) ? 0 : reader.GetInt64(0),
                            Nombre = reader.IsDBNull(1) ? "" : reader.GetString(1)
                        });
                    }
                    reader.Close();
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                conectar.Libera();
            }
            return lista;
        }
        /// <summary>
        /// Eliminated branches do not count. A branch that was deleted with the same IdSucursalPlus
        /// does not block a new import.
        /// </summary>
        public bool ExisteIdSucursalPlus(UnitOfWork sesion, long idSucursalPlus)
        {
            var listaEntidades = new XPCollection<SucursalXpo>(sesion, sesion.Query<SucursalXpo>()
                .TransformExpression(cl => !cl.IsEliminado && cl.IdSucursalPlus == idSucursalPlus));
            listaEntidades.Reload();
            return listaEntidades.FirstOrDefault() != null;
        }
        /// <summary>
        /// The IdSucursal parameter is the id from the source system, and it is stored as
        /// IdSucursalPlus on the new branch.
        /// </summary>
        public static bool ToSaveSucursalFromPlus(long IdSucursal, string Nombre,
            string Descripcion, bool IsEliminado, bool IsDireccionActiva, string PasswordFactura,
            string NumeroCetificado, string LeyendaPiePag, string Referencia, string Colonia,string CodigoPostal,string Calle,
            string NumeroExterior, string NumeroInterior,
            string Estado,string Ciudad,string Localidad,byte[] CertificadoBytes, byte[] LlavePrivadaBytes,
            DevExpress.Xpo.UnitOfWork sesion)
        {
            bool res = false;
            // A replacement session is connected when none is usable. It is used for the whole
            // import and is not disposed here.
            if (sesion == null || !sesion.IsConnected)
                sesion = eEmpresaPyME.utils.Config.ConectarNuevo(eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.Configuracion);
            SucursalManagementXpo administrador = new SucursalManagementXpo(sesion);
            // An existing live branch with this IdSucursalPlus ends the call with true, so
            // repeating an import adds no duplicate.
            if (administrador.ExisteIdSucursalPlus(sesion, IdSucursal))
                return true;
            else
            {
                entities.dao.essentials.PaisManagementXpo paisForMethod = new entities.dao.essentials.PaisManagementXpo(sesion);
                entities.dao.essentials.EstadoManagementXpo estadoForMethod = new entities.dao.essentials.EstadoManagementXpo(sesion);
                entities.dao.essentials.CiudadManagementXpo ciudadForMethod = new entities.dao.essentials.CiudadManagementXpo(sesion);
                entities.dao.essentials.LocalidadManagementXpo localidadForMethod = new entities.dao.essentials.LocalidadManagementXpo(sesion);
                // The country with id 1 anchors the location chain. When it is missing, every
                // location reference on the address stays null.
                var pais = paisForMethod.ToSelectXpo(1, sesion);
                NominaKernel.entities.orm.Estado estadoObj = null;
                NominaKernel.entities.orm.Ciudad ciudadObj = null;
                NominaKernel.entities.orm.Localidad localidadObj = null;
                if (pais != null)
                {
                    // Estado is looked up without an emptiness check, unlike Ciudad and Localidad.
                    // An empty name goes to the lookup, and on a miss a new Estado is created with
                    // an empty Nombre.
                    estadoObj = estadoForMethod.ToSelectByNameXpo(Estado, pais.IdPais, sesion);
                    if (estadoObj == null)
                    {
                        estadoObj = new NominaKernel.entities.orm.Estado(sesion);
                        estadoObj.IsEliminado = false;
                        estadoObj.Nombre = Estado;
                        estadoObj.Pais = pais;
                    }
                    if (!string.IsNullOrEmpty(Ciudad))
                    {
                        // Ciudad is searched under the Estado just resolved or created, and
                        // Localidad only inside this branch, mirroring the company import.
                        ciudadObj = ciudadForMethod.ToSelectByNameXpo(Ciudad, estadoObj.IdEstado, sesion);
                        if (ciudadObj == null)
                        {
                            ciudadObj = new NominaKernel.entities.orm.Ciudad(sesion);
                            ciudadObj.IsEliminado = false;
                            ciudadObj.Nombre = Ciudad;
                            ciudadObj.Estado = estadoObj;
                        }
                        if (!string.IsNullOrEmpty(Localidad))
                        {
                            localidadObj = localidadForMethod.ToSelectByName(Localidad, ciudadObj.IdCiudad, sesion);
                            if (localidadObj == null)
                            {
                                localidadObj = new NominaKernel.entities.orm.Localidad(sesion);
                                localidadObj.IsEliminado = false;
                                localidadObj.Nombre = Localidad;
                                localidadObj.Ciudad = ciudadObj;
                            }
                        }
                    }
                }
                // Certificate and key streams are created only when their byte arrays are
                // non-null. They are marked as kept in the database with Path "Migrado_Plus", and
                // Length equals the byte count.
                SucursalXpo sucursal = new SucursalXpo(sesion)
                {
                    Nombre = Nombre,
                    Descripcion = Descripcion,
                    IsEliminado = IsEliminado,
                    IsDireccionActiva = IsDireccionActiva,
                    PasswordFactura = PasswordFactura,
                    NumeroCetificado = NumeroCetificado,
                    LeyendaPiePag = LeyendaPiePag,
                    Referencia = Referencia,
                    Direccion = new DireccionXpo(sesion)
                    {
                        Colonia = Colonia,
                        CodigoPostal = CodigoPostal,
                        Calle = Calle,
                        NumeroExterior = NumeroExterior,
                        NumeroInterior = NumeroInterior,
                        Pais = pais,
                        Estado = estadoObj,
                        Ciudad = ciudadObj,
                        Localidad = localidadObj,
                    },
                    CertificadoDigital = CertificadoBytes == null ? null : new StreamXpo(sesion)
                     {
                         IsEliminado = false,
                         Nombre = "CertificadoDigital_plus",
                         ContentBytes = CertificadoBytes,
                         ContentType = "cer/Certificado",
                         Length = CertificadoBytes.Length,
                         LocateFileSystem = false,
                         Path = "Migrado_Plus",
                     },
                    LlavePrivada = LlavePrivadaBytes == null ? null : new StreamXpo(sesion)
                    {
                        IsEliminado = false,
                        Nombre = "LlavePrivada_plus",
                        ContentBytes = LlavePrivadaBytes,
                        ContentType = "key/LlavePrivada",
                        Length = LlavePrivadaBytes.Length,
                        LocateFileSystem = false,
                        Path = "Migrado_Plus",
                    },
                    IdSucursalPlus = IdSucursal
                };
                // The commit inside ToSaveXpo writes the branch together with the new address,
                // streams and location objects. A failed commit returns false.
                res = administrador.ToSaveXpo(sucursal, sesion);
                return res;
            }
        }
    }
}
