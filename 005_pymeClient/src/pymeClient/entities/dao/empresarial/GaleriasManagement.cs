/*
 * Stores and reads gallery rows in the MySQL table galerias. Each row links a stored stream to a
 * record identified by a numeric id plus a table-name text, along with a position, a deleted flag
 * and a type. Saving inserts the stream through StreamManagement and then the gallery row. Reads
 * either build detached Galerias objects, loading the full stream per row in two of them, or
 * return only the stream bytes or decoded images. The update re-points rows from one record id to
 * another. Methods taking an optional connection and transaction open, commit, roll back and close
 * only what they created themselves, so a caller can chain several calls in one transaction.
 */
using brateVex.utils;
using log4net;
using MySql.Data.MySqlClient;
using entities.dao.essentials;
using pymeClientPerformance.utilsStandalone;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;

namespace pymeClient.entities.dao.empresarial
{
    /// <summary>
    /// Data access for Galerias entities; every method builds its own SQL against galerias, and
    /// several join or delegate to the stream table.
    /// </summary>
    public class GaleriasManagement : Behaviour<global::entities.orm.empresarial.Galerias>
    {
        public GaleriasManagement() : base()
        {
            // The base class receives a fresh Galerias instance as its entity; the query methods
            // below do not read it.
            base.Entity = new global::entities.orm.empresarial.Galerias();    
        }

        /// <summary>
        /// Método que guarda un objeto Galerias y devuelve su id
        /// </summary>
        /// <param name="connectionString"> Cadena de conexión a la base de datos </param>
        /// <param name="element">El objeto a guardar </param>
        /// <param name="connection">Último parámetro: Si este parámetro no es nulo, no usar connectionString, usar esta conexión</param>
        /// <param name="transaction">Último parámetro: Si este parámetro no es nulo, no usar connectionString, usar esta transacción</param>
        /// <returns> id generado </returns> 
        public long ToSaveSQL(string connectionString, global::entities.orm.empresarial.Galerias element, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Stays 0 when the insert fails before the id is read, so callers can treat 0 as
            // "nothing saved".
            long id = 0;
            MySqlCommand cmd = null;
            MySqlConnection cnx = null;
            MySqlTransaction trans = null;
            try
            {
                // A connection passed in is used as it is and must already be open; only a
                // connection created here is opened here and closed in the finally block.
                cnx = connection == null ? new MySqlConnection(connectionString) : connection;
                if (connection == null) cnx.Open();
                // When the caller supplies a transaction, this method never commits or rolls it
                // back; it only does so for a transaction it began itself.
                trans = transaction == null ? cnx.BeginTransaction() : transaction;
                // The stream is written first, on the same connection and transaction, so the
                // stream row and the gallery row belong to one unit of work.
                if (element.Stream != null) new StreamManagement().ToSaveSQL(connectionString, element.Stream, cnx, trans);
                // The trailing SELECT LAST_INSERT_ID() returns the auto-increment key generated on
                // this connection, which ExecuteScalar reads as the first column of the last
                // result. The bool IsEliminado concatenates as True or False, which MySQL accepts
                // as boolean literals. Tipo is written as its enum integer.
                string sql = "INSERT INTO galerias (IdStream, IdTablaAsociacion, NombreTablaAsociacion, Posicion, IsEliminado,Tipo) " +
                    "VALUES (" + element.Stream.IdStream + ", " + element.IdTablaAsociacion + ", @NombreTablaAsociacion, " + element.Posicion + ", " + element.IsEliminado + ", " + (int)element.Tipo + "); SELECT LAST_INSERT_ID();";
                cmd = new MySqlCommand(sql, cnx, trans);
                // A null table name is stored as an empty string rather than NULL.
                cmd.Parameters.AddWithValue("@NombreTablaAsociacion", element.NombreTablaAsociacion ?? String.Empty);
                Object o = new Object();
                o = cmd.ExecuteScalar();
                // If the scalar text is not a valid Int64, TryParse leaves id at 0.
                Int64.TryParse(o.ToString(), out id); 
                if (transaction == null && trans != null)
                    trans.Commit();
                // The generated key is written back onto the caller's object, so after the call
                // element.IdGaleria matches the new row.
                element.IdGaleria = id;
            }
            catch (Exception exc)
            {
                // A caller-supplied transaction is left for the caller to roll back; only a
                // transaction begun here is rolled back here.
                if (transaction == null && trans != null)
                    trans.Rollback();                
                ExceptionUtilKernel.HandleKernelException(exc, true, true, true);
            }
            finally
            {
                // A connection passed in by the caller stays open so later calls can keep using
                // it.
                if (connection == null && cnx != null)
                    cnx.Close();
            }
            return id;
        }        
      
