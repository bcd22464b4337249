/*
 * Maps rows of the MySQL sucursal table into Sucursal objects, writes them back, and picks invoice
 * folios tied to a branch through sucursaltienefolios. Readers load to different depths:
 * BindEntityClass loads the address but leaves streams as id-only shells, the Desconectado readers
 * also fetch every stream through StreamManagement, and the Basico readers keep only scalar
 * fields. Writers save the address and streams before the branch row, each step on its own
 * connection and commit. Folio methods read or lock one folio per branch, billing type and
 * terminal; Bloquear reserves a folio and desbloquear releases it. Most caught exceptions go to
 * ExceptionUtilKernel.HandleKernelException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;
using System.Data;
using brateVex.utils;
using entities.dao.essentials;
using entities.orm.essentials;
using entities.orm.empresarial;
using entities.orm.empresarial.facturacion;
using pymeClientPerformance.utilsStandalone;

namespace entities.dao.empresarial
{
    /// <summary>
    /// Data-access class for Sucursal built on Behaviour&lt;Sucursal&gt;. Most database methods
    /// here build their own MySqlConnection from the connection string passed in and close it in a
    /// finally block; ToSelectDesconectadoByIdSucursal can borrow the caller's connection instead.
    /// </summary>
    public class SucursalManagement : Behaviour<orm.empresarial.Sucursal>
    {
        /// <summary>
        /// Delegates to the inherited ToSelectById overload, handing it the select-by-id script
        /// stored in pymeClient.Recursos and BindEntityClass as the row mapper. The result
        /// therefore has its Direccion loaded and its streams carrying ids only. What comes back
        /// when no row matches is decided by that overload.
        /// </summary>
        public orm.empresarial.Sucursal ToSelectById(string connectionString, long id)
        {
            return ToSelectById(connectionString, pymeClient.Recursos.script_selectByIdSucursal, id, BindEntityClass);
        }

        /// <summary>
        /// Maps one branch row. Stream columns become Stream objects carrying only IdStream, with
        /// no content loaded. CodigoBidimensional is mapped the same way.
        /// </summary>
        public override orm.empresarial.Sucursal BindEntityClass(DataRow row)
        {
            // tmpLong is reused for every numeric column. Each assignment is guarded by the
            // TryParse result, so a NULL column (whose ToString is an empty string) or non-numeric
            // text leaves the property at its default; for example, IdSucursal stays 0.
            long tmpLong = 0;
            entities.orm.empresarial.Sucursal sucursal = new entities.orm.empresarial.Sucursal();

            if (long.TryParse(row["IdSucursal"].ToString(), out tmpLong))
                sucursal.IdSucursal = tmpLong;
            sucursal.Nombre = row["Nombre"].ToString();
            sucursal.Descripcion = row["Descripcion"].ToString();

            // Only the exact text "1" turns the flag on. "0", the empty string from NULL, or any
            // other text leaves IsEliminado false; IsDireccionActiva below follows the same rule.
            if (row["IsEliminado"].ToString().Equals("1"))
                sucursal.IsEliminado = true;

            if (row["IsDireccionActiva"].ToString().Equals("1"))
                sucursal.IsDireccionActiva = true;

            // The address is fetched at once through DireccionManagement.ToSelectById, using
            // EmpresaSingleton's MySQL connection string because this mapper receives none of its
            // own. Each mapped row therefore costs one extra address query, and a NULL Direccion
            // skips the lookup and leaves the property unset.
            if (long.TryParse(row["Direccion"].ToString(), out tmpLong))
                sucursal.Direccion = new pymeClient.entities.dao.essentials.DireccionManagement().ToSelectById(EmpresaSingleton.GetConnectionStringMYSQL(), tmpLong);

            // LlavePrivada and CertificadoDigital become Stream shells holding only IdStream,
            // without ContentBytes. IsDataComplete requires ContentBytes on both, so a branch
            // mapped here fails that check until the stream contents are loaded, for example
            // through ToSelectDesconectadoByIdSucursal.
            if (long.TryParse(row["LlavePrivada"].ToString(), out tmpLong))
            {
                sucursal.LlavePrivada = new orm.essentials.Stream();
                sucursal.LlavePrivada.IdStream = tmpLong;
            }

            if (long.TryParse(row["CertificadoDigital"].ToString(), out tmpLong))
            {
                sucursal.CertificadoDigital = new orm.essentials.Stream();
                sucursal.CertificadoDigital.IdStream = tmpLong;
            }

            // Text columns are copied without checks; a NULL column becomes an empty string
            // through DBNull's ToString.
            sucursal.PasswordFactura = row["PasswordFactura"].ToString();
            sucursal.NumeroCetificado = row["NumeroCetificado"].ToString();
            sucursal.LeyendaPiePag = row["LeyendaPiePag"].ToString();
            sucursal.Referencia = row["Referencia"].ToString();

            // A numeric CodigoBidimensional produces a Stream carrying only its IdStream, with no
            // content present.
            if (long.TryParse(row["CodigoBidimensional"].ToString(), out tmpLong))
            {
                sucursal.CodigoBidimensional = new orm.essentials.Stream();
                sucursal.CodigoBidimensional.IdStream = tmpLong;
            }

            return sucursal;
        }

        /// <summary>
        /// Returns true only when every required invoicing datum is present. The branch must be
        /// non-null, with Nombre, PasswordFactura and NumeroCetificado non-empty, and LlavePrivada
        /// and CertificadoDigital each having IdStream above 0 and ContentBytes loaded. Its
        /// Direccion needs IdDireccion above 0, non-null Pais, Estado and Ciudad, and non-empty
        /// Calle, Colonia and CodigoPostal. Descripcion, LeyendaPiePag, Referencia and
        /// CodigoBidimensional are not checked. Example: a branch from BindEntityClass has stream
        /// shells without ContentBytes, so the result is false even when every text field is
        /// filled.
        /// </summary>
        public static Boolean IsDataComplete(String connectionString, orm.empresarial.Sucursal element)
        {
            // The local shares the method's name and starts false. It flips to true only when both
            // nested conditions pass, so a null element returns false rather than throwing.
            Boolean IsDataComplete = false;
            if (element != null)
            {
                // The && chain short-circuits left to right. LlavePrivada.IdStream is read only
                // after LlavePrivada is known to be non-null, and the same holds for
                // CertificadoDigital.
                if (!String.IsNullOrEmpty(element.Nombre)
                && !String.IsNullOrEmpty(element.PasswordFactura)
                && !String.IsNullOrEmpty(element.NumeroCetificado)
                && element.LlavePrivada != null && element.LlavePrivada.IdStream > 0 && element.LlavePrivada.ContentBytes != null
                && element.CertificadoDigital != null && element.CertificadoDigital.IdStream > 0 && element.CertificadoDigital.ContentBytes != null)
                {
                    // Address checks run only after the branch and stream checks pass. Pais,
                    // Estado and Ciudad need only be non-null objects, while the three street
                    // fields must be non-empty strings.
                    if (element.Direccion != null && element.Direccion.IdDireccion > 0
                    && element.Direccion.Pais != null
                    && element.Direccion.Estado != null
                    && element.Direccion.Ciudad != null
                    && !String.IsNullOrEmpty(element.Direccion.Calle)
                    && !String.IsNullOrEmpty(element.Direccion.Colonia)
                    && !String.IsNullOrEmpty(element.Direccion.CodigoPostal))
                        IsDataComplete = true;
                }
            }

            return IsDataComplete;
        }

        /// <summary>
        /// Chains to the base constructor and then sets the inherited Entity property to a fresh,
        /// empty Sucursal.
        /// </summary>
        public SucursalManagement()
            :base()
        {          
            Entity = new entities.orm.empresarial.Sucursal();           
        }

        /// <summary>
        /// Reserves the next folio for a branch in one RepeatableRead transaction. It selects the
        /// lowest-numbered active, non-deleted folio linked to idSucursal whose TipoFolio equals
        /// tipoFacturacion and whose TPV equals tpv, and locks that row with FOR UPDATE. It then
        /// sets the folio's IsActive to false and commits. The lock is held until the commit, so
        /// another transaction trying to lock the same row waits until this one finishes. Returns
        /// the folio with IsActive false, or null when none matches;
        /// desbloquearUltimoFolioDisponibleBySucursal sets a folio active again.
        /// </summary>
        public Folio BloquearUltimoFolioDisponibleBySucursal(string connectionString, long idSucursal, int tipoFacturacion, long tpv)
        {


            Folio folioM = null;
            MySqlCommand objCommand = default(MySqlCommand);
            MySqlConnection connection = null;
            int port = EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0)
            {
                port = 3306;
            }
            // IFNULL maps a NULL TipoFolio or TPV to 0, so a tipoFacturacion of 0 or a tpv of 0
            // also matches folios where those columns are NULL. ORDER BY NFolio with LIMIT 1 takes
            // the smallest number: with active folios 101 to 150, the call reserves 101.
            // current_timestamp() is returned as FechaExpedicion, so the use date comes from the
            // server clock. The column order here fixes the indexes read below.
            string selectQuery = "Select  AnioAprobacion,NumeroAprobacion,NFolio,IsActive,IdFolio,Serie,IsEliminado,FechaIngreso, current_timestamp() as FechaExpedicion,FechaTramite "
                +" from sucursaltienefolios 	inner join folio	on sucursaltienefolios.folio=folio.idfolio " +
                  " where sucursal=" + idSucursal.ToString() + " and isActive=1	and IsEliminado=0 and IFNULL(TipoFolio,0)= " + tipoFacturacion + " " +
                  " and IFNULL(TPV,0)=" + tpv.ToString() + " order by NFolio limit 1 for update";

            
            

            // The update command starts with empty text. Its real statement is set only after a
            // folio row has been read, because it needs that row's IdFolio.
            string Updatequery =string.Empty;

                MySqlTransaction trans = null;
            try
            {                   
                    connection = new MySqlConnection(connectionString);
                    objCommand = new MySqlCommand(Updatequery, connection);
                    MySqlCommand objCommand2;
                    objCommand2 = new MySqlCommand(selectQuery, connection);
                    MySqlDataAdapter objDataAdapter = new MySqlDataAdapter();
                    objDataAdapter.SelectCommand = objCommand2;
                    objDataAdapter.UpdateCommand = objCommand;
                    connection.Open();
                    // Both commands join this transaction, so the locking select and the later
                    // UPDATE share it. The row lock taken by FOR UPDATE lasts until Commit or
                    // Rollback.
                    trans = connection.BeginTransaction(IsolationLevel.RepeatableRead);
                    objDataAdapter.UpdateCommand.Transaction = trans;
                    objDataAdapter.SelectCommand.Transaction = trans;
                    System.Data.DataSet dataSet = new DataSet();
                    // The connection is already open, so Fill leaves it open and the transaction
                    // stays usable for the UPDATE that follows.
                    objDataAdapter.Fill(dataSet);
                    if ((dataSet.Tables[0] != null) && (dataSet.Tables[0].Rows.Count > 0))
                    {
                        folioM = new Folio();


                        // Indexes follow the select list: 0 AnioAprobacion, 1 NumeroAprobacion, 2
                        // NFolio, 4 IdFolio, 5 Serie, 6 IsEliminado, 7 FechaIngreso, 8
                        // FechaExpedicion, 9 FechaTramite. These Parse calls throw on NULL or
                        // malformed values. That sends control to the general catch, which rolls
                        // the transaction back, so no folio is consumed.
                        folioM.IdFolio = long.Parse(dataSet.Tables[0].Rows[0][4].ToString());
                        folioM.NFolio = long.Parse(dataSet.Tables[0].Rows[0][2].ToString());
                        folioM.Serie = dataSet.Tables[0].Rows[0][5].ToString();
                        folioM.AnioAprobacion = int.Parse(dataSet.Tables[0].Rows[0][0].ToString());
                        folioM.NumeroAprobacion = int.Parse(dataSet.Tables[0].Rows[0][1].ToString());
                        // The returned object already reports IsActive false, matching the UPDATE
                        // executed below in the same transaction.
                        folioM.IsActive = false;
                        folioM.FechaIngreso = DateTime.Parse(dataSet.Tables[0].Rows[0][7].ToString());

                        String isEliminado = dataSet.Tables[0].Rows[0][6].ToString();
                        // FechadeUso is taken from FechaExpedicion, the server's
                        // current_timestamp() at the moment of the select.
                        DateTime fechadeUso = System.DateTime.Now;
                        DateTime.TryParse(dataSet.Tables[0].Rows[0][8].ToString(), out fechadeUso);
                        folioM.FechadeUso = fechadeUso;

                        // After trimming, only "0" means not deleted; any other text, including an
                        // empty string, sets IsEliminado true. The query already filters on
                        // IsEliminado=0, so a selected row normally maps to false.
                        if (isEliminado.Trim().Equals("0"))
                            folioM.IsEliminado = false;
                        else
                            folioM.IsEliminado = true;

                        DateTime fechaTramite = System.DateTime.Now;
                        DateTime.TryParse(dataSet.Tables[0].Rows[0][9].ToString(), out fechaTramite);
                        folioM.FechaTramite = fechaTramite;


                        objCommand.Transaction = trans;

                        // objCommand and the adapter's UpdateCommand are the same object, so both
                        // assignments set the same text. IdFolio is a parsed long, so only digits
                        // enter the statement. The UPDATE runs inside the transaction, and Commit
                        // then makes the reservation visible and releases the row lock.
                        objCommand.CommandText = "Update Folio Set IsActive=false where IdFolio= " + folioM.IdFolio.ToString();
                        objDataAdapter.UpdateCommand.CommandText = "Update Folio Set IsActive=false where IdFolio= " + folioM.IdFolio.ToString();
                        objDataAdapter.UpdateCommand = objCommand;
                        objDataAdapter.UpdateCommand.ExecuteNonQuery();
                        trans.Commit();

                    }
                    else
                        trans.Commit();               
            }
            catch (MySqlException e)

            {
                // On MySQL error number 1213 the reservation is attempted once more. That new
                // attempt uses the same arguments the caller passed, and its result is returned
                // by this call. The original exception still reaches the handler.
                if (e.Number == 1213)
                    folioM = BloquearUltimoFolioDisponibleBySucursal(connectionString, idSucursal, tipoFacturacion, tpv);
                ExceptionUtilKernel.HandleKernelException(e, true, true);
            }
            catch (Exception ex)
            {
                // The general catch rolls the transaction back when one was started, undoing the
                // UPDATE if it had already run. The finally block closes the connection on every
                // path that created one.
                if (trans != null)
                    trans.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
            // Callers receive the reserved folio, or null when none was available or when an error
            // reached the handlers without a successful retry.
            return folioM;
        }
        /// <summary>
        /// Releases a folio by setting IsActive back to true for idFolio in its own transaction,
        /// the inverse of BloquearUltimoFolioDisponibleBySucursal. It checks neither the branch nor
        /// the billing type. It returns true once Commit succeeds, even if no row has that id,
        /// because an UPDATE matching zero rows does not throw. On any exception it returns false
        /// after calling the handler.
        /// </summary>
        public Boolean desbloquearUltimoFolioDisponibleBySucursal(string connectionString, long idFolio)
        {
            Boolean success = false;
            MySqlCommand objCommand = default(MySqlCommand);
            MySqlConnection connection = null;
            int port = EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0)
            {
                port = 3306;
            }           

            string Updatequery = string.Empty;

            MySqlTransaction trans = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                objCommand = new MySqlCommand(Updatequery, connection);
                MySqlDataAdapter objDataAdapter = new MySqlDataAdapter();
                objDataAdapter.UpdateCommand = objCommand;
                connection.Open();
                trans = connection.BeginTransaction(IsolationLevel.RepeatableRead);
                objDataAdapter.UpdateCommand.Transaction = trans;


                // objCommand is the adapter's UpdateCommand, so setting the text through the
                // adapter sets it on objCommand. ExecuteNonQuery then runs it directly; the
                // adapter's Update method is never called.
                objDataAdapter.UpdateCommand.CommandText = "Update Folio Set IsActive=true where IdFolio= " + idFolio.ToString();
                objDataAdapter.UpdateCommand = objCommand;
                objDataAdapter.UpdateCommand.ExecuteNonQuery();
                trans.Commit();
                success = true;
            }
            catch (MySqlException e)
            {
                ExceptionUtilKernel.HandleKernelException(e, true, true);
            }
            catch (Exception ex)
            {
                if (trans != null)
                    trans.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
            return success;
        }
        /// <summary>
        /// Reads the active, non-deleted folio with the highest NFolio for the branch, billing type
        /// and terminal, without locking or changing anything. It uses the same IFNULL matching as
        /// BloquearUltimoFolioDisponibleBySucursal. It also reads the TPV column and attaches a
        /// Terminal when one is present. Returns null when no row matches.
        /// </summary>
        public Folio GetUltimoFolioDisponibleBySucursal(string connectionString, long idSucursal, int tipoFacturacion, long tpv)
        {


            Folio folioM = null;
            MySqlCommand objCommand = default(MySqlCommand);
            MySqlConnection connection = null;
            int port = EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0)
            {
                port = 3306;
            }
            string selectQuery = string.Empty;

            // ORDER BY NFolio DESC takes the highest number: with active folios 101 to 150 this
            // returns 150, whereas BloquearUltimoFolioDisponibleBySucursal and
            // GetMenorFolioDisponibleBySucursal work from 101. The column order fixes the indexes
            // read below, with TPV at index 10.
            selectQuery = " Select  AnioAprobacion,NumeroAprobacion,NFolio,IsActive,IdFolio,Serie,IsEliminado,FechaIngreso, current_timestamp() as FechaExpedicion, FechaTramite, TPV " +
                            " from sucursaltienefolios 	inner join folio	on sucursaltienefolios.folio=folio.idfolio " +
                            " where sucursal=" + idSucursal.ToString() + " and isActive=1 and IsEliminado=0 and IFNULL(TipoFolio,0)= " + tipoFacturacion + " and IFNULL(TPV,0)=" + tpv.ToString() + "" +
                            " order by NFolio desc limit 1; ";


            string Updatequery = string.Empty;

            MySqlTransaction trans = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                objCommand = new MySqlCommand(Updatequery, connection);
                MySqlCommand objCommand2;
                objCommand2 = new MySqlCommand(selectQuery, connection);
                MySqlDataAdapter objDataAdapter = new MySqlDataAdapter();
                objDataAdapter.SelectCommand = objCommand2;
                objDataAdapter.UpdateCommand = objCommand;
                connection.Open();
                trans = connection.BeginTransaction(IsolationLevel.RepeatableRead);
                objDataAdapter.UpdateCommand.Transaction = trans;
                objDataAdapter.SelectCommand.Transaction = trans;
                System.Data.DataSet dataSet = new DataSet();
                objDataAdapter.Fill(dataSet);
                if ((dataSet.Tables[0] != null) && (dataSet.Tables[0].Rows.Count > 0))
                {
                    folioM = new Folio();


                    folioM.IdFolio = long.Parse(dataSet.Tables[0].Rows[0][4].ToString());
                    folioM.NFolio = long.Parse(dataSet.Tables[0].Rows[0][2].ToString());
                    folioM.Serie = dataSet.Tables[0].Rows[0][5].ToString();
                    folioM.AnioAprobacion = int.Parse(dataSet.Tables[0].Rows[0][0].ToString());
                    folioM.NumeroAprobacion = int.Parse(dataSet.Tables[0].Rows[0][1].ToString());
                    // IsActive is set false on the returned object only. This method issues no
                    // UPDATE, so the folio stays active in the database.
                    folioM.IsActive = false;
                    folioM.FechaIngreso = DateTime.Parse(dataSet.Tables[0].Rows[0][7].ToString());

                    String isEliminado = dataSet.Tables[0].Rows[0][6].ToString();
                    DateTime fechadeUso = System.DateTime.Now;
                    DateTime.TryParse(dataSet.Tables[0].Rows[0][8].ToString(), out fechadeUso);
                    folioM.FechadeUso = fechadeUso;

                    if (isEliminado.Trim().Equals("0"))
                        folioM.IsEliminado = false;
                    else
                        folioM.IsEliminado = true;

                    DateTime fechaTramite = System.DateTime.Now;
                    DateTime.TryParse(dataSet.Tables[0].Rows[0][9].ToString(), out fechaTramite);
                    folioM.FechaTramite = fechaTramite;

                    // TPV is parsed with TryParse, so NULL or non-numeric text yields 0. Only a
                    // positive id creates a Terminal, and then only its IdTerminal is filled in.
                    long idTPV = 0;
                    long.TryParse(dataSet.Tables[0].Rows[0][10].ToString(), out idTPV);
                    if (idTPV > 0)
                    {
                        folioM.TPV = new Terminal();
                        folioM.TPV.IdTerminal = idTPV;
                    }
                }
                else
                    trans.Commit();
            }
            catch (MySqlException e)
            {
                // On MySQL error 1213 this read is repeated with the same arguments, and its
                // result is returned.
                if (e.Number == 1213)
                    folioM = GetUltimoFolioDisponibleBySucursal(connectionString, idSucursal, tipoFacturacion, tpv);
                ExceptionUtilKernel.HandleKernelException(e, true, true);
            }
            catch (Exception ex)
            {
                if (trans != null)
                    trans.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
            return folioM;
        }

        /// <summary>
        /// Reads, without locking or updating, the same folio that
        /// BloquearUltimoFolioDisponibleBySucursal would reserve next: the active, non-deleted
        /// folio with the lowest NFolio for the branch, billing type and terminal. Because nothing
        /// is locked, the folio returned here may be reserved by another caller before this caller
        /// uses it. Returns null when none matches.
        /// </summary>
        public Folio GetMenorFolioDisponibleBySucursal(string connectionString, long idSucursal, int tipoFacturacion, long tpv)
        {


            Folio folioM = null;
            MySqlCommand objCommand = default(MySqlCommand);
            MySqlConnection connection = null;
            int port = EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0)
            {
                port = 3306;
            }
            // Uses the same filters and ascending order as the locking query in
            // BloquearUltimoFolioDisponibleBySucursal, minus FOR UPDATE. IFNULL lets a
            // tipoFacturacion of 0 and a tpv of 0 match NULL columns.
            string selectQuery = "Select  AnioAprobacion,NumeroAprobacion,NFolio,IsActive,IdFolio,Serie,IsEliminado,FechaIngreso, current_timestamp() as FechaExpedicion,"+
                "FechaTramite "+
                " from sucursaltienefolios 	inner join folio	on sucursaltienefolios.folio=folio.idfolio where "+
                "sucursal=" + idSucursal.ToString() + " and isActive=1 and IsEliminado=0  and IFNULL(TipoFolio,0)= " + tipoFacturacion + " and IFNULL(TPV,0)=" + tpv.ToString() + " order by NFolio limit 1";

            
            string Updatequery = string.Empty;

            MySqlTransaction trans = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                objCommand = new MySqlCommand(Updatequery, connection);
                MySqlCommand objCommand2;
                objCommand2 = new MySqlCommand(selectQuery, connection);
                MySqlDataAdapter objDataAdapter = new MySqlDataAdapter();
                objDataAdapter.SelectCommand = objCommand2;
                objDataAdapter.UpdateCommand = objCommand;
                connection.Open();
                trans = connection.BeginTransaction(IsolationLevel.RepeatableRead);
                objDataAdapter.UpdateCommand.Transaction = trans;
                objDataAdapter.SelectCommand.Transaction = trans;
                System.Data.DataSet dataSet = new DataSet();
                objDataAdapter.Fill(dataSet);
                if ((dataSet.Tables[0] != null) && (dataSet.Tables[0].Rows.Count > 0))
                {
                    folioM = new Folio();

                    folioM.IdFolio = long.Parse(dataSet.Tables[0].Rows[0][4].ToString());
                    folioM.NFolio = long.Parse(dataSet.Tables[0].Rows[0][2].ToString());
                    folioM.Serie = dataSet.Tables[0].Rows[0][5].ToString();
                    folioM.AnioAprobacion = int.Parse(dataSet.Tables[0].Rows[0][0].ToString());
                    folioM.NumeroAprobacion = int.Parse(dataSet.Tables[0].Rows[0][1].ToString());
                    folioM.IsActive = false;
                    folioM.FechaIngreso = DateTime.Parse(dataSet.Tables[0].Rows[0][7].ToString());

                    String isEliminado = dataSet.Tables[0].Rows[0][6].ToString();
                    DateTime fechadeUso = System.DateTime.Now;
                    DateTime.TryParse(dataSet.Tables[0].Rows[0][8].ToString(), out fechadeUso);
                    folioM.FechadeUso = fechadeUso;

                    if (isEliminado.Trim().Equals("0"))
                        folioM.IsEliminado = false;
                    else
                        folioM.IsEliminado = true;

                    DateTime fechaTramite = System.DateTime.Now;
                    DateTime.TryParse(dataSet.Tables[0].Rows[0][9].ToString(), out fechaTramite);
                    folioM.FechaTramite = fechaTramite;
                }
                else
                    trans.Commit();
            }
            catch (MySqlException e)

            {
                // Error number 1213 triggers another call of this method with the same arguments,
                // and that call's folio becomes the return value. The handler still receives the
                // original exception afterwards.
                if (e.Number == 1213)
                    folioM = GetMenorFolioDisponibleBySucursal(connectionString, idSucursal, tipoFacturacion, tpv);
                ExceptionUtilKernel.HandleKernelException(e, true, true);
            }
            catch (Exception ex)
            {
                if (trans != null)
                    trans.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
            return folioM;
        }
        /// <summary>
        /// Loads every non-deleted branch with its address and its LlavePrivada, CertificadoDigital
        /// and CodigoBidimensional streams fully fetched. Each row with positive ids triggers up to
        /// four extra lookups through DireccionManagement or StreamManagement, all using the same
        /// connection string. IsEliminado is not selected, so each entity keeps its default of
        /// false, consistent with the filter. Returns an empty list when no rows exist.
        /// </summary>
        public List<entities.orm.empresarial.Sucursal> ToSelectAllDesconectado(string connectionString)
        {
            List<entities.orm.empresarial.Sucursal> list = new List<entities.orm.empresarial.Sucursal>();

            MySqlCommand myCommand = null;
            MySqlConnection connection = null;

            try
            {

                StringBuilder query = new StringBuilder();
                connection = new MySqlConnection(connectionString);

                query.Append("SELECT DISTINCT IdSucursal,Nombre,Descripcion,IsDireccionActiva,Direccion,LlavePrivada,CertificadoDigital,PasswordFactura,NumeroCetificado,LeyendaPiePag,Referencia,CodigoBidimensional FROM sucursal suc WHERE suc.IsEliminado = FALSE");

                myCommand = new MySqlCommand(query.ToString(), connection);
                connection.Open();

                MySqlDataAdapter MyDA = new MySqlDataAdapter(myCommand);

                DataSet myDataSet = new DataSet();

                MyDA.Fill(myDataSet);

                if (myDataSet.Tables != null && myDataSet.Tables.Count > 0 && myDataSet.Tables[0].Rows != null && myDataSet.Tables[0].Rows.Count > 0)
                {

                    for (int i = 0; i < myDataSet.Tables[0].Rows.Count; i++)
                    {
                        entities.orm.empresarial.Sucursal entity = new entities.orm.empresarial.Sucursal();

                        long idSucursal = 0;
                        long.TryParse(myDataSet.Tables[0].Rows[i]["IdSucursal"].ToString(), out idSucursal);
                        entity.IdSucursal = idSucursal;

                        entity.Nombre = myDataSet.Tables[0].Rows[i]["Nombre"].ToString();

                        // A SQL NULL arrives as DBNull.Value, which passes this != null test and
                        // becomes an empty string. Text properties therefore end up empty rather
                        // than null.
                        if (myDataSet.Tables[0].Rows[i]["Descripcion"] != null)
                            entity.Descripcion = myDataSet.Tables[0].Rows[i]["Descripcion"].ToString();

                        // Only the text "1" sets IsDireccionActiva; NULL or any other value leaves
                        // it false.
                        if (myDataSet.Tables[0].Rows[i]["IsDireccionActiva"] != null && myDataSet.Tables[0].Rows[i]["IsDireccionActiva"].ToString().Equals("1"))
                            entity.IsDireccionActiva = true;


                        if (myDataSet.Tables[0].Rows[i]["Direccion"] != null)
                        {
                            long idDireccion = 0;
                            long.TryParse(myDataSet.Tables[0].Rows[i]["Direccion"].ToString(), out idDireccion);

                            // TryParse leaves 0 for NULL or non-numeric ids, and only a positive
                            // id leads to a lookup. Otherwise Direccion stays unset.
                            if (idDireccion > 0)
                            {
                                pymeClient.entities.dao.essentials.DireccionManagement direccionManagement = new pymeClient.entities.dao.essentials.DireccionManagement();
                                entities.orm.essentials.Direccion direccion = direccionManagement.ToSelectDesconectadoByIdDireccion(connectionString, idDireccion, null, null);
                                entity.Direccion = direccion;
                            }

                        }

                        if (myDataSet.Tables[0].Rows[i]["LlavePrivada"] != null)
                        {
                            long idStream = 0;
                            long.TryParse(myDataSet.Tables[0].Rows[i]["LlavePrivada"].ToString(), out idStream);

                            if (idStream > 0)
                            {
                                // StreamManagement.ToSelectDesconectadoByIdStream is called with a
                                // null connection and transaction, the same form this class uses
                                // for every stream lookup.
                                entities.orm.essentials.Stream stream = new entities.dao.essentials.StreamManagement().ToSelectDesconectadoByIdStream(connectionString, idStream, null, null);
                                entity.LlavePrivada = stream;
                            }
                        }

                        if (myDataSet.Tables[0].Rows[i]["CertificadoDigital"] != null)
                        {
                            long idStream = 0;
                            long.TryParse(myDataSet.Tables[0].Rows[i]["CertificadoDigital"].ToString(), out idStream);


                            if (idStream > 0)
                            {
                                entities.orm.essentials.Stream stream = new entities.dao.essentials.StreamManagement().ToSelectDesconectadoByIdStream(connectionString, idStream, null, null);
                                entity.CertificadoDigital = stream;
                            }
                        }

                        if (myDataSet.Tables[0].Rows[i]["PasswordFactura"] != null)
                            entity.PasswordFactura = myDataSet.Tables[0].Rows[i]["PasswordFactura"].ToString();

                        if (myDataSet.Tables[0].Rows[i]["NumeroCetificado"] != null)
                            entity.NumeroCetificado = myDataSet.Tables[0].Rows[i]["NumeroCetificado"].ToString();

                        if (myDataSet.Tables[0].Rows[i]["LeyendaPiePag"] != null)
                            entity.LeyendaPiePag = myDataSet.Tables[0].Rows[i]["LeyendaPiePag"].ToString();

                        if (myDataSet.Tables[0].Rows[i]["Referencia"] != null)
                            entity.Referencia = myDataSet.Tables[0].Rows[i]["Referencia"].ToString();

                        if (myDataSet.Tables[0].Rows[i]["CodigoBidimensional"] != null)
                        {
                            long idStream = 0;
                            long.TryParse(myDataSet.Tables[0].Rows[i]["CodigoBidimensional"].ToString(), out idStream);


                            if (idStream > 0)
                            {
                                entities.dao.essentials.StreamManagement streamManagement = new entities.dao.essentials.StreamManagement();
                                entity.CodigoBidimensional = streamManagement.ToSelectDesconectadoByIdStream(connectionString, idStream, null, null);
                            }
                        }

                        list.Add(entity);
                    }
                }

                // Returning inside try still runs the finally block. If an exception occurs
                // mid-loop, control reaches the final return instead, carrying the branches added
                // before the failure.
                return list;
            }
            catch (Exception exc)
            {
                ExceptionUtilKernel.HandleKernelException(exc, true, true);
            }
            finally
            {
                if (connection != null) connection.Close();
            }

            return list;
        }

        /// <summary>
        /// Saves an edited branch in steps, each committed on its own. It updates the address first
        /// through DireccionManagement.ToUpdateOptimizado, then the CodigoBidimensional,
        /// LlavePrivada and CertificadoDigital streams, and the sucursal row last. A failing
        /// address or stream step throws out of the method before later steps run, while earlier
        /// steps stay saved. The final row update returns true on commit, or false on any
        /// exception, which it rolls back without calling the handler. Stream ids are not part of
        /// this UPDATE; new streams are linked through
        /// ToUpdateCodigoBidimencionalLlavePrivadaCertificado.
        /// </summary>
        public bool ToUpdateSQL(string connectionString, orm.empresarial.Sucursal sucursal)
        {
            Boolean success = false;
            MySqlCommand myCommand = null;
            MySqlConnection connection = null;

            StringBuilder query = new StringBuilder();
            query.Append("update Sucursal set");
            query.Append(" Nombre = @Nombre");
            query.Append(", Descripcion = @Descripcion");
            // C# bools are appended as True or False, which MySQL reads as its TRUE and FALSE
            // literals. IsEliminado below is written the same way.
            query.Append(", IsDireccionActiva = " + sucursal.IsDireccionActiva);
            query.Append(", PasswordFactura = @PasswordFactura");
            query.Append(", NumeroCetificado = @NumeroCetificado");
            query.Append(", LeyendaPiePag = @LeyendaPiePag");
            query.Append(", Referencia = @Referencia");
            query.Append(", IsEliminado = " + sucursal.IsEliminado);
            // IdSucursal selects the row. An id with no matching row makes the UPDATE change
            // nothing, while the method still commits and returns true.
            query.Append(" where IdSucursal = " + sucursal.IdSucursal);

            pymeClient.entities.dao.essentials.DireccionManagement direccionManagement = new pymeClient.entities.dao.essentials.DireccionManagement();
            // The address is updated before the branch, and a false result throws. This code is
            // outside the try, so the exception reaches the caller directly and no stream or
            // branch change is made.
            if (!direccionManagement.ToUpdateOptimizado(connectionString, sucursal.Direccion))
                throw new Exception("Ocurrio un error al guardar los datos de la dirección, verifique sus datos.");

            entities.dao.essentials.StreamManagement streamManagement = new entities.dao.essentials.StreamManagement();

            // Each stream follows three cases. With IdStream above 0, ContentBytes set and a
            // non-empty Nombre, the existing stream row is updated in place. With no positive id
            // but with content and a name, a new stream is saved and its id is written into the
            // branch's column. Otherwise the column is left as it is. Nombre is read only when
            // ContentBytes is non-null, and it must then be non-null or the Equals call throws.
            if (sucursal.CodigoBidimensional != null)
            {
                if (sucursal.CodigoBidimensional.IdStream > 0 && sucursal.CodigoBidimensional.ContentBytes != null && !sucursal.CodigoBidimensional.Nombre.Equals(String.Empty))
                {
                    if (!streamManagement.ToUpdateSQL(connectionString, sucursal.CodigoBidimensional, null, null))
                        throw new Exception("Ocurrio un error al actualizar el código de barras bidimensional, intente nuevamente");
                }
                else if (sucursal.CodigoBidimensional.ContentBytes != null && !sucursal.CodigoBidimensional.Nombre.Equals(String.Empty))
                {
                    Int64 idStream = streamManagement.ToSaveSQL(connectionString, sucursal.CodigoBidimensional, null, null);
                    if (!(idStream > 0))
                        throw new Exception("Ocurrio un error al actualizar el código de barras bidimensional, intente nuevamente");

                    // The literal column name makes the linking UPDATE set CodigoBidimensional to
                    // the id just returned by ToSaveSQL. That id is not copied into
                    // sucursal.CodigoBidimensional.IdStream here.
                    ToUpdateCodigoBidimencionalLlavePrivadaCertificado(connectionString, sucursal.IdSucursal, idStream, "CodigoBidimensional");
                }
            }

            if (sucursal.LlavePrivada != null)
            {
                if (sucursal.LlavePrivada.IdStream > 0 && sucursal.LlavePrivada.ContentBytes != null && !sucursal.LlavePrivada.Nombre.Equals(String.Empty))
                {
                    if (!streamManagement.ToUpdateSQL(connectionString, sucursal.LlavePrivada, null, null))
                        throw new Exception("Ocurrio un error al actualizar la llave privada, intente nuevamente");
                }
                else if (sucursal.LlavePrivada.ContentBytes != null && !sucursal.LlavePrivada.Nombre.Equals(String.Empty))
                {

                    Int64 idStream = streamManagement.ToSaveSQL(connectionString, sucursal.LlavePrivada, null, null);

                    if (!(idStream > 0))
                        throw new Exception("Ocurrio un error al actualizar la llave privada bidimensional, intente nuevamente");

                    // Links the newly saved private-key stream to the branch's LlavePrivada
                    // column.
                    ToUpdateCodigoBidimencionalLlavePrivadaCertificado(connectionString, sucursal.IdSucursal, idStream, "LlavePrivada");

                }
            }

            if (sucursal.CertificadoDigital != null)
            {
                if (sucursal.CertificadoDigital.IdStream > 0 && sucursal.CertificadoDigital.ContentBytes != null && !sucursal.CertificadoDigital.Nombre.Equals(String.Empty))
                {
                    if (!streamManagement.ToUpdateSQL(connectionString, sucursal.CertificadoDigital, null, null))
                        throw new Exception("Ocurrio un error el certificado digtal, intente nuevamente");
                }
                else if (sucursal.CertificadoDigital.ContentBytes != null && !sucursal.CertificadoDigital.Nombre.Equals(String.Empty))
                {
                    Int64 idStream = streamManagement.ToSaveSQL(connectionString, sucursal.CertificadoDigital, null, null);

                    if (!(idStream > 0))
                        throw new Exception("Ocurrio un error al actualizar el certificado, intente nuevamente");

                    // Links the newly saved certificate stream to the branch's CertificadoDigital
                    // column.
                    ToUpdateCodigoBidimencionalLlavePrivadaCertificado(connectionString, sucursal.IdSucursal, idStream, "CertificadoDigital");
                }
            }


            // The branch UPDATE runs in its own transaction on a new connection, after the address
            // and stream steps have already committed on theirs.
            MySqlTransaction trans = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                myCommand = new MySqlCommand(query.ToString(), connection);
                // Null text properties are bound as empty strings, so the columns receive ""
                // instead of NULL.
                myCommand.Parameters.AddWithValue("@Nombre", sucursal.Nombre ?? String.Empty);
                myCommand.Parameters.AddWithValue("@Descripcion", sucursal.Descripcion ?? String.Empty);
                myCommand.Parameters.AddWithValue("@PasswordFactura", sucursal.PasswordFactura ?? String.Empty);
                myCommand.Parameters.AddWithValue("@NumeroCetificado", sucursal.NumeroCetificado ?? String.Empty);
                myCommand.Parameters.AddWithValue("@LeyendaPiePag", sucursal.LeyendaPiePag ?? String.Empty);
                myCommand.Parameters.AddWithValue("@Referencia", sucursal.Referencia ?? String.Empty);
                connection.Open();
                trans = connection.BeginTransaction();
                myCommand.ExecuteNonQuery();
                trans.Commit();
                success = true;
            }

            catch (Exception)
            {
                // Any failure, including one while opening the connection, is rolled back when a
                // transaction exists, and the method returns false. The connection is closed here
                // and again in finally.
                if (trans != null) trans.Rollback();
                if (connection != null) connection.Close();
            }


            finally
            {
                if (connection != null) connection.Close();
            }
            return success;
        }

        /// <summary>
        /// Writes one stream id into one column of a branch row. The column name is spliced into
        /// the SQL text, so it must be a column of sucursal; the callers in ToUpdateSQL pass
        /// CodigoBidimensional, LlavePrivada or CertificadoDigital. Example: idSucursal 7, idCBB 42
        /// and column "LlavePrivada" give UPDATE sucursal SET LlavePrivada= 42 where IdSucursal =
        /// 7;. Returns true after the commit, or false after an exception has gone to the handler.
        /// </summary>
        public bool ToUpdateCodigoBidimencionalLlavePrivadaCertificado(string connectionString, long idSucursal, long idCBB, string codigoBidimensional)
        {
            Boolean success = false;
            MySqlCommand myCommand = null;
            MySqlConnection connection = null;
            int port = EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0)
            {
                port = 3306;
            }
            StringBuilder query = new StringBuilder();
            query.Append("UPDATE sucursal SET " + codigoBidimensional + "= " + idCBB + " where IdSucursal = " + idSucursal + ";");
            MySqlTransaction trans = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                myCommand = new MySqlCommand(query.ToString(), connection);
                connection.Open();
                trans = connection.BeginTransaction();
                myCommand.ExecuteNonQuery();
                trans.Commit();

                success = true;
            }
            catch (Exception ex)
            {
                if (trans != null)
                    trans.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
            return success;
        }

        /// <summary>
        /// Loads one non-deleted branch by id, with its address and all three streams fully
        /// fetched. A caller may pass its own connection, which must already be open, and its own
        /// transaction; the method then neither opens, commits nor closes what it was given. The
        /// address and stream lookups always run with a null connection and transaction, so they
        /// fall outside the caller's transaction. When no row matches, the result is an empty
        /// Sucursal with IdSucursal 0, never null.
        /// </summary>
        public orm.empresarial.Sucursal ToSelectDesconectadoByIdSucursal(string connectionString, long id, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            entities.dao.essentials.StreamManagement streamManagement = new entities.dao.essentials.StreamManagement();
            pymeClient.entities.dao.essentials.DireccionManagement direccionManagement = new pymeClient.entities.dao.essentials.DireccionManagement();
            entities.orm.empresarial.Sucursal sucursal = new orm.empresarial.Sucursal();
            MySqlCommand myCommand = null;
            MySqlConnection currentConnection = null;
            MySqlTransaction currentTransaction = null;

            try
            {
                // The caller's connection is used as given. Only a connection created here is
                // opened, and the finally block closes only that one.
                currentConnection = connection ?? new MySqlConnection(connectionString);
                if (connection == null)
                    currentConnection.Open();

                // If a connection is passed without a transaction, a new transaction is started on
                // that connection. Because transaction is null, this method also commits or rolls
                // it back.
                currentTransaction = transaction ?? currentConnection.BeginTransaction();

                // The id is a long, so only digits are spliced into the query. Deleted rows are
                // excluded, so IsEliminado normally reads false.
                myCommand = new MySqlCommand("SELECT IdSucursal, Nombre, Descripcion, IsEliminado, IsDireccionActiva, Direccion, LlavePrivada, CertificadoDigital, PasswordFactura, NumeroCetificado, LeyendaPiePag, Referencia, CodigoBidimensional FROM sucursal WHERE IsEliminado = false AND IdSucursal = " + id, currentConnection, currentTransaction);

                MySqlDataAdapter MyDA = new MySqlDataAdapter(myCommand);

                DataSet myDataSet = new DataSet();

                MyDA.Fill(myDataSet);

                if (myDataSet.Tables != null && myDataSet.Tables.Count > 0 && myDataSet.Tables[0].Rows != null && myDataSet.Tables[0].Rows.Count > 0)
                {
                    long tmpid = 0;
                    string tmpNombre = "";
                    string tmpDescripcion = "";
                    bool isEliminado = false;
                    bool isDireccionActiva = false;
                    long idDireccion = 0;
                    long idLlavePrivada = 0;
                    long idCertificadoDigital = 0;
                    string tmpPasswordFactura = "";
                    string tmpNumeroCertificado = "";
                    string tmpLeyendaPiePag = "";
                    string tmpReferencia = "";
                    long idCodigoBidimensional = 0;

                    // Column indexes follow the select list, from 0 (IdSucursal) to 12
                    // (CodigoBidimensional). Each value is first staged in a local with a default,
                    // so a NULL column leaves 0, "" or false.
                    if (myDataSet.Tables[0].Rows[0][0] != null)
                    {
                        long.TryParse(myDataSet.Tables[0].Rows[0][0].ToString(), out tmpid);
                    }

                    if (myDataSet.Tables[0].Rows[0][1] != null)
                    {
                        tmpNombre = myDataSet.Tables[0].Rows[0][1].ToString();
                    }

                    if (myDataSet.Tables[0].Rows[0][2] != null)
                    {
                        tmpDescripcion = myDataSet.Tables[0].Rows[0][2].ToString();
                    }

                    // NULL becomes an empty string through ToString and is skipped, keeping false;
                    // otherwise only "1" means true.
                    if (myDataSet.Tables[0].Rows[0][3] != null && !myDataSet.Tables[0].Rows[0][3].ToString().Equals(string.Empty))
                    {
                        if (myDataSet.Tables[0].Rows[0][3].ToString().Equals("1"))
                        {
                            isEliminado = true;
                        }
                        else
                        {
                            isEliminado = false;
                        }
                    }

                    if (myDataSet.Tables[0].Rows[0][4] != null && !myDataSet.Tables[0].Rows[0][4].ToString().Equals(string.Empty))
                    {
                        if (myDataSet.Tables[0].Rows[0][4].ToString().Equals("1"))
                        {
                            isDireccionActiva = true;
                        }
                        else
                        {
                            isDireccionActiva = false;
                        }
                    }

                    if (myDataSet.Tables[0].Rows[0][5] != null)
                    {
                        long.TryParse(myDataSet.Tables[0].Rows[0][5].ToString(), out idDireccion);
                    }

                    if (myDataSet.Tables[0].Rows[0][6] != null)
                    {
                        long.TryParse(myDataSet.Tables[0].Rows[0][6].ToString(), out idLlavePrivada);
                    }

                    if (myDataSet.Tables[0].Rows[0][7] != null)
                    {
                        long.TryParse(myDataSet.Tables[0].Rows[0][7].ToString(), out idCertificadoDigital);
                    }

                    if (myDataSet.Tables[0].Rows[0][8] != null)
                    {
                        tmpPasswordFactura = myDataSet.Tables[0].Rows[0][8].ToString();
                    }

                    if (myDataSet.Tables[0].Rows[0][9] != null)
                    {
                        tmpNumeroCertificado = myDataSet.Tables[0].Rows[0][9].ToString();
                    }

                    if (myDataSet.Tables[0].Rows[0][10] != null)
                    {
                        tmpLeyendaPiePag = myDataSet.Tables[0].Rows[0][10].ToString();
                    }

                    if (myDataSet.Tables[0].Rows[0][11] != null)
                    {
                        tmpReferencia = myDataSet.Tables[0].Rows[0][11].ToString();
                    }

                    if (myDataSet.Tables[0].Rows[0][12] != null)
                    {
                        long.TryParse(myDataSet.Tables[0].Rows[0][12].ToString(), out idCodigoBidimensional);
                    }


                    // A fresh object is built only after every column has been read. The lookups
                    // below need the positive ids parsed above, and each lookup makes its own
                    // query.
                    sucursal = new orm.empresarial.Sucursal();

                    if (idCertificadoDigital > 0)
                    {
                        sucursal.CertificadoDigital = streamManagement.ToSelectDesconectadoByIdStream(connectionString, idCertificadoDigital, null, null);
                    }

                    if (idCodigoBidimensional > 0)
                    {
                        sucursal.CodigoBidimensional = streamManagement.ToSelectDesconectadoByIdStream(connectionString, idCodigoBidimensional, null, null);
                    }

                    sucursal.Descripcion = tmpDescripcion;

                    if (idDireccion > 0)
                    {
                        sucursal.Direccion = direccionManagement.ToSelectDesconectadoByIdDireccion(connectionString, idDireccion, null, null);
                    }

                    sucursal.IdSucursal = tmpid;

                    sucursal.IsDireccionActiva = isDireccionActiva;

                    sucursal.IsEliminado = isEliminado;

                    sucursal.LeyendaPiePag = tmpLeyendaPiePag;

                    if (idLlavePrivada > 0)
                    {
                        sucursal.LlavePrivada = streamManagement.ToSelectDesconectadoByIdStream(connectionString, idLlavePrivada, null, null);
                    }
                    sucursal.Nombre = tmpNombre;

                    sucursal.NumeroCetificado = tmpNumeroCertificado;

                    sucursal.PasswordFactura = tmpPasswordFactura;

                    sucursal.Referencia = tmpReferencia;
                }


                // Only a transaction begun here is committed; a caller's transaction is left for
                // the caller to finish.
                if (transaction == null && currentTransaction != null)
                currentTransaction.Commit();
            }
            catch (Exception exc)
            {
                // Rollback likewise touches only a transaction started by this method. The handler
                // receives four arguments here, unlike the three used elsewhere in the class.
                if (transaction == null && currentTransaction != null)
                currentTransaction.Rollback();
                ExceptionUtilKernel.HandleKernelException(exc, true, true, true);
            }
            finally
            {
                if (connection == null && currentConnection != null) currentConnection.Close();
            }

            return sucursal;
        }

        /// <summary>
        /// Inserts a new branch and returns its IdSucursal, or 0 on failure. The VALUES list is
        /// built in the column order of the INSERT, mixing bound parameters for text with literal
        /// ids and booleans. Missing dependencies are created first: an address without a positive
        /// id, and any stream without one, is saved through its own manager and committed before
        /// the insert. These saved records remain stored even if the insert later fails. Saved
        /// stream ids are written back into the caller's Stream objects.
        /// </summary>
        public Int64 ToSaveSQL(string connectionString, orm.empresarial.Sucursal sucursal)
        {
            Int64 savedId = 0;
            MySqlCommand myCommand = null;
            MySqlConnection connection = null;

            StringBuilder query = new StringBuilder();
            query.Append(" INSERT INTO sucursal ");
            query.Append(" (Nombre, Descripcion, \tIsEliminado, \tIsDireccionActiva, \tDireccion, \tLlavePrivada, CertificadoDigital, PasswordFactura, NumeroCetificado,LeyendaPiePag, Referencia, CodigoBidimensional)");
            query.Append(" values(");
            query.Append("@Nombre");
            query.Append(",");
            query.Append("@Descripcion");
            query.Append(",");
            // IsEliminado and IsDireccionActiva are appended as C# bools, True or False, which
            // MySQL accepts as boolean literals.
            query.Append(sucursal.IsEliminado);
            query.Append(",");
            query.Append(sucursal.IsDireccionActiva);

            // A positive IdDireccion is reused as is. Otherwise the address is saved through
            // DireccionManagement.ToSaveSQL on EmpresaSingleton's MySQL connection string rather
            // than connectionString, and its new id is used; a result of 0 or less writes NULL. A
            // null Direccion is also passed on to ToSaveSQL.
            if (sucursal.Direccion != null && sucursal.Direccion.IdDireccion > 0)
            {
                query.Append(",");
                query.Append(sucursal.Direccion.IdDireccion);
            }
            else
            {
                pymeClient.entities.dao.essentials.DireccionManagement direccionManagement = new pymeClient.entities.dao.essentials.DireccionManagement();
                long idDireccion = direccionManagement.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), sucursal.Direccion);
                if (idDireccion > 0)
                {
                    query.Append(",");
                    query.Append(idDireccion);
                }
                else
                {
                    query.Append(",");
                    query.Append("null");
                }
            }



            // A stream with a positive IdStream is referenced directly. A non-null stream without
            // one is saved first, and its new id is stored back into
            // sucursal.LlavePrivada.IdStream and appended; if saving returns 0 or less, the column
            // gets NULL. A null stream also gives NULL. CertificadoDigital and CodigoBidimensional
            // below follow the same three cases.
            if (sucursal.LlavePrivada != null && sucursal.LlavePrivada.IdStream > 0)
            {
                query.Append(",");
                query.Append(sucursal.LlavePrivada.IdStream);
            }
            else
            {
                if (sucursal.LlavePrivada != null)
                {
                    entities.dao.essentials.StreamManagement streamManagement = new entities.dao.essentials.StreamManagement();
                    long idStream = streamManagement.ToSaveSQL(connectionString, sucursal.LlavePrivada, null, null);

                    if (idStream > 0)
                    {
                        sucursal.LlavePrivada.IdStream = idStream;
                        query.Append(",");
                        query.Append(sucursal.LlavePrivada.IdStream);
                    }
                    else
                    {
                        query.Append(",");
                        query.Append("null");
                    }
                }
                else
                {
                    query.Append(",");
                    query.Append("null");
                }
            }


            if (sucursal.CertificadoDigital != null && sucursal.CertificadoDigital.IdStream > 0)
            {
                query.Append(",");
                query.Append(sucursal.CertificadoDigital.IdStream);
            }
            else
            {
                if (sucursal.CertificadoDigital != null)
                {
                    entities.dao.essentials.StreamManagement streamManagement = new entities.dao.essentials.StreamManagement();
                    long idStream = streamManagement.ToSaveSQL(connectionString, sucursal.CertificadoDigital, null, null);

                    if (idStream > 0)
                    {
                        sucursal.CertificadoDigital.IdStream = idStream;
                        query.Append(",");
                        query.Append(sucursal.CertificadoDigital.IdStream);
                    }
                    else
                    {
                        query.Append(",");
                        query.Append("null");
                    }
                }
                else
                {
                    query.Append(",");
                    query.Append("null");
                }
            }


            // The remaining text values are bound parameters. Each placeholder is preceded by the
            // comma that separates it from the previous value.
            query.Append(",");
            query.Append("@PasswordFactura");
            query.Append(",");
            query.Append("@NumeroCetificado");
            query.Append(",");
            query.Append("@LeyendaPiePag");
            query.Append(",");
            query.Append("@Referencia");
            // This comma precedes the CodigoBidimensional value, which is why the branches below
            // append only the id or NULL, without a leading comma.
            query.Append(",");


            if (sucursal.CodigoBidimensional != null && sucursal.CodigoBidimensional.IdStream > 0)
                query.Append(sucursal.CodigoBidimensional.IdStream);
            else
            {
                if (sucursal.CodigoBidimensional != null)
                {
                    entities.dao.essentials.StreamManagement streamManagement = new entities.dao.essentials.StreamManagement();
                    long idCBB = streamManagement.ToSaveSQL(connectionString, sucursal.CodigoBidimensional, null, null);

                    if (idCBB > 0)
                    {
                        sucursal.CodigoBidimensional.IdStream = idCBB;
                        query.Append(sucursal.CodigoBidimensional.IdStream);
                    }
                    else
                        query.Append("null");
                }
                else
                    query.Append("null");

            }

            query.Append(");");
            // Both statements run in one command on one connection. The INSERT produces no result
            // set, so ExecuteScalar returns the first column of the SELECT: the id just generated
            // on this connection. Example: if the new row gets id 12, varId is 12 and savedId
            // becomes 12.
            query.Append(" SELECT LAST_INSERT_ID();");

            MySqlTransaction trans = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                myCommand = new MySqlCommand(query.ToString(), connection);
                myCommand.Parameters.AddWithValue("@Nombre", sucursal.Nombre ?? String.Empty);
                myCommand.Parameters.AddWithValue("@Descripcion", sucursal.Descripcion ?? String.Empty);
                myCommand.Parameters.AddWithValue("@PasswordFactura", sucursal.PasswordFactura ?? String.Empty);
                myCommand.Parameters.AddWithValue("@NumeroCetificado", sucursal.NumeroCetificado ?? String.Empty);
                myCommand.Parameters.AddWithValue("@LeyendaPiePag", sucursal.LeyendaPiePag ?? String.Empty);
                myCommand.Parameters.AddWithValue("@Referencia", sucursal.Referencia ?? String.Empty);
                connection.Open();
                trans = connection.BeginTransaction();
                object varId = myCommand.ExecuteScalar();
                // If parsing fails, savedId is 0. A null varId throws, which the catch handles
                // after rolling back, so the method then returns 0.
                Int64.TryParse(varId.ToString(), out savedId);
                trans.Commit();
            }

            catch (Exception ex)
            {
                if (trans != null)
                    trans.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }

            finally
            {
                if (connection != null)
                    connection.Close();
            }
            
            return savedId;
        }

        /// <summary>
        /// Loads every non-deleted branch with scalar fields only: Descripcion, IdSucursal, the two
        /// flags, LeyendaPiePag, Nombre, NumeroCetificado, PasswordFactura and Referencia.
        /// Direccion and the three streams are left unset, and no further query runs. Returns an
        /// empty list when no rows exist or after an error.
        /// </summary>
        public List<orm.empresarial.Sucursal> ToSelectAllDesconectadoBasico(string connectionString)
        {
            List<entities.orm.empresarial.Sucursal> list = new List<entities.orm.empresarial.Sucursal>();
            entities.dao.essentials.StreamManagement streamManagement = new entities.dao.essentials.StreamManagement();
            pymeClient.entities.dao.essentials.DireccionManagement direccionManagement = new pymeClient.entities.dao.essentials.DireccionManagement();
            entities.orm.empresarial.Sucursal sucursal = new orm.empresarial.Sucursal();
            MySqlCommand myCommand = null;
            MySqlConnection connection = null;

            try
            {
                connection = new MySqlConnection(connectionString);


                myCommand = new MySqlCommand("SELECT IdSucursal, Nombre, Descripcion, IsEliminado, IsDireccionActiva, Direccion, LlavePrivada, CertificadoDigital, PasswordFactura, NumeroCetificado, LeyendaPiePag, Referencia, CodigoBidimensional FROM sucursal WHERE IsEliminado = false", connection);

                connection.Open();

                MySqlDataAdapter MyDA = new MySqlDataAdapter(myCommand);

                DataSet myDataSet = new DataSet();

                MyDA.Fill(myDataSet);

                if (myDataSet.Tables != null && myDataSet.Tables.Count > 0 && myDataSet.Tables[0].Rows != null && myDataSet.Tables[0].Rows.Count > 0)
                {
                    long tmpid = 0;
                    string tmpNombre = "";
                    string tmpDescripcion = "";
                    bool isEliminado = false;
                    bool isDireccionActiva = false;
                    long idDireccion = 0;
                    long idLlavePrivada = 0;
                    long idCertificadoDigital = 0;
                    string tmpPasswordFactura = "";
                    string tmpNumeroCertificado = "";
                    string tmpLeyendaPiePag = "";
                    string tmpReferencia = "";
                    long idCodigoBidimensional = 0;


                    for (int i = 0; i < myDataSet.Tables[0].Rows.Count; i++)
                    {
                        // Every staged value is reset at the top of each pass, so a NULL column in
                        // one row does not inherit the value parsed from the previous row.
                        tmpid = 0;
                        tmpNombre = "";
                        tmpDescripcion = "";
                        isEliminado = false;
                        isDireccionActiva = false;
                        idDireccion = 0;
                        idLlavePrivada = 0;
                        idCertificadoDigital = 0;
                        tmpPasswordFactura = "";
                        tmpNumeroCertificado = "";
                        tmpLeyendaPiePag = "";
                        tmpReferencia = "";
                        idCodigoBidimensional = 0;

                        // Indexes 0 to 12 follow the select list. NULL is staged as a default, and
                        // only "1" sets a flag, as in ToSelectDesconectadoByIdSucursal.
                        if (myDataSet.Tables[0].Rows[i][0] != null)
                        {
                            long.TryParse(myDataSet.Tables[0].Rows[i][0].ToString(), out tmpid);
                        }

                        if (myDataSet.Tables[0].Rows[i][1] != null)
                        {
                            tmpNombre = myDataSet.Tables[0].Rows[i][1].ToString();
                        }

                        if (myDataSet.Tables[0].Rows[i][2] != null)
                        {
                            tmpDescripcion = myDataSet.Tables[0].Rows[i][2].ToString();
                        }

                        if (myDataSet.Tables[0].Rows[i][3] != null && !myDataSet.Tables[0].Rows[i][3].ToString().Equals(string.Empty))
                        {
                            if (myDataSet.Tables[0].Rows[i][3].ToString().Equals("1"))
                            {
                                isEliminado = true;
                            }
                            else
                            {
                                isEliminado = false;
                            }
                        }

                        if (myDataSet.Tables[0].Rows[i][4] != null && !myDataSet.Tables[0].Rows[i][4].ToString().Equals(string.Empty))
                        {
                            if (myDataSet.Tables[0].Rows[i][4].ToString().Equals("1"))
                            {
                                isDireccionActiva = true;
                            }
                            else
                            {
                                isDireccionActiva = false;
                            }
                        }

                        if (myDataSet.Tables[0].Rows[i][5] != null)
                        {
                            long.TryParse(myDataSet.Tables[0].Rows[i][5].ToString(), out idDireccion);
                        }

                        if (myDataSet.Tables[0].Rows[i][6] != null)
                        {
                            long.TryParse(myDataSet.Tables[0].Rows[i][6].ToString(), out idLlavePrivada);
                        }

                        if (myDataSet.Tables[0].Rows[i][7] != null)
                        {
                            long.TryParse(myDataSet.Tables[0].Rows[i][7].ToString(), out idCertificadoDigital);
                        }

                        if (myDataSet.Tables[0].Rows[i][8] != null)
                        {
                            tmpPasswordFactura = myDataSet.Tables[0].Rows[i][8].ToString();
                        }

                        if (myDataSet.Tables[0].Rows[i][9] != null)
                        {
                            tmpNumeroCertificado = myDataSet.Tables[0].Rows[i][9].ToString();
                        }

                        if (myDataSet.Tables[0].Rows[i][10] != null)
                        {
                            tmpLeyendaPiePag = myDataSet.Tables[0].Rows[i][10].ToString();
                        }

                        if (myDataSet.Tables[0].Rows[i][11] != null)
                        {
                            tmpReferencia = myDataSet.Tables[0].Rows[i][11].ToString();
                        }

                        if (myDataSet.Tables[0].Rows[i][12] != null)
                        {
                            long.TryParse(myDataSet.Tables[0].Rows[i][12].ToString(), out idCodigoBidimensional);
                        }

                        // A new instance per row is needed because the list stores references;
                        // reusing one object would make every entry show the last row.
                        sucursal = new orm.empresarial.Sucursal();
                        sucursal.Descripcion = tmpDescripcion;
                        sucursal.IdSucursal = tmpid;
                        sucursal.IsDireccionActiva = isDireccionActiva;
                        sucursal.IsEliminado = isEliminado;
                        sucursal.LeyendaPiePag = tmpLeyendaPiePag;
                        sucursal.Nombre = tmpNombre;
                        sucursal.NumeroCetificado = tmpNumeroCertificado;
                        sucursal.PasswordFactura = tmpPasswordFactura;
                        sucursal.Referencia = tmpReferencia;

                        list.Add(sucursal);
                    }
                }
            }
            catch (Exception exc)
            {
                ExceptionUtilKernel.HandleKernelException(exc, true, true);
            }
            finally
            {
                if (connection != null) connection.Close();
            }

            return list;
        }

        /// <summary>
        /// Produces the same result shape as ToSelectAllDesconectadoBasico: the scalar fields of
        /// every non-deleted branch, with address and streams unset. The select list leaves out
        /// CodigoBidimensional, so rows are read through index 11 only.
        /// </summary>
        public List<orm.empresarial.Sucursal> ToSelectAllDesconectadoBasicoNoCbb(string connectionString)
        {
            List<entities.orm.empresarial.Sucursal> list = new List<entities.orm.empresarial.Sucursal>();
            entities.dao.essentials.StreamManagement streamManagement = new entities.dao.essentials.StreamManagement();
            pymeClient.entities.dao.essentials.DireccionManagement direccionManagement = new pymeClient.entities.dao.essentials.DireccionManagement();
            entities.orm.empresarial.Sucursal sucursal = new orm.empresarial.Sucursal();
            MySqlCommand myCommand = null;
            MySqlConnection connection = null;

            try
            {
                connection = new MySqlConnection(connectionString);


                myCommand = new MySqlCommand("SELECT IdSucursal, Nombre, Descripcion, IsEliminado, IsDireccionActiva, Direccion, LlavePrivada, CertificadoDigital, PasswordFactura, NumeroCetificado, LeyendaPiePag, Referencia FROM sucursal WHERE IsEliminado = false", connection);

                connection.Open();

                MySqlDataAdapter MyDA = new MySqlDataAdapter(myCommand);

                DataSet myDataSet = new DataSet();

                MyDA.Fill(myDataSet);

                if (myDataSet.Tables != null && myDataSet.Tables.Count > 0 && myDataSet.Tables[0].Rows != null && myDataSet.Tables[0].Rows.Count > 0)
                {
                    long tmpid = 0;
                    string tmpNombre = "";
                    string tmpDescripcion = "";
                    bool isEliminado = false;
                    bool isDireccionActiva = false;
                    long idDireccion = 0;
                    long idLlavePrivada = 0;
                    long idCertificadoDigital = 0;
                    string tmpPasswordFactura = "";
                    string tmpNumeroCertificado = "";
                    string tmpLeyendaPiePag = "";
                    string tmpReferencia = "";
                    long idCodigoBidimensional = 0;


                    for (int i = 0; i < myDataSet.Tables[0].Rows.Count; i++)
                    {
                        tmpid = 0;
                        tmpNombre = "";
                        tmpDescripcion = "";
                        isEliminado = false;
                        isDireccionActiva = false;
                        idDireccion = 0;
                        idLlavePrivada = 0;
                        idCertificadoDigital = 0;
                        tmpPasswordFactura = "";
                        tmpNumeroCertificado = "";
                        tmpLeyendaPiePag = "";
                        tmpReferencia = "";
                        idCodigoBidimensional = 0;

                        if (myDataSet.Tables[0].Rows[i][0] != null)
                        {
                            long.TryParse(myDataSet.Tables[0].Rows[i][0].ToString(), out tmpid);
                        }

                        if (myDataSet.Tables[0].Rows[i][1] != null)
                        {
                            tmpNombre = myDataSet.Tables[0].Rows[i][1].ToString();
                        }

                        if (myDataSet.Tables[0].Rows[i][2] != null)
                        {
                            tmpDescripcion = myDataSet.Tables[0].Rows[i][2].ToString();
                        }

                        if (myDataSet.Tables[0].Rows[i][3] != null && !myDataSet.Tables[0].Rows[i][3].ToString().Equals(string.Empty))
                        {
                            if (myDataSet.Tables[0].Rows[i][3].ToString().Equals("1"))
                            {
                                isEliminado = true;
                            }
                            else
                            {
                                isEliminado = false;
                            }
                        }

                        if (myDataSet.Tables[0].Rows[i][4] != null && !myDataSet.Tables[0].Rows[i][4].ToString().Equals(string.Empty))
                        {
                            if (myDataSet.Tables[0].Rows[i][4].ToString().Equals("1"))
                            {
                                isDireccionActiva = true;
                            }
                            else
                            {
                                isDireccionActiva = false;
                            }
                        }

                        if (myDataSet.Tables[0].Rows[i][5] != null)
                        {
                            long.TryParse(myDataSet.Tables[0].Rows[i][5].ToString(), out idDireccion);
                        }

                        if (myDataSet.Tables[0].Rows[i][6] != null)
                        {
                            long.TryParse(myDataSet.Tables[0].Rows[i][6].ToString(), out idLlavePrivada);
                        }

                        if (myDataSet.Tables[0].Rows[i][7] != null)
                        {
                            long.TryParse(myDataSet.Tables[0].Rows[i][7].ToString(), out idCertificadoDigital);
                        }

                        if (myDataSet.Tables[0].Rows[i][8] != null)
                        {
                            tmpPasswordFactura = myDataSet.Tables[0].Rows[i][8].ToString();
                        }

                        if (myDataSet.Tables[0].Rows[i][9] != null)
                        {
                            tmpNumeroCertificado = myDataSet.Tables[0].Rows[i][9].ToString();
                        }

                        if (myDataSet.Tables[0].Rows[i][10] != null)
                        {
                            tmpLeyendaPiePag = myDataSet.Tables[0].Rows[i][10].ToString();
                        }

                        if (myDataSet.Tables[0].Rows[i][11] != null)
                        {
                            tmpReferencia = myDataSet.Tables[0].Rows[i][11].ToString();
                        }


                        // One object per row, for the same reason as in
                        // ToSelectAllDesconectadoBasico.
                        sucursal = new orm.empresarial.Sucursal();
                        sucursal.Descripcion = tmpDescripcion;
                        sucursal.IdSucursal = tmpid;
                        sucursal.IsDireccionActiva = isDireccionActiva;
                        sucursal.IsEliminado = isEliminado;
                        sucursal.LeyendaPiePag = tmpLeyendaPiePag;
                        sucursal.Nombre = tmpNombre;
                        sucursal.NumeroCetificado = tmpNumeroCertificado;
                        sucursal.PasswordFactura = tmpPasswordFactura;
                        sucursal.Referencia = tmpReferencia;
                     
                        list.Add(sucursal);
                    }
                }
            }
            catch (Exception exc)
            {
                ExceptionUtilKernel.HandleKernelException(exc, true, true);
            }
            finally
            {
                if (connection != null) connection.Close();
            }

            return list;
        }

        /// <summary>
        /// Finds the branch linked through sucursaltienealmacenes to the warehouse whose id is
        /// passed, and returns its scalar fields only, leaving address and streams unset. When
        /// several branches are linked, only the first returned row is used; with no ORDER BY, the
        /// server decides which one that is. When no non-deleted branch is linked, an empty
        /// Sucursal with IdSucursal 0 is returned.
        /// </summary>
        public orm.empresarial.Sucursal ToSelectDesconectadoBasicoByIdAlmacen(string connectionString, long id)
        {
            entities.dao.essentials.StreamManagement streamManagement = new entities.dao.essentials.StreamManagement();
            pymeClient.entities.dao.essentials.DireccionManagement direccionManagement = new pymeClient.entities.dao.essentials.DireccionManagement();
            entities.orm.empresarial.Sucursal sucursal = new orm.empresarial.Sucursal();
            MySqlCommand myCommand = null;
            MySqlConnection connection = null;

            try
            {
                connection = new MySqlConnection(connectionString);

                // The warehouse filter sits in the ON clause of an inner join, so it limits the
                // joined rows just as a WHERE condition would. The id is a long, so only digits
                // enter the text.
                myCommand = new MySqlCommand("SELECT IdSucursal, Nombre, Descripcion, IsEliminado, IsDireccionActiva, Direccion, LlavePrivada, CertificadoDigital, PasswordFactura, NumeroCetificado, LeyendaPiePag, Referencia, CodigoBidimensional " +
                    "FROM sucursal s " +
                    "INNER JOIN sucursaltienealmacenes a ON s.IdSucursal = a.Sucursal " +
                    "AND a.Almacen = " + id + 
                    " WHERE IsEliminado = false", connection);

                connection.Open();

                MySqlDataAdapter MyDA = new MySqlDataAdapter(myCommand);

                DataSet myDataSet = new DataSet();

                MyDA.Fill(myDataSet);

                if (myDataSet.Tables != null && myDataSet.Tables.Count > 0 && myDataSet.Tables[0].Rows != null && myDataSet.Tables[0].Rows.Count > 0)
                {
                    long tmpid = 0;
                    string tmpNombre = "";
                    string tmpDescripcion = "";
                    bool isEliminado = false;
                    bool isDireccionActiva = false;
                    long idDireccion = 0;
                    long idLlavePrivada = 0;
                    long idCertificadoDigital = 0;
                    string tmpPasswordFactura = "";
                    string tmpNumeroCertificado = "";
                    string tmpLeyendaPiePag = "";
                    string tmpReferencia = "";
                    long idCodigoBidimensional = 0;

                    if (myDataSet.Tables[0].Rows[0][0] != null)
                    {
                        long.TryParse(myDataSet.Tables[0].Rows[0][0].ToString(), out tmpid);
                    }

                    if (myDataSet.Tables[0].Rows[0][1] != null)
                    {
                        tmpNombre = myDataSet.Tables[0].Rows[0][1].ToString();
                    }

                    if (myDataSet.Tables[0].Rows[0][2] != null)
                    {
                        tmpDescripcion = myDataSet.Tables[0].Rows[0][2].ToString();
                    }

                    if (myDataSet.Tables[0].Rows[0][3] != null && !myDataSet.Tables[0].Rows[0][3].ToString().Equals(string.Empty))
                    {
                        if (myDataSet.Tables[0].Rows[0][3].ToString().Equals("1"))
                        {
                            isEliminado = true;
                        }
                        else
                        {
                            isEliminado = false;
                        }
                    }

                    if (myDataSet.Tables[0].Rows[0][4] != null && !myDataSet.Tables[0].Rows[0][4].ToString().Equals(string.Empty))
                    {
                        if (myDataSet.Tables[0].Rows[0][4].ToString().Equals("1"))
                        {
                            isDireccionActiva = true;
                        }
                        else
                        {
                            isDireccionActiva = false;
                        }
                    }

                    if (myDataSet.Tables[0].Rows[0][5] != null)
                    {
                        long.TryParse(myDataSet.Tables[0].Rows[0][5].ToString(), out idDireccion);
                    }

                    if (myDataSet.Tables[0].Rows[0][6] != null)
                    {
                        long.TryParse(myDataSet.Tables[0].Rows[0][6].ToString(), out idLlavePrivada);
                    }

                    if (myDataSet.Tables[0].Rows[0][7] != null)
                    {
                        long.TryParse(myDataSet.Tables[0].Rows[0][7].ToString(), out idCertificadoDigital);
                    }

                    if (myDataSet.Tables[0].Rows[0][8] != null)
                    {
                        tmpPasswordFactura = myDataSet.Tables[0].Rows[0][8].ToString();
                    }

                    if (myDataSet.Tables[0].Rows[0][9] != null)
                    {
                        tmpNumeroCertificado = myDataSet.Tables[0].Rows[0][9].ToString();
                    }

                    if (myDataSet.Tables[0].Rows[0][10] != null)
                    {
                        tmpLeyendaPiePag = myDataSet.Tables[0].Rows[0][10].ToString();
                    }

                    if (myDataSet.Tables[0].Rows[0][11] != null)
                    {
                        tmpReferencia = myDataSet.Tables[0].Rows[0][11].ToString();
                    }

                    if (myDataSet.Tables[0].Rows[0][12] != null)
                    {
                        long.TryParse(myDataSet.Tables[0].Rows[0][12].ToString(), out idCodigoBidimensional);
                    }

                    sucursal = new orm.empresarial.Sucursal();
                    sucursal.Descripcion = tmpDescripcion;
                    sucursal.IdSucursal = tmpid;
                    sucursal.IsDireccionActiva = isDireccionActiva;
                    sucursal.IsEliminado = isEliminado;
                    sucursal.LeyendaPiePag = tmpLeyendaPiePag;
                    sucursal.Nombre = tmpNombre;
                    sucursal.NumeroCetificado = tmpNumeroCertificado;
                    sucursal.PasswordFactura = tmpPasswordFactura;
                    sucursal.Referencia = tmpReferencia;
                }
            }
            catch (Exception exc)
            {
                ExceptionUtilKernel.HandleKernelException(exc, true, true);
            }
            finally
            {
                if (connection != null) connection.Close();
            }

            return sucursal;
        }

        /// <summary>
        /// Counts non-deleted branches and returns 0 when the query fails. COUNT always yields one
        /// row, so ExecuteScalar returns a value to parse.
        /// </summary>
        public long CountDesconectado(string connectionString, params object[] parameters)
        {
            long count = 0;
            MySqlCommand myCommand = null;
            MySqlConnection connection = null;

            try
            {

                connection = new MySqlConnection(connectionString);

                myCommand = new MySqlCommand("SELECT COUNT(IdSucursal) FROM Sucursal s WHERE S.IsEliminado = false", connection);

                connection.Open();

                object objCount = myCommand.ExecuteScalar();

                long.TryParse(objCount.ToString(), out count);
            }
            catch (Exception exc)
            {
                ExceptionUtilKernel.HandleKernelException(exc, true, true);
            }
            finally
            {
                if (connection != null) connection.Close();
            }

            return count;
        }

        /// <summary>
        /// Returns one page of non-deleted branches with address and streams fully loaded, mapped
        /// as in ToSelectAllDesconectado. parameters[0] and parameters[1] are the first and last
        /// row numbers of the page, both inclusive, not an offset and a count: 1 and 10 give rows 1
        /// to 10, and 11 and 20 give the next page. Fewer than two parameters throws before the
        /// try, and values that fail to parse become 0.
        /// </summary>
        public List<entities.orm.empresarial.Sucursal> ToSelectAllDesconectadoGridArtefact(string connectionString, params object[] parameters)
        {
            long offset = 0;
            long limit = 0;
            long.TryParse(parameters[0].ToString(), out offset);
            long.TryParse(parameters[1].ToString(), out limit);

            List<entities.orm.empresarial.Sucursal> list = new List<entities.orm.empresarial.Sucursal>();

            MySqlCommand myCommand = null;
            MySqlConnection connection = null;
            // Connector/NET treats @-names in command text as parameters unless Allow User
            // Variables is enabled; this setting lets the query use the @i counter. The changed
            // string is also handed to the address and stream lookups.
            connectionString += ";Allow User Variables=True;";

            try
            {

                StringBuilder query = new StringBuilder();
                connection = new MySqlConnection(connectionString);

                // @i is reset to 0 at the start of each call, then numbers the rows of the inner
                // select 1, 2, 3 and so on. The outer WHERE keeps the rows whose number falls in
                // the requested range. SET returns no result set, so Tables[0] holds the SELECT
                // rows.
                query.Append("SET @i:=0; ");
                query.Append("SELECT * FROM (");
                query.Append("SELECT @i:=@i+1 AS RowNumber, ");
                query.Append("IdSucursal,Nombre,Descripcion,IsDireccionActiva,Direccion,LlavePrivada,CertificadoDigital,PasswordFactura,NumeroCetificado,LeyendaPiePag,Referencia,CodigoBidimensional");
                query.Append(" FROM sucursal suc WHERE suc.IsEliminado = FALSE ) AS resumen");
                query.Append(" WHERE RowNumber BETWEEN " + offset + " AND " + limit);

                myCommand = new MySqlCommand(query.ToString(), connection);
                connection.Open();

                MySqlDataAdapter MyDA = new MySqlDataAdapter(myCommand);

                DataSet myDataSet = new DataSet();

                MyDA.Fill(myDataSet);

                if (myDataSet.Tables != null && myDataSet.Tables.Count > 0 && myDataSet.Tables[0].Rows != null && myDataSet.Tables[0].Rows.Count > 0)
                {

                    // The RowNumber column is ignored; each row is mapped by column name.
                    for (int i = 0; i < myDataSet.Tables[0].Rows.Count; i++)
                    {
                        entities.orm.empresarial.Sucursal entity = new entities.orm.empresarial.Sucursal();

                        long idSucursal = 0;
                        long.TryParse(myDataSet.Tables[0].Rows[i]["IdSucursal"].ToString(), out idSucursal);
                        entity.IdSucursal = idSucursal;

                        entity.Nombre = myDataSet.Tables[0].Rows[i]["Nombre"].ToString();

                        if (myDataSet.Tables[0].Rows[i]["Descripcion"] != null)
                            entity.Descripcion = myDataSet.Tables[0].Rows[i]["Descripcion"].ToString();

                        if (myDataSet.Tables[0].Rows[i]["IsDireccionActiva"] != null && myDataSet.Tables[0].Rows[i]["IsDireccionActiva"].ToString().Equals("1"))
                            entity.IsDireccionActiva = true;


                        if (myDataSet.Tables[0].Rows[i]["Direccion"] != null)
                        {
                            long idDireccion = 0;
                            long.TryParse(myDataSet.Tables[0].Rows[i]["Direccion"].ToString(), out idDireccion);

                            if (idDireccion > 0)
                            {
                                pymeClient.entities.dao.essentials.DireccionManagement direccionManagement = new pymeClient.entities.dao.essentials.DireccionManagement();
                                entities.orm.essentials.Direccion direccion = direccionManagement.ToSelectDesconectadoByIdDireccion(connectionString, idDireccion, null, null);
                                entity.Direccion = direccion;
                            }

                        }

                        if (myDataSet.Tables[0].Rows[i]["LlavePrivada"] != null)
                        {
                            long idStream = 0;
                            long.TryParse(myDataSet.Tables[0].Rows[i]["LlavePrivada"].ToString(), out idStream);

                            if (idStream > 0)
                            {
                                entities.orm.essentials.Stream stream = new entities.dao.essentials.StreamManagement().ToSelectDesconectadoByIdStream(connectionString, idStream, null, null);
                                entity.LlavePrivada = stream;
                            }
                        }

                        if (myDataSet.Tables[0].Rows[i]["CertificadoDigital"] != null)
                        {
                            long idStream = 0;
                            long.TryParse(myDataSet.Tables[0].Rows[i]["CertificadoDigital"].ToString(), out idStream);


                            if (idStream > 0)
                            {
                                entities.orm.essentials.Stream stream = new entities.dao.essentials.StreamManagement().ToSelectDesconectadoByIdStream(connectionString, idStream, null, null);
                                entity.CertificadoDigital = stream;
                            }
                        }

                        if (myDataSet.Tables[0].Rows[i]["PasswordFactura"] != null)
                            entity.PasswordFactura = myDataSet.Tables[0].Rows[i]["PasswordFactura"].ToString();

                        if (myDataSet.Tables[0].Rows[i]["NumeroCetificado"] != null)
                            entity.NumeroCetificado = myDataSet.Tables[0].Rows[i]["NumeroCetificado"].ToString();

                        if (myDataSet.Tables[0].Rows[i]["LeyendaPiePag"] != null)
                            entity.LeyendaPiePag = myDataSet.Tables[0].Rows[i]["LeyendaPiePag"].ToString();

                        if (myDataSet.Tables[0].Rows[i]["Referencia"] != null)
                            entity.Referencia = myDataSet.Tables[0].Rows[i]["Referencia"].ToString();

                        if (myDataSet.Tables[0].Rows[i]["CodigoBidimensional"] != null)
                        {
                            long idStream = 0;
                            long.TryParse(myDataSet.Tables[0].Rows[i]["CodigoBidimensional"].ToString(), out idStream);


                            if (idStream > 0)
                            {
                                entities.dao.essentials.StreamManagement streamManagement = new entities.dao.essentials.StreamManagement();
                                entity.CodigoBidimensional = streamManagement.ToSelectDesconectadoByIdStream(connectionString, idStream, null, null);
                            }
                        }

                        list.Add(entity);
                    }
                }

                // As in ToSelectAllDesconectado, a failure mid-loop returns the branches added
                // before it.
                return list;
            }
            catch (Exception exc)
            {
                ExceptionUtilKernel.HandleKernelException(exc, true, true);
            }
            finally
            {
                if (connection != null) connection.Close();
            }

            return list;
        }
    }
}
