/*
 * Reads, saves and imports the company record (EmpresaXpo) through a DevExpress XPO UnitOfWork
 * that the caller passes in. The read methods load an XPCollection and call Reload so the data
 * comes fresh from the database, then filter or order the result in memory with LINQ. ToSaveXpo
 * saves one object and commits the whole unit of work. ToUpdateFromPlus copies the first row of an
 * imported DataTable onto the company instance held by EmpresaSingleton. Along the way it finds or
 * creates the Estado, Ciudad and Localidad chain under the country with id 1, then commits.
 * Failures go to ExceptionUtilKernel or ExceptionUtil and are then rethrown, turned into false, or
 * written to a log file.
 */
using DevExpress.Xpo;
using entities.dao.essentials;
using eEmpresaPyME.entities.orm;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using MySQLCODE;
using NominaKernel.entities.orm;
using pymeClientPerformance.utilsStandalone;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace entities.dao.empresarial
{
    public class EmpresaManagementXpo
    {
        /// <summary>
        /// When no session is given, or it is not connected, a new one is opened from the
        /// configuration, but it only lives in the parameter and is disposed before the constructor
        /// returns.
        /// </summary>
        public EmpresaManagementXpo(UnitOfWork session)
        {
            // nueva marks a session created here, so that only that session is disposed at the end
            // and a session owned by the caller stays usable.
            bool nueva = session == null || !session.IsConnected;
            if (nueva)
                session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            // The connection is opened only when it exists and is not already open, so a caller's
            // session leaves the constructor with an open connection.
            if (session.Connection != null && session.Connection.State != ConnectionState.Open)
            {
                session.Connection.Open();
            }
            if (nueva)
                session.Dispose();
        }
        public List<EmpresaXpo> ToSelectAllXpo(UnitOfWork session)
        {
            XPCollection<EmpresaXpo> listXpo;
            List<EmpresaXpo> list;

            try
            {
                // The !IsDeleted filter travels in the query expression, so deleted companies are
                // never loaded. Reload replaces objects cached in the session with current
                // database values.
                listXpo = new XPCollection<EmpresaXpo>(session, session.Query<EmpresaXpo>().TransformExpression(emp => !emp.IsDeleted));
                listXpo.Reload();
                list = listXpo.ToList();
            }
            catch (Exception e)
            {
                // The error is reported first and then rethrown, so callers still receive the
                // exception.
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
                throw e;
            }
            return list;
        }
        public EmpresaXpo ToSelectPrimera(UnitOfWork session)
        {
            XPCollection<EmpresaXpo> listXpo;
            EmpresaXpo entity;
            try
            {
                listXpo = new XPCollection<EmpresaXpo>(session);
                listXpo.Reload();
                // Every company is loaded, deleted ones included, and the one with the highest
                // IdEmpresa wins. For example ids 1, 4 and 2 yield 4. An empty table yields null.
                entity = listXpo.OrderByDescending(x => x.IdEmpresa).FirstOrDefault();
            }
            catch (Exception e)
            {
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
                throw e;
            }
            return entity;
        }
        public EmpresaXpo ToSelectXpo(long idEmpresa, UnitOfWork session)
        {
            XPCollection<EmpresaXpo> listXpo;
            IEnumerable<EmpresaXpo> listLinQ;
            EmpresaXpo entity;

            try
            {
                listXpo = new XPCollection<EmpresaXpo>(session);
                listXpo.Reload();
                // The whole table is loaded and then searched in memory for the id. Deleted
                // companies are not excluded, and a missing id gives null.
                listLinQ = listXpo.Where(empresa => empresa.IdEmpresa == idEmpresa);
                entity = listLinQ.FirstOrDefault();
            }
            catch (Exception e)
            {
                // Unlike the other readers, this rethrows without calling any error handler.
                throw e;
            }
            return entity;
        }
        public bool ToSaveXpo(EmpresaXpo emp, UnitOfWork session)
        {
            try
            {
                // Save registers the object with the unit of work, and CommitChanges writes it
                // together with any other pending change in the same session. Any failure is
                // reported and returns false instead of propagating.
                emp.Save();
                session.CommitChanges();
                return true;
            }
            catch (Exception e)
            {
                ExceptionUtil.HandleException(e, false);
                return false;
            }
        }
        public static bool ToUpdateFromPlus(DataTable dt, UnitOfWork sesion, string pathLog)
        {
            bool res = false;
            try
            {
                // A replacement session is connected only when none is usable. It is then used for
                // every lookup and the commit below, and it is not disposed here.
                if (sesion == null || !sesion.IsConnected)
                    sesion = Config.ConectarNuevo(EmpresaSingleton.Configuracion);                
                // Only the first row is read and any further rows are ignored. A null or empty
                // table skips every change but still reaches CommitChanges and returns true.
                if (dt != null && dt.Rows != null && dt.Rows.Count > 0)
                {
                    EmpresaXpo empresaOriginal = EmpresaSingleton.GetInstance(sesion);
                    // Without a company instance the method returns false before anything is
                    // changed or committed.
                    if (empresaOriginal == null)
                        return false;                    
                    // Columns are read by name. DBNull.ToString gives an empty string, so null
                    // columns become empty text, while a missing column throws ArgumentException
                    // and ends in the catch block.
                    empresaOriginal.RazonSocial = dt.Rows[0]["RazonSocial"].ToString();                    
                    empresaOriginal.InfoAdicional = dt.Rows[0]["InfoAdicional"].ToString();
                    empresaOriginal.CorreoElectronico = dt.Rows[0]["CorreoElectronico"].ToString();
                    empresaOriginal.STelefonos = dt.Rows[0]["STelefonos"].ToString();                    
                    // These fixed values overwrite whatever the record held, on every import.
                    empresaOriginal.TipoSoft = 3;
                    empresaOriginal.Sistema = "PyME";
                    empresaOriginal.TipoFacturacion = 3;
                    empresaOriginal.Curp = dt.Rows[0]["CURP"].ToString();

                    // The country with id 1 anchors the location lookup. When it is absent, Pais,
                    // Estado, Ciudad and Localidad on the address all end up null.
                    Pais paisMexico = new PaisManagementXpo(sesion).ToSelectXpo(1, sesion);
                    EstadoManagementXpo estado = new EstadoManagementXpo(sesion);
                    CiudadManagementXpo ciudad = new CiudadManagementXpo(sesion);
                    LocalidadManagementXpo localidad = new LocalidadManagementXpo(sesion);
                    Estado        estadoEmp     = null;
                    Ciudad        ciudadEmp     = null;
                    Localidad     localidadEmp  = null;
                    if (paisMexico != null)
                    {
                        // Each level is looked up by name under its parent's id. On a miss, a new
                        // object linked to that parent is created in the session and is stored by
                        // the final commit.
                        estadoEmp = estado.ToSelectByNameXpo(dt.Rows[0]["Estado"].ToString(), paisMexico.IdPais, sesion);
                        if (estadoEmp == null)
                        {
                            estadoEmp = new Estado(sesion);
                            estadoEmp.IsEliminado = false;
                            estadoEmp.Nombre      = dt.Rows[0]["Estado"].ToString();
                            estadoEmp.Pais        = paisMexico;
                        }
                        // Ciudad is resolved only for a non-empty column, and Localidad only
                        // inside that branch. An empty Ciudad therefore leaves both null even when
                        // Localidad has text.
                        if (!string.IsNullOrEmpty(dt.Rows[0]["Ciudad"].ToString()))
                        {
                            ciudadEmp = ciudad.ToSelectByNameXpo(dt.Rows[0]["Ciudad"].ToString(), estadoEmp.IdEstado, sesion);
                            if (ciudadEmp == null)
                            {                                
                                ciudadEmp = new Ciudad(sesion);
                                ciudadEmp.IsEliminado = false;
                                ciudadEmp.Nombre      = dt.Rows[0]["Ciudad"].ToString();
                                ciudadEmp.Estado      = estadoEmp;
                            }
                            if (!string.IsNullOrEmpty(dt.Rows[0]["Localidad"].ToString()))
                            {
                                localidadEmp  = localidad.ToSelectByName(dt.Rows[0]["Localidad"].ToString(), ciudadEmp.IdCiudad, sesion);
                                if (localidadEmp == null)
                                {
                                    localidadEmp             = new Localidad(sesion);
                                    localidadEmp.IsEliminado = false;
                                    localidadEmp.Nombre      = dt.Rows[0]["Localidad"].ToString();
                                    localidadEmp.Ciudad      = ciudadEmp;
                                }
                            }   
                        }
                    }
                    // An existing address object is reused and overwritten, and a new one is
                    // created only when the company has none.
                    if (empresaOriginal.Direccion == null)
                        empresaOriginal.Direccion = new DireccionXpo(sesion);
                    empresaOriginal.Direccion.Calle          = dt.Rows[0]["Calle"].ToString();
                    empresaOriginal.Direccion.Colonia        = dt.Rows[0]["Colonia"].ToString();
                    empresaOriginal.Direccion.NumeroInterior = dt.Rows[0]["NumeroInterior"].ToString();
                    empresaOriginal.Direccion.NumeroExterior = dt.Rows[0]["NumeroExterior"].ToString();
                    empresaOriginal.Direccion.CodigoPostal   = dt.Rows[0]["CodigoPostal"].ToString();
                    empresaOriginal.Direccion.Pais           = paisMexico;
                    empresaOriginal.Direccion.Estado         = estadoEmp;
                    empresaOriginal.Direccion.Ciudad         = ciudadEmp;
                    empresaOriginal.Direccion.Localidad      = localidadEmp;
                    // A StreamXpo is created only when none exists and the row carries bytes. The
                    // same IsNull test below guards the writes, so Imagen is never null when its
                    // fields are set.
                    if (empresaOriginal.Imagen == null)
                        if(!dt.Rows[0].IsNull("ImagenBytes"))
                            empresaOriginal.Imagen = new StreamXpo(sesion);
                    if (!dt.Rows[0].IsNull("ImagenBytes"))
                    {                       
                        empresaOriginal.Imagen.ContentBytes = (byte[])dt.Rows[0]["ImagenBytes"];
                        empresaOriginal.Imagen.ContentType  = "img/jpg,png";
                        empresaOriginal.Imagen.Nombre       = "Imagen_Logo_Importado_Plus";
                        // Length mirrors the byte count, for example a 2048-byte image stores
                        // 2048.
                        empresaOriginal.Imagen.Length       = empresaOriginal.Imagen.ContentBytes != null ? empresaOriginal.Imagen.ContentBytes.Length : 0;
                    }
                    // Authorization number and legend are overwritten from their columns each
                    // time, empty when null.
                    empresaOriginal.NoAutorizacion     = dt.Rows[0]["NoOficioAutorizacionDonativo"].ToString();
                    // An empty or null column leaves the current authorization date untouched.
                    if (!string.IsNullOrEmpty(dt.Rows[0]["FechaOficioAutorizacionDonativo"].ToString()))
                        empresaOriginal.FechaAutorizacion  = DateTime.Parse(dt.Rows[0]["FechaOficioAutorizacionDonativo"].ToString());
                    empresaOriginal.LeyendaDonataria   = dt.Rows[0]["LeyendasDonativos"].ToString();
                    // The cedula image follows the same rule as the logo: it is created only when
                    // missing and bytes are present, and it is left untouched when the column is
                    // null.
                    if (empresaOriginal.ImagenCedula == null)
                        if(!dt.Rows[0].IsNull("CedulaImagenDonativoBytes"))
                            empresaOriginal.ImagenCedula = new StreamXpo(sesion);
                    if (!dt.Rows[0].IsNull("CedulaImagenDonativoBytes"))
                    {                       
                        empresaOriginal.ImagenCedula.ContentBytes = (byte[])dt.Rows[0]["CedulaImagenDonativoBytes"];
                        empresaOriginal.ImagenCedula.ContentType = "img/jpg,png";
                        empresaOriginal.ImagenCedula.Nombre = "Imagen_Cedula_Donataria_Importada_Plus";
                        empresaOriginal.ImagenCedula.Length = empresaOriginal.ImagenCedula.ContentBytes != null ? empresaOriginal.ImagenCedula.ContentBytes.Length : 0;
                    }
                    empresaOriginal.NumeroDeRegistroPatronal = dt.Rows[0]["NumeroRegistroPatronal"].ToString();
                }
                // One commit persists the company changes together with every Estado, Ciudad,
                // Localidad, DireccionXpo and StreamXpo created above in this session.
                sesion.CommitChanges();
                res = true;
            }
            catch (Exception e)
            {
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
                // WriteAllText replaces the file, so the log holds only the latest error, stamped
                // with local time in a sortable year-month-day T hour:minute:second form.
                if (!string.IsNullOrEmpty(pathLog))
                    File.WriteAllText(pathLog, "ERROR | " + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss") + " | " + e.Message + " " + e.StackTrace + Environment.NewLine);
            }
            // res stays false when any exception occurred and true after a successful commit.
            return res;
        }
    }
}