        /// <summary>
        /// Método que devuelve una lista de imágenes
        /// </summary>
        /// <param name="connectionString"> Cadena de conexión a la base de datos </param>
        /// <param name="idTabla"> id de la tabla a asociar </param>
        /// <param name="nombreTabla"> nombre de la tabla a asociar </param>
        /// <returns> lista de imágenes </returns> 
        public List<Image> ToSelectAllByIdNombreTablaAsociacion( string connectionString, long idTabla, string nombreTabla)
        {
            List<Image> images = new List<Image>();
            Image image = null;
            byte[] content;
            MemoryStream ms;
            MySqlCommand cmd = null;
            MySqlConnection cnx = null;
            // The LEFT OUTER JOIN keeps gallery rows with no matching stream; their ContentBytes
            // comes back as DBNull and is skipped below. Only non-deleted rows with Tipo 1 are
            // selected.
            string sql = "SELECT s.ContentBytes FROM galerias g LEFT OUTER JOIN stream s ON g.IdStream = s.IdStream "
                        + "WHERE IdTablaAsociacion = " + idTabla + " AND NombreTablaAsociacion = @NombreTablaAsociacion AND g.IsEliminado = FALSE and Tipo=" + 1;
            try
            {
                cnx = new MySqlConnection(connectionString);
                cmd = new MySqlCommand(sql, cnx);
                cmd.Parameters.AddWithValue("@NombreTablaAsociacion", nombreTabla ?? String.Empty);
                cnx.Open();
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(cmd);
                DataSet dataSet = new DataSet();
                dataAdapter.Fill(dataSet);
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                    {
                        content = null;
                        image = null;
                        // DBNull.ToString() returns an empty string, so this test skips rows
                        // without stream content. A byte array's ToString is its type name, never
                        // empty, so rows that do have content pass.
                        if (dataSet.Tables[0].Rows[i]["ContentBytes"] != null && !dataSet.Tables[0].Rows[i]["ContentBytes"].ToString().Equals(String.Empty))
                        {
                            content = (byte[])dataSet.Tables[0].Rows[i]["ContentBytes"];
                            // The MemoryStream is not disposed because Image.FromStream requires
                            // its stream to stay open for as long as the returned Image is used.
                            ms = new MemoryStream(content);
                            // Bytes that are not a valid image make FromStream throw. The loop
                            // then stops at that row, and only the images added before it stay in
                            // the list.
                            image = Image.FromStream(ms);
                            images.Add(image);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ExceptionUtilKernel.HandleKernelException(exc, true, true, false);
            }
            finally
            {
                // No transaction is used here, so closing the connection is the only cleanup.
                if (cnx != null) cnx.Close();
            }
            return images;
        }
        /// <summary>
        /// Método que devuelve un objeto Galerias desconectado 
        /// </summary>
        /// <param name="connectionString"> Cadena de conexión a la base de datos </param>
        /// <param name="idT"> id de la tabla </param>
        /// <param name="nombreT"> nombre de la tabla a asociar </param>
        /// <param name="posicionT"> pos de la tabla a asociar </param>
        /// <returns> Galerias </returns> 
        public global::entities.orm.empresarial.Galerias ToSelectDesconectadoByIdNombreTablaAsociacionAndPosicion(string connectionString, long idT, string nombreT, long posicionT)
        {
            global::entities.orm.empresarial.Galerias galeria = null;            
            MySqlCommand cmd = null;
            MySqlConnection cnx = null;
            // IfNull turns a NULL Tipo into 0, so the Int32.Parse below always receives a number.
            // The row must match the id, the name and the position, and must not be deleted.
            string sql = "SELECT IdGaleria, IdStream, IdTablaAsociacion, NombreTablaAsociacion, Posicion, IsEliminado,IfNull(Tipo,0) as Tipo " 
                + " FROM galerias WHERE IdTablaAsociacion = " + idT + " AND NombreTablaAsociacion = @NombreTablaAsociacion AND Posicion = " +  posicionT + " AND IsEliminado = false";            
            try
            {
                cnx = new MySqlConnection(connectionString);

                cmd = new MySqlCommand(sql, cnx);
                cmd.Parameters.AddWithValue("@NombreTablaAsociacion", nombreT ?? String.Empty);
                cnx.Open();
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(cmd);
                DataSet dataSet = new DataSet();
                dataAdapter.Fill(dataSet);
                // No matching row leaves galeria null. When several rows match, only the first one
                // returned is used.
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    long idG = 0;
                    long idS = 0;
                    long idTa = 0;
                    string nT = "";
                    long post = 0;
                    bool iE = false;
                    // A NULL column reads as an empty string, so TryParse leaves the value 0. For
                    // example, a row with NULL IdStream yields Stream.IdStream 0.
                    Int64.TryParse(dataSet.Tables[0].Rows[0]["IdGaleria"].ToString(),out idG);
                    Int64.TryParse(dataSet.Tables[0].Rows[0]["IdStream"].ToString(), out idS);
                    Int64.TryParse(dataSet.Tables[0].Rows[0]["IdTablaAsociacion"].ToString(), out idTa);
                    Int64.TryParse(dataSet.Tables[0].Rows[0]["Posicion"].ToString(), out post);
                    nT = dataSet.Tables[0].Rows[0]["NombreTablaAsociacion"].ToString();
                    // Only the exact text "1" sets the flag. Any other value, including the empty
                    // text from NULL, leaves it false.
                    if (dataSet.Tables[0].Rows[0]["IsEliminado"] != null && !dataSet.Tables[0].Rows[0]["IsEliminado"].ToString().Equals(String.Empty))
                    {
                        if (dataSet.Tables[0].Rows[0]["IsEliminado"].ToString().Equals("1"))
                        {
                            iE = true;
                        }
                        else
                        {
                            iE = false;
                        }
                    }
                    galeria = new global::entities.orm.empresarial.Galerias();
                    galeria.IdGaleria = idG;
                    // The Stream object is only a stub carrying IdStream; its content is not
                    // loaded here, unlike the two list methods below.
                    galeria.Stream = new global::entities.orm.essentials.Stream();
                    galeria.Stream.IdStream = idS;
                    galeria.IdTablaAsociacion = idTa;
                    galeria.IsEliminado = iE;
                    galeria.NombreTablaAsociacion = nT;
                    galeria.Posicion = post;
                    // The enum cast does not check that the number is a defined TypeGaleria
                    // member, so any integer stored in Tipo is accepted.
                    galeria.Tipo = (global::entities.orm.empresarial.TypeGaleria)Int32.Parse(dataSet.Tables[0].Rows[0]["Tipo"].ToString());
                }                
                
            }
            catch (Exception exc)
            {
                ExceptionUtilKernel.HandleKernelException(exc, true, true, false);
            }
            finally
            {
                if (cnx != null) cnx.Close();
            }
            return galeria;
        }
        /// <summary>
        /// Método que devuelve una lista de galerias deconectados
        /// </summary>
        /// <param name="connectionString"> Cadena de conexión a la base de datos </param>
        /// <param name="idT"> id de la tabla </param>
        /// <param name="tipoEntidad">Tipo de entidad galeria </param>
        /// <returns> Galerias </returns> 
        public List<global::entities.orm.empresarial.Galerias> ToSelectDesconectadoByTipo(string connectionString, long idT, global::entities.orm.empresarial.TypeEntidadGaleria tipoEntidad, global::entities.orm.empresarial.TypeGaleria tipoGaleria)
        {
            List<global::entities.orm.empresarial.Galerias> galerias = new List<global::entities.orm.empresarial.Galerias>();
            global::entities.orm.empresarial.Galerias galeria = null;
            MySqlCommand cmd = null;
            MySqlConnection cnx = null;
            MySqlTransaction trans = null;
            // The table-name filter is the enum member's name from tipoEntidad.ToString(). For
            // example, a member named Producto matches rows whose NombreTablaAsociacion is
            // 'Producto'. Tipo is compared as the enum's integer value.
            string sql = "SELECT IdGaleria, IdStream, IdTablaAsociacion, NombreTablaAsociacion, Posicion, IsEliminado,IfNull(Tipo,0) as Tipo " 
                + "FROM galerias WHERE IdTablaAsociacion = " + idT + " AND NombreTablaAsociacion = '" + tipoEntidad.ToString() + "' AND Tipo = " + (int)tipoGaleria +" AND IsEliminado = false";
            try
            {
                cnx = new MySqlConnection(connectionString);
                cmd = new MySqlCommand(sql, cnx);
                cnx.Open();
                // The transaction opened here is handed to each StreamManagement lookup below. It
                // is committed after the loop, or rolled back if anything throws.
                trans = cnx.BeginTransaction();
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(cmd);
                DataSet dataSet = new DataSet();
                dataAdapter.Fill(dataSet);
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    // Each row becomes a new Galerias. Its numeric fields parse to 0 when NULL,
                    // and IsEliminado becomes true only for "1".
                    for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                    {
                        galeria = new global::entities.orm.empresarial.Galerias();
                        long idG = 0;
                        long idS = 0;
                        long idTa = 0;
                        string nT = "";                        
                        long post = 0;
                        bool iE = false;
                        Int64.TryParse(dataSet.Tables[0].Rows[i]["IdGaleria"].ToString(), out idG);
                        Int64.TryParse(dataSet.Tables[0].Rows[i]["IdStream"].ToString(), out idS);
                        Int64.TryParse(dataSet.Tables[0].Rows[i]["IdTablaAsociacion"].ToString(), out idTa);
                        Int64.TryParse(dataSet.Tables[0].Rows[i]["Posicion"].ToString(), out post);
                        nT = dataSet.Tables[0].Rows[i]["NombreTablaAsociacion"].ToString();
                        if (dataSet.Tables[0].Rows[i]["IsEliminado"] != null && !dataSet.Tables[0].Rows[i]["IsEliminado"].ToString().Equals(String.Empty))
                        {
                            if (dataSet.Tables[0].Rows[i]["IsEliminado"].ToString().Equals("1"))
                            {
                                iE = true;
                            }
                            else
                            {
                                iE = false;
                            }
                        }
                        galeria = new global::entities.orm.empresarial.Galerias();
                        galeria.IdGaleria = idG;
                        // One extra query per row loads the full stream on the same open
                        // connection and transaction, so n gallery rows cost n + 1 queries.
                        galeria.Stream = new StreamManagement().ToSelectDesconectadoByIdStream(connectionString, idS, cnx, trans);
                        galeria.IdTablaAsociacion = idTa;
                        galeria.IsEliminado = iE;
                        galeria.NombreTablaAsociacion = nT;
                        galeria.Posicion = post;
                        galeria.Tipo = (global::entities.orm.empresarial.TypeGaleria)Int32.Parse(dataSet.Tables[0].Rows[0]["Tipo"].ToString());
                        galerias.Add(galeria);
                    }                    
                }
                // The transaction is committed after all rows have been read, so every stream
                // lookup runs inside it.
                if (trans != null)
                    trans.Commit();
            }
            catch (Exception exc)
            {
                // A rollback here covers only the per-row stream lookups run so far. The partially
                // filled list is still returned if the handler lets control come back.
                if (trans != null)
                    trans.Rollback();
                ExceptionUtilKernel.HandleKernelException(exc, true, true, true);
            }
            finally
            {
                if (cnx != null) cnx.Close();
            }
            return galerias;
        }

        /// <summary>
        /// Método que devuelve una lista de galerias deconectados
        /// </summary>
        /// <param name="connectionString"> Cadena de conexión a la base de datos </param>
        /// <param name="idT"> id de la tabla </param>
        /// <param name="tipoEntidad">Tipo de entidad galeria </param>
        /// <returns> lista de galerias </returns> 
        public List<global::entities.orm.empresarial.Galerias> ToSelectDesconectado(string connectionString, long idT, global::entities.orm.empresarial.TypeEntidadGaleria tipoEntidad, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<global::entities.orm.empresarial.Galerias> galerias = new List<global::entities.orm.empresarial.Galerias>();
            global::entities.orm.empresarial.Galerias galeria = null;
            MySqlCommand cmd = null;
            MySqlConnection cnx = null;
            MySqlTransaction trans = null;
            // This is the same selection as ToSelectDesconectadoByTipo but without the Tipo
            // filter, so non-deleted rows of every type for this record are returned.
            string sql = "SELECT IdGaleria, IdStream, IdTablaAsociacion, NombreTablaAsociacion, Posicion, IsEliminado,IfNull(Tipo,0) as Tipo " 
                + "FROM galerias WHERE IdTablaAsociacion = " + idT + " AND NombreTablaAsociacion = '" + tipoEntidad.ToString() + "' AND IsEliminado = false";
            try
            {
                // Same ownership rule as ToSaveSQL: a caller's connection is reused as it is, and
                // only a connection created here is opened and later closed.
                cnx = connection == null ? new MySqlConnection(connectionString) : connection;
                if (connection == null) cnx.Open();
                trans = transaction == null ? cnx.BeginTransaction() : transaction;
                // The select itself runs inside the transaction, whether it is the caller's or one
                // begun here.
                cmd = new MySqlCommand(sql, cnx, trans);                
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(cmd);
                DataSet dataSet = new DataSet();
                dataAdapter.Fill(dataSet);
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                    {
                        galeria = new global::entities.orm.empresarial.Galerias();
                        long idG = 0;
                        long idS = 0;
                        long idTa = 0;
                        string nT = "";
                        long post = 0;
                        bool iE = false;
                        Int64.TryParse(dataSet.Tables[0].Rows[i]["IdGaleria"].ToString(), out idG);
                        Int64.TryParse(dataSet.Tables[0].Rows[i]["IdStream"].ToString(), out idS);
                        Int64.TryParse(dataSet.Tables[0].Rows[i]["IdTablaAsociacion"].ToString(), out idTa);
                        Int64.TryParse(dataSet.Tables[0].Rows[i]["Posicion"].ToString(), out post);
                        nT = dataSet.Tables[0].Rows[i]["NombreTablaAsociacion"].ToString();
                        if (dataSet.Tables[0].Rows[i]["IsEliminado"] != null && !dataSet.Tables[0].Rows[i]["IsEliminado"].ToString().Equals(String.Empty))
                        {
                            if (dataSet.Tables[0].Rows[i]["IsEliminado"].ToString().Equals("1"))
                            {
                                iE = true;
                            }
                            else
                            {
                                iE = false;
                            }
                        }

                        galeria = new global::entities.orm.empresarial.Galerias();
                        galeria.IdGaleria = idG;
                        // The full stream for each row is loaded through the same connection and
                        // transaction, including the caller's when one was passed in.
                        galeria.Stream = new StreamManagement().ToSelectDesconectadoByIdStream(connectionString, idS, cnx, trans);
                        galeria.IdTablaAsociacion = idTa;
                        galeria.IsEliminado = iE;
                        galeria.NombreTablaAsociacion = nT;
                        galeria.Posicion = post;
                        // A NULL Tipo arrives as 0 through the IfNull in the query.
                        galeria.Tipo = (global::entities.orm.empresarial.TypeGaleria)Int32.Parse(dataSet.Tables[0].Rows[i]["Tipo"].ToString());
                        galerias.Add(galeria);
                    }
                }
                // A caller-supplied transaction is neither committed nor rolled back here.
                if (transaction == null && trans != null)
                    trans.Commit();
            }
            catch (Exception exc)
            {
                if (transaction == null && trans != null)
                    trans.Rollback();
                ExceptionUtilKernel.HandleKernelException(exc, true, true, true);
            }
            finally
            {
                // A caller's connection stays open for the caller's next statements.
                if (connection == null && cnx != null) cnx.Close();
            }
            return galerias;
        }
        /// <summary>
        /// Método que cambia el id de la tabla asociada de las galerias 
        /// </summary>
        /// <param name="connectionString"> Cadena de conexión a la base de datos </param>
        /// <param name="idTablaActual"> Nuevo ID </param>
        /// <param name="idTablaAnterior"> Id Anterior </param>
        /// <param name="tipoEntidad">Tipo de entidad galeria </param>
        /// <returns> bool </returns> 
        public bool ToUpdateSQL(string connectionString, long idTablaActual, long idTablaAnterior, global::entities.orm.empresarial.TypeEntidadGaleria tipoEntidad)
        {
            // Becomes true only after the commit succeeds; any exception leaves it false.
            bool success = false;
            MySqlCommand cmd = null;
            MySqlConnection cnx = null;
            
            StringBuilder sb = new StringBuilder();
            // Every gallery row of this kind of record pointing at the old id is moved, whatever
            // its type or deleted flag. Rows of other kinds of record with the same id stay.
            sb.Append("UPDATE Galerias SET ");
            sb.Append("IdTablaAsociacion = " + idTablaActual + " ");
            // For example, with idTablaAnterior 7 and idTablaActual 12 the statement becomes
            // UPDATE Galerias SET IdTablaAsociacion = 12 where IdTablaAsociacion = 7 AND
            // NombreTablaAsociacion = @NombreTablaAsociacion.
            sb.Append(" where IdTablaAsociacion = " + idTablaAnterior +" AND NombreTablaAsociacion = @NombreTablaAsociacion;");

            MySqlTransaction trans = null;

            try
            {
                cnx = new MySqlConnection(connectionString);
                cmd = new MySqlCommand(sb.ToString(), cnx);
                // Rows are matched on the enum member's name, the same text the two select methods
                // above filter on.
                cmd.Parameters.AddWithValue("@NombreTablaAsociacion", tipoEntidad.ToString());
                cnx.Open();
                trans = cnx.BeginTransaction();

                // The count of affected rows is not checked, so an update that matches no rows
                // still reports success.
                cmd.ExecuteNonQuery();
                trans.Commit();

                success = true;
            }
            catch (Exception exc)
            {
                // The transaction is null when opening the connection or beginning the transaction
                // threw, so the rollback is skipped in that case.
                if (trans != null) trans.Rollback();
                ExceptionUtilKernel.HandleKernelException(exc, true, true, false);
            }
            finally
            {
                if (cnx != null) cnx.Close();
            }
            return success;
        }

       
        /// <summary>
        /// Método que devuelve una lista con el contenido en bytes de las imágenes
        /// </summary>
        /// <param name="connectionString"> Cadena de conexión a la base de datos </param>
        /// <param name="idTabla"> id de la tabla a asociar </param>
        /// <param name="nombreTabla"> nombre de la tabla a asociar </param>
        /// <returns> lista de bytes </returns> 
        public List<byte[]> ToSelectAllContentBytesByIdNombreTablaAsociacion(string connectionString, long idTabla, string nombreTabla, global::entities.orm.empresarial.TypeGaleria tipoGaleria)
        {
            List<byte[]> bytes = new List<byte[]>();
            MySqlCommand cmd = null;
            MySqlConnection cnx = null;
            // This is the same join and filters as ToSelectAllByIdNombreTablaAsociacion, except
            // that the gallery type is a parameter. The raw bytes are returned without decoding
            // them as images.
            string sql = "SELECT s.ContentBytes FROM galerias g LEFT OUTER JOIN stream s ON g.IdStream = s.IdStream "
                        + "WHERE IdTablaAsociacion = " + idTabla + " AND NombreTablaAsociacion = @NombreTablaAsociacion AND g.IsEliminado = FALSE "
                        + " AND g.Tipo = " + (int)tipoGaleria;
            try
            {
                cnx = new MySqlConnection(connectionString);
                cmd = new MySqlCommand(sql, cnx);
                cmd.Parameters.AddWithValue("@NombreTablaAsociacion", nombreTabla ?? String.Empty);
                cnx.Open();
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(cmd);
                DataSet dataSet = new DataSet();
                dataAdapter.Fill(dataSet);
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    byte[] content;
                    MemoryStream ms;
                    for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                    {
                        content = null;
                        // Rows whose stream is missing or NULL read as DBNull, which converts to
                        // an empty string, so they are left out of the list.
                        if (dataSet.Tables[0].Rows[i]["ContentBytes"] != null && !dataSet.Tables[0].Rows[i]["ContentBytes"].ToString().Equals(String.Empty))
                        {
                            // The array taken from the DataSet is added as it is, so the list
                            // holds the exact bytes read from the database.
                            content = (byte[])dataSet.Tables[0].Rows[i]["ContentBytes"];
                            bytes.Add(content);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // A failure partway through leaves the arrays collected so far in the list that is
                // returned, if the handler lets control come back.
                ExceptionUtilKernel.HandleKernelException(exc, true, true, false);
            }
            finally
            {
                if (cnx != null) cnx.Close();
            }
            return bytes;
        }
    }
}
