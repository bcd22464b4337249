using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;
using pymeClientPerformance.utilsStandalone;

namespace brateVex.utils
{
    /// <summary>
    /// Clase encargada de encapsular a todo el conjunto de funcionalidades en consultas a la base de datos
    /// </summary>
    /// <typeparam name="TEntityClass"></typeparam>
    public class Behaviour<TEntityClass> where TEntityClass:new()
    {
        /// <summary>
        /// Delegado encargado de armar el objeto del tipo TEntityClass conforme a un renglón de DataRow
        /// </summary>
        public delegate TEntityClass BindEntity(DataRow row);

        //Entidad asociada al behaviour
        private TEntityClass entity;

        /// <summary>
        /// Arma una instancia de TEntityClass con un renglón: cada columna se asigna a la propiedad de
        /// igual nombre (sin distinguir mayúsculas). Las clases de acceso a datos la sobrescriben con su
        /// propio mapeo.
        /// </summary>
        public virtual TEntityClass BindEntityClass(DataRow row)
        {
            TEntityClass resultado = new TEntityClass();
            foreach (DataColumn columna in row.Table.Columns)
            {
                var propiedad = typeof(TEntityClass).GetProperty(columna.ColumnName,
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase);
                if (propiedad == null || !propiedad.CanWrite || row[columna] == DBNull.Value) continue;
                Type tipo = Nullable.GetUnderlyingType(propiedad.PropertyType) ?? propiedad.PropertyType;
                object valor = row[columna];
                propiedad.SetValue(resultado, tipo.IsEnum ? Enum.ToObject(tipo, valor) : Convert.ChangeType(valor, tipo), null);
            }
            return resultado;
        }

        /// <summary>
        /// Método para grabar un registro a la base de datos o varios
        /// </summary>
        /// <param name="connectionString">Cadena de conexión a la base de datos</param>
        /// <param name="entityClass">Instancia de TEntityClass la cuál va buscar las propiedaes y mapearlas para saver con parametros.</param>
        public virtual long ToSave(String connectionString,TEntityClass entityClass)
        {
            // Base versions do nothing and return a neutral value. Derived behaviours override
            // them to write their own entity.
            return 0;
        }

        /// <summary>
        /// Método para actualizar un registro a la base de datos
        /// </summary>
        /// <param name="connectionString">Cadena de conexión a la base de datos</param>
        /// <param name="entityClass">Instancia de TEntityClass la cuál va buscar las propiedaes y mapearlas para saver con parametros.</param>
        public virtual bool ToUpdate(String connectionString, TEntityClass entityClass)
        {
            // Base version reports no update.
            return false;
        }

        /// <summary>
        /// Método para actualizar un registro a la base de datos
        /// </summary>
        /// <param name="connectionString">Cadena de conexión a la base de datos</param>
        /// <param name="entityClass">Instancia de TEntityClass la cuál va buscar las propiedaes y mapearlas para saver con parametros.</param>
        public virtual bool ToDelete(String connectionString, TEntityClass entityClass)
        {
            // Base version reports no deletion.
            return false;
        }

        /// <summary>
        /// Metodo encargado de insertar un registro para hacer cualquier afectación a la base de datos
        /// </summary>
        /// <param name="connectionString">Cadena de conexión a la base de datos</param>
        /// <param name="entityClass">Instancia TEntityClass, la cuál no es utilizada en la implementación de éste método, ya que la idea es que suministre los parametros directamente.</param>
        /// <para name="statementInsert">Statement que realizara el insert de la entidad seleccionada.</para>
        /// <param name="parameters">Lista de parámetros que se le asignarán al statement</param>
        /// <param name="connection">Conexion enviada a la función.</param>
       public virtual long ToSave(String connectionString, TEntityClass entityClass, String statementInsert, MySqlParameter[] parameters,MySqlConnection connection=null,MySqlTransaction transaction=null)
       {
           
           MySqlCommand command = null;
           MySqlConnection conn = null;
           MySqlTransaction myTransac = null;

           long insertedId = 0;

            try
            {

                // Allow User Variables lets the insert statement use @variables of its own instead
                // of having every @name treated as a command parameter.
                conn = connection ?? new MySqlConnection(connectionString + "; Allow User Variables=True;");

                command = new MySqlCommand(statementInsert, conn);

                if (parameters != null)
                {
                    foreach (var parameter in parameters)
                    {
                        command.Parameters.Add(parameter);
                    }
                }
                
                // A caller's connection is taken as already open and is never closed here. Only a
                // connection created here is opened and later closed.
                if (connection == null)
                {
                    conn.Open();    
                }
                // Sin Prepare(): el comando lleva varias sentencias, que Connector/NET 8 no prepara en el servidor (6.9 ignoraba Prepare).
                
                // A local transaction is started only when the caller supplied none. Only a local
                // transaction is committed or rolled back here, so a caller's transaction stays
                // under the caller's control.
                myTransac = transaction ?? conn.BeginTransaction();

                //Ejecutamos el comando
                object resultado=command.ExecuteScalar();

                //Tomamos el resultado
                insertedId = long.Parse(resultado.ToString());

                //Aceptamos si no fue pasada una transaccion entrante
                if(transaction==null && myTransac!=null)
                    myTransac.Commit();

            }
            catch (Exception e)
            {
                //Rechazamos si no fue pasada una transaccion entrante
                if (transaction == null && myTransac != null)
                    myTransac.Rollback();

                ExceptionUtilKernel.HandleKernelException(e);
            }
            finally
            {
                //Si no vino conexion entrante la cerramos
                if (connection == null && conn != null)
                    conn.Close();
            }

            // Returns 0 whenever execution did not reach the parse above.
            return insertedId;
        }

        /// <summary>
        /// Metodo encargado de ejecutar un select y procesar el delegado conforme a cada paginación pasada por parametro
        /// </summary>
        /// <param name="connectionString">Cadena de conexión a la base de datos</param>
        /// <param name="bindDataSourceProgress">Delegado el cuál hará un set al origen de datos de un objeto definido en el servidor</param>
        /// <param name="queryBase">Query a ejecutar en donde se le agregaran las partes del limit 0,10 por ejemplo</param>
        /// <param name="binder">Delegado que se encargará de mapear las entidades</param>
        /// <param name="pageSize">Tamaño de la página máximo de registros que recupera el método por pesación</param>
        /// <param name="parameters">Parámetros que serán asignados a la consulta query base</param>
        public void ToSelectAll(ref long totalRowsAppend,string connectionString, CustomizeTool.BindEnumerable<TEntityClass> bindDataSourceProgress, string queryBase,BindEntity binder, long pageSize=200,MySqlParameter[] parameters=null)
        {
           
            MySqlCommand command = null;
            MySqlConnection conn = null;     

            try
            {

             
                StringBuilder queryTotalRows=new StringBuilder();

                queryTotalRows.Append(queryBase);

                // The first batch asks for one row only and then reads FOUND_ROWS() in a second
                // statement. FOUND_ROWS() gives the full match count only when queryBase contains
                // SQL_CALC_FOUND_ROWS, so queryBase must carry that keyword and must not end with
                // its own LIMIT or semicolon.
                queryTotalRows.Append(" limit 1; ");

                queryTotalRows.Append("SELECT IFNUll(FOUND_ROWS(),0)  as Total;");

                conn = new MySqlConnection(connectionString);
                command = new MySqlCommand(queryTotalRows.ToString(), conn);
                // The timeout is in seconds, so 36000 allows each page query up to ten hours.
                command.CommandTimeout = 36000;
                conn.Open();

                if (parameters != null)
                {
                    foreach (var parameter in parameters)
                    {
                        command.Parameters.Add(parameter);
                    }
                }

                // Sin Prepare(): el comando lleva varias sentencias, que Connector/NET 8 no prepara en el servidor (6.9 ignoraba Prepare).

                //Adaptador de la consulta padre
                MySqlDataAdapter adapterQueryPading = new MySqlDataAdapter(command);

                DataSet dataQueryPading = new DataSet();


                adapterQueryPading.Fill(dataQueryPading);

                // totalRows stays -1 until the first batch's count table is read. position < -1 is
                // never true, so an empty first batch ends the loop after one pass.
                long totalRows = -1;

                long position = 0;

                //Fill de todos los registros
                while (true)
                {

                    // position is 0 only for the first pass, which reuses the batch already filled
                    // above. Any later pass builds and fills a new page query.
                    if (position > 0)
                    {    
                        queryTotalRows.Clear();

                        // Later pages drop SQL_CALC_FOUND_ROWS and return one table, so totalRows
                        // keeps the value read on the first batch. The keyword is matched without
                        // regard to case, so a lower-case keyword is also removed while the rest of
                        // the query keeps its original text.
                        queryTotalRows.Append(Regex.Replace(queryBase, "SQL_CALC_FOUND_ROWS", "", RegexOptions.IgnoreCase));

                        // The first batch took one row, so paging resumes at offset 1. For 450
                        // matches and pageSize 200 the batches are limit 1 (first), then 1,200,
                        // then 201,200, then 401,200, which returns 49 rows; position reaches 450
                        // and the loop stops.
                        queryTotalRows.Append(string.Format(" limit {0} , {1};", position, pageSize));

                        command = new MySqlCommand(queryTotalRows.ToString(), conn);
                        command.CommandTimeout = 36000;
                        if (parameters != null)
                        {
                            foreach (var parameter in parameters)
                            {
                                command.Parameters.Add(parameter);
                            }
                        }

                        command.Prepare();

                        //Adaptador de la consulta padre
                        adapterQueryPading = new MySqlDataAdapter(command);

                        dataQueryPading = new DataSet();


                        adapterQueryPading.Fill(dataQueryPading);
                    }
                    

                    if (dataQueryPading.Tables.Count > 0 && dataQueryPading.Tables[0].Rows!=null && dataQueryPading.Tables[0].Rows.Count>0)
                    {

                        var pageOnMemEntityList = new List<TEntityClass>();

                        // Two tables come back only from the first batch, where the second holds
                        // the Total row.
                        if (dataQueryPading.Tables.Count == 2)
                        {
                            //Obtenemos el total de elementos encontrados
                            totalRows = dataQueryPading.Tables[1].Rows[0].Field<long>("Total");
                        }


                        //Obtenemos el progreso conforme a los registros que vamos añadiendo
                        float porcentajeProgreso = ((dataQueryPading.Tables[0].Rows.Count + position) * 100) / (totalRows + totalRowsAppend);

                        //Por cada registro se mappea el objeto a memoria
                        for (int i = 0; i < dataQueryPading.Tables[0].Rows.Count; i++)
                        {
                            pageOnMemEntityList.Add(binder(dataQueryPading.Tables[0].Rows[i]));
                        }

                        bindDataSourceProgress(porcentajeProgreso, pageOnMemEntityList);
                        
                        //Incrementado en las tuplas que ya hemos registrado en memoria
                        position += dataQueryPading.Tables[0].Rows.Count;

                        //Comparamos si aún tenemos registros que recorrer
                        if (position < totalRows)
                        {
                            // Another page is requested only while fewer rows than the reported
                            // total have been consumed. A page that comes back empty also ends the
                            // loop through the outer check.
                            continue;
                        }
                    }

                    break;

                }

                // Writes this query's total back to the caller. The next call adds it to its
                // progress denominator. It stays -1 when the first batch returned no rows.
                totalRowsAppend = totalRows;

            }
            catch (Exception e)
            {
                ExceptionUtilKernel.HandleKernelException(e);
            }
            finally
            {
                // This overload always creates its own connection, so it always closes it.
                if(conn != null)
                    conn.Close();
            }
        }

        /// <summary>
        /// Same paging as the reporting overload, with two differences: commands run inside the
        /// caller's transaction or a local one, and progress is computed against this query's total
        /// only.
        /// </summary>
        public void ToSelectAll(string connectionString, CustomizeTool.BindEnumerable<TEntityClass> bindDataSourceProgress, string queryBase,
           BindEntity binder, long pageSize = 200, MySqlParameter[] parameters = null, MySqlConnection connection = null,MySqlTransaction transaction=null)
        {

            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction transac = null;



            try
            {


                StringBuilder queryTotalRows = new StringBuilder();

                queryTotalRows.Append(queryBase);

                queryTotalRows.Append(" limit 1; ");

                queryTotalRows.Append("SELECT IFNUll(FOUND_ROWS(),0)  as Total;");

                conn = connection ?? new MySqlConnection(connectionString);

                if (connection == null)
                {
                    conn.Open();
                }

                // The transaction is begun before any command is built so that every page command
                // can be bound to it.
                transac = transaction??conn.BeginTransaction();


                command = new MySqlCommand(queryTotalRows.ToString(), conn, transac);
                command.CommandTimeout = 36000;

                if (parameters != null)
                {
                    foreach (var parameter in parameters)
                    {
                        command.Parameters.Add(parameter);
                    }
                }

                // Sin Prepare(): el comando lleva varias sentencias, que Connector/NET 8 no prepara en el servidor (6.9 ignoraba Prepare).

                //Adaptador de la consulta padre
                MySqlDataAdapter adapterQueryPading = new MySqlDataAdapter(command);

                DataSet dataQueryPading = new DataSet();


                adapterQueryPading.Fill(dataQueryPading);

                long totalRows = -1;

                long position = 0;

                //Fill de todos los registros
                while (true)
                {

                    if (position > 0)
                    {
                        queryTotalRows.Clear();

                        queryTotalRows.Append(Regex.Replace(queryBase, "SQL_CALC_FOUND_ROWS", "", RegexOptions.IgnoreCase));

                        queryTotalRows.Append(string.Format(" limit {0} , {1};", position, pageSize));

                        command = new MySqlCommand(queryTotalRows.ToString(), conn, transac);
                        command.CommandTimeout = 36000;
                        if (parameters != null)
                        {
                            foreach (var parameter in parameters)
                            {
                                command.Parameters.Add(parameter);
                            }
                        }

                        command.Prepare();

                        //Adaptador de la consulta padre
                        adapterQueryPading = new MySqlDataAdapter(command);

                        dataQueryPading = new DataSet();


                        adapterQueryPading.Fill(dataQueryPading);
                    }
                    

                        if (dataQueryPading.Tables.Count > 0 && dataQueryPading.Tables[0].Rows != null && dataQueryPading.Tables[0].Rows.Count > 0)
                    {

                        var pageOnMemEntityList = new List<TEntityClass>();

                        if (dataQueryPading.Tables.Count == 2)
                        {
                            //Obtenemos el total de elementos encontrados
                            totalRows = dataQueryPading.Tables[1].Rows[0].Field<long>("Total");
                        }

                        //Obtenemos el progreso conforme a los registros que vamos añadiendo
                        float porcentajeProgreso = ((dataQueryPading.Tables[0].Rows.Count + position) * 100) / totalRows;

                        //Por cada registro se mappea el objeto a memoria
                        for (int i = 0; i < dataQueryPading.Tables[0].Rows.Count; i++)
                        {
                            pageOnMemEntityList.Add(binder(dataQueryPading.Tables[0].Rows[i]));
                        }

                        bindDataSourceProgress(porcentajeProgreso, pageOnMemEntityList);

                        //Incrementado en las tuplas que ya hemos registrado en memoria
                        position += dataQueryPading.Tables[0].Rows.Count;

                        //Comparamos si aún tenemos registros que recorrer
                        if (position < totalRows)
                        {
                            continue;
                        }
                    }

                    break;

                }

                // Commits only a transaction started in this method; a caller's transaction is
                // left open.
                if(transaction==null)
                    transac.Commit();

            }
            catch (Exception e)
            {
                if (transaction == null && transac != null)
                    transac.Rollback();

                ExceptionUtilKernel.HandleKernelException(e);
            }
            finally
            {
                if (connection == null && conn != null)
                    conn.Close();
            }
        }


        /// <summary>
        /// Pages through the whole result like the other overloads but collects every mapped entity
        /// into one list instead of reporting per page. On failure it returns whatever was
        /// collected before the exception.
        /// </summary>
        public List<TEntityClass> ToSelectAll(String connectionString, string queryBase,
           BindEntity binder, long pageSize = 200, MySqlParameter[] parameters = null, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {

            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction transac= null;


            var  lstEntidades= new List<TEntityClass>();

            try
            {                

                StringBuilder queryTotalRows=new StringBuilder();

                queryTotalRows.Append(queryBase);

                queryTotalRows.Append(" limit 1; ");

                queryTotalRows.Append("SELECT IFNUll(FOUND_ROWS(),0)  as Total;");

                conn = connection ?? new MySqlConnection(connectionString);
                command = new MySqlCommand(queryTotalRows.ToString(), conn);
                command.CommandTimeout = 36000;

                if (connection == null)
                {
                    conn.Open();
                }

                if (parameters != null)
                {
                    foreach (var parameter in parameters)
                    {
                        command.Parameters.Add(parameter);
                    }
                }
                // Sin Prepare(): el comando lleva varias sentencias, que Connector/NET 8 no prepara en el servidor (6.9 ignoraba Prepare).

                transac = transaction ?? conn.BeginTransaction();

                //Adaptador de la consulta padre
                MySqlDataAdapter adapterQueryPading = new MySqlDataAdapter(command);

                DataSet dataQueryPading = new DataSet();


                adapterQueryPading.Fill(dataQueryPading);

                long totalRows = -1;

                long position = 0;

                //Fill de todos los registros
                while (true)
                {

                    if (position > 0)
                    {
                        queryTotalRows.Clear();
                        
                        // Unlike the other overloads, this one keeps queryBase unchanged on later
                        // pages and does not prepare the page command.
                        queryTotalRows.Append(queryBase);

                        queryTotalRows.Append(string.Format(" limit {0} , {1};", position, pageSize));

                        command = new MySqlCommand(queryTotalRows.ToString(), conn, transac);
                        command.CommandTimeout = 36000;
                        if (parameters != null)
                        {
                            foreach (var parameter in parameters)
                            {
                                command.Parameters.Add(parameter);
                            }
                        }                        

                        //Adaptador de la consulta padre
                        adapterQueryPading = new MySqlDataAdapter(command);

                        dataQueryPading = new DataSet();


                        adapterQueryPading.Fill(dataQueryPading);
                    }
                    

                    if (dataQueryPading.Tables!= null && dataQueryPading.Tables.Count > 0 && dataQueryPading.Tables[0].Rows != null && dataQueryPading.Tables[0].Rows.Count > 0)
                    {

                        var pageOnMemEntityList = new List<TEntityClass>();

                        if (dataQueryPading.Tables.Count == 2)
                        {
                            //Obtenemos el total de elementos encontrados
                            totalRows = dataQueryPading.Tables[1].Rows[0].Field<long>("Total");
                        }

                        //Obtenemos el progreso conforme a los registros que vamos añadiendo
                        float porcentajeProgreso = ((dataQueryPading.Tables[0].Rows.Count + position) * 100) / totalRows;

                        //Por cada registro se mappea el objeto a memoria
                        for (int i = 0; i < dataQueryPading.Tables[0].Rows.Count; i++)
                        {
                            pageOnMemEntityList.Add(binder(dataQueryPading.Tables[0].Rows[i]));
                        }
                        
                        // Entities accumulate across pages in row order: the one-row first batch,
                        // then each page.
                        lstEntidades.AddRange(pageOnMemEntityList);

                        //Incrementado en las tuplas que ya hemos registrado en memoria
                        position += dataQueryPading.Tables[0].Rows.Count;

                        //Comparamos si aún tenemos registros que recorrer
                        if (position < totalRows)
                        {
                            continue;
                        }
                    }

                    break;

                }
                if (transac != null && transaction == null)
                {
                    transac.Commit();
                }
            }
            catch (Exception e)
            {
                if (transac != null && transaction ==null)
                {
                    transac.Rollback();
                }
                ExceptionUtilKernel.HandleKernelException(e);
            }
            finally
            {
                if (connection == null && conn != null)
                    conn.Close();
            }

            return lstEntidades;
        }

        /// <summary>
        /// Returns the raw rows instead of mapped entities. It stays null when the first batch has
        /// no rows.
        /// </summary>
        public DataTable ToSelectAll(String connectionString, string queryBase, long pageSize = 200, MySqlParameter[] parameters = null, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {

            DataTable result=null;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction transac = null;


           

            try
            {

                StringBuilder queryTotalRows = new StringBuilder();

                queryTotalRows.Append(queryBase);

                queryTotalRows.Append(" limit 1; ");

                queryTotalRows.Append("SELECT IFNUll(FOUND_ROWS(),0)  as Total;");

                conn = connection ?? new MySqlConnection(connectionString);
                command = new MySqlCommand(queryTotalRows.ToString(), conn);
                command.CommandTimeout = 36000;

                if (connection == null)
                {
                    conn.Open();
                }
                if (parameters != null)
                {
                    foreach (var parameter in parameters)
                    {
                        command.Parameters.Add(parameter);
                    }
                }
                // Sin Prepare(): el comando lleva varias sentencias, que Connector/NET 8 no prepara en el servidor (6.9 ignoraba Prepare).

                transac = transaction ?? conn.BeginTransaction();

                //Adaptador de la consulta padre
                MySqlDataAdapter adapterQueryPading = new MySqlDataAdapter(command);

                DataSet dataQueryPading = new DataSet();


                adapterQueryPading.Fill(dataQueryPading);

                long totalRows = -1;

                long position = 0;

                //Fill de todos los registros
                while (true)
                {

                    if (position > 0)
                    {
                        queryTotalRows.Clear();

                        queryTotalRows.Append(Regex.Replace(queryBase, "SQL_CALC_FOUND_ROWS", "", RegexOptions.IgnoreCase));

                        queryTotalRows.Append(string.Format(" limit {0} , {1};", position, pageSize));

                        command = new MySqlCommand(queryTotalRows.ToString(), conn, transac);
                        command.CommandTimeout = 36000;
                        if (parameters != null)
                        {
                            foreach (var parameter in parameters)
                            {
                                command.Parameters.Add(parameter);
                            }
                        }



                        //Adaptador de la consulta padre
                        adapterQueryPading = new MySqlDataAdapter(command);

                        dataQueryPading = new DataSet();


                        adapterQueryPading.Fill(dataQueryPading);
                    }
                    

                    if (dataQueryPading.Tables != null && dataQueryPading.Tables.Count > 0 && dataQueryPading.Tables[0].Rows != null && dataQueryPading.Tables[0].Rows.Count > 0)
                    {

                        var pageOnMemEntityList = new List<TEntityClass>();

                        if (dataQueryPading.Tables.Count == 2)
                        {
                            //Obtenemos el total de elementos encontrados
                            totalRows = dataQueryPading.Tables[1].Rows[0].Field<Int64>("Total");

                            // The first batch's table becomes the result. Rows from later pages
                            // are imported into it, so they share its columns.
                            result = dataQueryPading.Tables[0];
                        }
                        else
                        {
                            foreach (DataRow row in dataQueryPading.Tables[0].Rows)
                            {
                                // Only pages after the first reach this branch, because they
                                // return a single table.
                                result.ImportRow(row);
                            }
                        }
                        
                        //Incrementado en las tuplas que ya hemos registrado en memoria
                        position += dataQueryPading.Tables[0].Rows.Count;

                        //Comparamos si aún tenemos registros que recorrer
                        if (position < totalRows)
                        {
                            continue;
                        }
                    }

                    break;

                }

                if (transac != null && transaction == null)
                {
                    transac.Commit();
                }

            }
            catch (Exception e)
            {
                if (transac != null && transaction == null)
                {
                    transac.Rollback();
                }
                ExceptionUtilKernel.HandleKernelException(e);
            }
            finally
            {
                if (connection == null && conn != null)
                    conn.Close();
            }

            return result;
        }


        public virtual TEntityClass ToSelectById(string connectionString, string queryById, long id, BindEntity binder)
        {


            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction transaccion = null;

            var entidad = new TEntityClass();


            try
            {

                StringBuilder sb = new StringBuilder();

                sb.Append(queryById);

                conn = new MySqlConnection(connectionString);
                command = new MySqlCommand(sb.ToString(), conn);
                conn.Open();

                // queryById must reference the parameter by the exact name @Id.
                command.Parameters.AddWithValue("@Id", id);

                command.Prepare();

                transaccion = conn.BeginTransaction();


                //Adaptador de la consulta padre
                MySqlDataAdapter adapterQueryPading = new MySqlDataAdapter(command);

                DataSet dataQueryPading = new DataSet();

                adapterQueryPading.Fill(dataQueryPading);


                if (dataQueryPading.Tables != null && dataQueryPading.Tables.Count > 0 && dataQueryPading.Tables[0].Rows != null && dataQueryPading.Tables[0].Rows.Count > 0)
                {

                    //Por cada registro se mappea el objeto a memoria
                    for (int i = 0; i < dataQueryPading.Tables[0].Rows.Count; i++)
                    {
                        // Each row overwrites the previous one, so with several matches the last
                        // row wins.
                        entidad = binder(dataQueryPading.Tables[0].Rows[i]);
                    }

                }

                if (transaccion != null)
                {
                    transaccion.Commit();
                }

            }
            catch (Exception e)
            {
                if (transaccion != null)
                {
                    transaccion.Rollback();
                }
                ExceptionUtilKernel.HandleKernelException(e);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }

            return entidad;
        }
        
        public TEntityClass ToSelectByString(string connectionString, string queryById, string cadena, BindEntity binder, long id = 0,MySqlConnection conexion=null,MySqlTransaction transaction=null)
        {

            MySqlCommand command = null;
            MySqlConnection conn = conexion;
            MySqlTransaction myTransac = transaction;

            var entidad = new TEntityClass();

            try
            {

                StringBuilder sb = new StringBuilder();

                sb.Append(queryById);


                // A central connection belongs to the caller: it is used as is and never closed
                // here.
                if (conexion == null)
                {
                    conn = new MySqlConnection(connectionString);
                    conn.Open();
                }
                

                if (transaction == null)
                    myTransac = conn.BeginTransaction();


                command = new MySqlCommand(sb.ToString(), conn);

                command.Parameters.AddWithValue("@Cadena", cadena);

                command.Parameters.AddWithValue("@Id", id);

                command.Prepare();

                //Adaptador de la consulta padre
                MySqlDataAdapter adapterQueryPading = new MySqlDataAdapter(command);

                DataSet dataQueryPading = new DataSet();

                adapterQueryPading.Fill(dataQueryPading);

                if (dataQueryPading.Tables != null && dataQueryPading.Tables.Count > 0 && dataQueryPading.Tables[0].Rows != null && dataQueryPading.Tables[0].Rows.Count > 0)
                {
                    //Por cada registro se mappea el objeto a memoria
                    for (int i = 0; i < dataQueryPading.Tables[0].Rows.Count; i++)
                    {
                        // With several matching rows the entity mapped from the last row is
                        // returned.
                        entidad = binder(dataQueryPading.Tables[0].Rows[i]);
                    }
                }

                if (transaction == null && myTransac != null)
                    myTransac.Commit();

            }
            catch (Exception e)
            {
                if (transaction == null && myTransac != null)
                    myTransac.Rollback();

                ExceptionUtilKernel.HandleKernelException(e);
            }
            finally
            {
                if (conexion == null && conn != null)
                    conn.Close();
            }

            return entidad;
        }

        /// <summary>
        /// hasData turns true once the query and the commit finish without an exception and at
        /// least one row matched.
        /// </summary>
        public bool ExistByCodigo(string connectionString, string queryById, string cadena, BindEntity binder, long id = 0, MySqlConnection conexionCentral = null, MySqlTransaction transaccionCentral = null)
        {

            MySqlCommand command = null;
            MySqlConnection conn = conexionCentral;
            MySqlTransaction myTransac = transaccionCentral;

            var entidad = new TEntityClass();
            bool hasData = false;

            try
            {

                StringBuilder sb = new StringBuilder();

                sb.Append(queryById);


                if (conexionCentral == null)
                {
                    conn = new MySqlConnection(connectionString);
                    conn.Open();
                }


                if (transaccionCentral == null)
                    myTransac = conn.BeginTransaction();


                command = new MySqlCommand(sb.ToString(), conn);

                command.Parameters.AddWithValue("@Cadena", cadena);

                command.Parameters.AddWithValue("@Id", id);

                command.Prepare();

                //Adaptador de la consulta padre
                MySqlDataAdapter adapterQueryPading = new MySqlDataAdapter(command);

                DataSet dataQueryPading = new DataSet();

                adapterQueryPading.Fill(dataQueryPading);

                if (dataQueryPading.Tables != null && dataQueryPading.Tables.Count > 0 && dataQueryPading.Tables[0].Rows != null && dataQueryPading.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dataQueryPading.Tables[0].Rows.Count; i++)
                    {
                        entidad = binder(dataQueryPading.Tables[0].Rows[i]);
                    }
                }

                if (transaccionCentral == null && myTransac != null)
                    myTransac.Commit();

                // Set after the commit, so a failure anywhere above leaves false.
                hasData = dataQueryPading.Tables.Count > 0 && dataQueryPading.Tables[0].Rows.Count > 0;

            }
            catch (Exception e)
            {
                if (transaccionCentral == null && myTransac != null)
                    myTransac.Rollback();

                ExceptionUtilKernel.HandleKernelException(e);
            }
            finally
            {
                if (conexionCentral == null && conn != null)
                    conn.Close();
            }

            return hasData;
        }

        public bool ExistByCodigoById(string connectionString, string queryById, string cadena, BindEntity binder, long id = 0,long id2=0, MySqlConnection conexionCentral = null, MySqlTransaction transaccionCentral = null)
        {

            MySqlCommand command = null;
            MySqlConnection conn = conexionCentral;
            MySqlTransaction myTransac = transaccionCentral;

            var entidad = new TEntityClass();
            bool hasData = false;

            try
            {

                StringBuilder sb = new StringBuilder();

                sb.Append(queryById);


                if (conexionCentral == null)
                {
                    conn = new MySqlConnection(connectionString);
                    conn.Open();
                }


                if (transaccionCentral == null)
                    myTransac = conn.BeginTransaction();


                command = new MySqlCommand(sb.ToString(), conn);

                command.Parameters.AddWithValue("@Cadena", cadena);

                command.Parameters.AddWithValue("@Id", id);

                // queryById must name this parameter @IdUnidad for the value to be used.
                command.Parameters.AddWithValue("@IdUnidad", id2);

                command.Prepare();

                //Adaptador de la consulta padre
                MySqlDataAdapter adapterQueryPading = new MySqlDataAdapter(command);

                DataSet dataQueryPading = new DataSet();

                adapterQueryPading.Fill(dataQueryPading);

                if (dataQueryPading.Tables != null && dataQueryPading.Tables.Count > 0 && dataQueryPading.Tables[0].Rows != null && dataQueryPading.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dataQueryPading.Tables[0].Rows.Count; i++)
                    {
                        entidad = binder(dataQueryPading.Tables[0].Rows[i]);
                    }
                }

                if (transaccionCentral == null && myTransac != null)
                    myTransac.Commit();

                hasData = dataQueryPading.Tables.Count > 0 && dataQueryPading.Tables[0].Rows.Count > 0;

            }
            catch (Exception e)
            {
                if (transaccionCentral == null && myTransac != null)
                    myTransac.Rollback();

                ExceptionUtilKernel.HandleKernelException(e);
            }
            finally
            {
                if (conexionCentral == null && conn != null)
                    conn.Close();
            }

            return hasData;
        }

        /// <summary>
        /// Entidad asociada
        /// </summary>
        public TEntityClass Entity
        {
            get
            {
                return this.entity;
            }
            set
            {
                this.entity = value;
            }
        }

        /// <summary>
        ///  Metodo encargado de ejecutar un select y procesar el delegado conforme a cada paginación pasada por parametro
        /// </summary>
        /// <param name="connectionString">Cadena de conexión a la base de datos</param>
        /// <param name="bindDataSourceProgress">Delegado el cuál hará un set al origen de datos de un objeto definido en el servidor</param>
        /// <param name="queryBase">Query a ejecutar en donde se le agregaran las partes del limit 0,10 por ejemplo</param>
        /// <param name="binder">Delegado que se encargará de mapear las entidades</param>
        /// <param name="pageSize">Tamaño de la página máximo de registros que recupera el método por pesación</param>
        /// <param name="parameters">Parámetros que serán asignados a la consulta query base</param>
        public void ToSelectAll(ref long totalRowsAppend, string connectionString, CustomizeTool.BindEnumerableBreak<TEntityClass> bindDataSourceProgress, string queryBase, BindEntity binder, long pageSize = 200, MySqlParameter[] parameters = null,int rowIndexResume=0)
        {

            MySqlCommand command = null;
            MySqlConnection conn = null;

            try
            {


                StringBuilder queryTotalRows = new StringBuilder();

                queryTotalRows.Append(queryBase);

                queryTotalRows.Append(" limit 1; ");

                queryTotalRows.Append("SELECT IFNUll(FOUND_ROWS(),0)  as Total;");

                conn = new MySqlConnection(connectionString);
                command = new MySqlCommand(queryTotalRows.ToString(), conn);
                command.CommandTimeout = 36000;
                conn.Open();

                if (parameters != null)
                {
                    foreach (var parameter in parameters)
                    {
                        command.Parameters.Add(parameter);
                    }
                }

                // Sin Prepare(): el comando lleva varias sentencias, que Connector/NET 8 no prepara en el servidor (6.9 ignoraba Prepare).

                long totalRows = -1;

                long position = 0;

                // Set by the callback to end paging early.
                bool terminar = false;

                //Adaptador de la consulta padre
                MySqlDataAdapter adapterQueryPading = new MySqlDataAdapter(command);

                DataSet dataQueryPading = new DataSet();

                // A positive rowIndexResume skips the counting batch and starts paging at that
                // offset. totalRows then stays -1 unless the callback sets it through its ref
                // argument. Otherwise the check after the first page stops the loop.
                if (rowIndexResume > 0)
                {
                    position = rowIndexResume;
                }
                else
                    adapterQueryPading.Fill(dataQueryPading);

                //Fill de todos los registros
                while (true)
                {

                    if (position > 0)
                    {
                        queryTotalRows.Clear();

                        // This overload removes the keyword without upper-casing, so it matches
                        // only the exact upper-case spelling SQL_CALC_FOUND_ROWS.
                        queryTotalRows.Append(queryBase.Replace("SQL_CALC_FOUND_ROWS", ""));

                        queryTotalRows.Append(string.Format(" limit {0} , {1};", position, pageSize));

                        command = new MySqlCommand(queryTotalRows.ToString(), conn);
                        command.CommandTimeout = 36000;
                        if (parameters != null)
                        {
                            foreach (var parameter in parameters)
                            {
                                command.Parameters.Add(parameter);
                            }
                        }

                        command.Prepare();

                        //Adaptador de la consulta padre
                        adapterQueryPading = new MySqlDataAdapter(command);

                        dataQueryPading = new DataSet();


                        adapterQueryPading.Fill(dataQueryPading);
                    }
                    

                    if (dataQueryPading.Tables.Count > 0 && dataQueryPading.Tables[0].Rows != null && dataQueryPading.Tables[0].Rows.Count > 0)
                    {

                        var pageOnMemEntityList = new List<TEntityClass>();

                        if (dataQueryPading.Tables.Count == 2)
                        {
                            //Obtenemos el total de elementos encontrados
                            totalRows = dataQueryPading.Tables[1].Rows[0].Field<long>("Total");
                        }


                        //Obtenemos el progreso conforme a los registros que vamos añadiendo
                        float porcentajeProgreso = ((dataQueryPading.Tables[0].Rows.Count + position) * 100) / (totalRows);

                        //Por cada registro se mappea el objeto a memoria
                        for (int i = 0; i < dataQueryPading.Tables[0].Rows.Count; i++)
                        {
                            pageOnMemEntityList.Add(binder(dataQueryPading.Tables[0].Rows[i]));
                        }

                        // The callback may set terminar to stop after this page and may change
                        // totalRows, which then governs both the continuation check and later
                        // progress values.
                        bindDataSourceProgress(porcentajeProgreso, pageOnMemEntityList, ref terminar, ref totalRows);

                        //Incrementado en las tuplas que ya hemos registrado en memoria
                        position += dataQueryPading.Tables[0].Rows.Count;

                        //Comparamos si aún tenemos registros que recorrer
                        if (position < totalRows && !terminar)
                        {
                            continue;
                        }
                    }

                    break;

                }

                // Reports the total, possibly changed by the callback, back to the caller.
                totalRowsAppend = totalRows;

            }
            catch (Exception e)
            {
                ExceptionUtilKernel.HandleKernelException(e);
            }
            finally
            {
                // The connection is always created here, so it is always closed here.
                if (conn != null)
                    conn.Close();
            }
        }

        /// <summary>
        ///  Metodo encargado de ejecutar un select y procesar el delegado conforme a cada paginación pasada por parametro
        /// </summary>
        /// <param name="connectionString">Cadena de conexión a la base de datos</param>
        /// <param name="bindDataSourceProgress">Delegado el cuál hará un set al origen de datos de un objeto definido en el servidor</param>
        /// <param name="queryBase">Query a ejecutar en donde se le agregaran las partes del limit 0,10 por ejemplo</param>
        /// <param name="pageSize">Tamaño de la página máximo de registros que recupera el método por pesación</param>
        /// <param name="parameters">Parámetros que serán asignados a la consulta query base</param>
        public void ToSelectAll(string connectionString, CustomizeTool.BindEnumerableBreak<string> bindDataSourceProgress, string queryBase, long pageSize = 200, MySqlParameter[] parameters = null, int rowIndexResume = 0)
        {

            MySqlCommand command = null;
            MySqlConnection conn = null;

            try
            {


                StringBuilder queryTotalRows = new StringBuilder();

                queryTotalRows.Append(queryBase);

                queryTotalRows.Append(" limit 1; ");

                queryTotalRows.Append("SELECT IFNUll(FOUND_ROWS(),0)  as Total;");

                conn = new MySqlConnection(connectionString);
                command = new MySqlCommand(queryTotalRows.ToString(), conn);
                command.CommandTimeout = 36000;
                conn.Open();

                if (parameters != null)
                {
                    foreach (var parameter in parameters)
                    {
                        command.Parameters.Add(parameter);
                    }
                }

                // Sin Prepare(): el comando lleva varias sentencias, que Connector/NET 8 no prepara en el servidor (6.9 ignoraba Prepare).

                long totalRows = -1;

                long position = 0;

                bool terminar = false;

                //Adaptador de la consulta padre
                MySqlDataAdapter adapterQueryPading = new MySqlDataAdapter(command);

                DataSet dataQueryPading = new DataSet();

                // Same resume rule as the entity overload: a positive offset skips the counting
                // batch.
                if(rowIndexResume > 0)
                {
                    position = rowIndexResume;
                }
                else
                    adapterQueryPading.Fill(dataQueryPading);

                //Fill de todos los registros
                while (true)
                {

                    if (position > 0)
                    {
                        queryTotalRows.Clear();

                        queryTotalRows.Append(Regex.Replace(queryBase, "SQL_CALC_FOUND_ROWS", "", RegexOptions.IgnoreCase));

                        queryTotalRows.Append(string.Format(" limit {0} , {1};", position, pageSize));

                        command = new MySqlCommand(queryTotalRows.ToString(), conn);
                        command.CommandTimeout = 36000;
                        if (parameters != null)
                        {
                            foreach (var parameter in parameters)
                            {
                                command.Parameters.Add(parameter);
                            }
                        }

                        command.Prepare();

                        //Adaptador de la consulta padre
                        adapterQueryPading = new MySqlDataAdapter(command);

                        dataQueryPading = new DataSet();


                        adapterQueryPading.Fill(dataQueryPading);
                    }
                    

                    if (dataQueryPading.Tables.Count > 0 && dataQueryPading.Tables[0].Rows != null && dataQueryPading.Tables[0].Rows.Count > 0)
                    {

                        var pageOnMemStrList = new List<string>();

                        if (dataQueryPading.Tables.Count == 2)
                        {
                            //Obtenemos el total de elementos encontrados
                            totalRows = dataQueryPading.Tables[1].Rows[0].Field<long>("Total");
                        }

                        //Obtenemos el progreso conforme a los registros que vamos añadiendo
                        float porcentajeProgreso = ((dataQueryPading.Tables[0].Rows.Count + position) * 100) / totalRows;

                        //Por cada registro se mappea el objeto a memoria
                        for (int i = 0; i < dataQueryPading.Tables[0].Rows.Count; i++)
                        {
                            // Only the first column of each row is kept, as text.
                            pageOnMemStrList.Add(dataQueryPading.Tables[0].Rows[i][0].ToString());
                        }

                        bindDataSourceProgress(porcentajeProgreso, pageOnMemStrList, ref terminar, ref totalRows);

                        //Incrementado en las tuplas que ya hemos registrado en memoria
                        position += dataQueryPading.Tables[0].Rows.Count;

                        //Comparamos si aún tenemos registros que recorrer
                        if (position < totalRows && !terminar)
                        {
                            continue;
                        }
                    }

                    break;

                }
            }
            catch (Exception e)
            {
                ExceptionUtilKernel.HandleKernelException(e);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
        }


        #region *** Scalar ***

        /// <summary>
        /// Returns null when the query yields no value, DBNull, or text that does not parse as a
        /// long. DBNull converts to an empty string and fails the parse.
        /// </summary>
        public long? ExecuteScalarLong(String connectionString, string queryScalar, MySqlParameter[] parameters = null, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            long result = 0;
            long? regreso = null;

            var resultado = ExecuteScalar(connectionString, queryScalar, parameters, connection, transaction);

            if (resultado != null)
            {
                if (long.TryParse(resultado.ToString(), out result))
                {
                    regreso = result;
                }
            }

            return regreso;

        }

        /// <summary>
        /// Same rule as ExecuteScalarLong, parsed as decimal with the current culture.
        /// </summary>
        public decimal? ExecuteScalarDecimal(String connectionString, string queryScalar, MySqlParameter[] parameters = null, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            decimal result = 0;
            decimal? regreso = null;

            var resultado = ExecuteScalar(connectionString, queryScalar, parameters, connection, transaction);

            if (resultado != null)
            {
                if (decimal.TryParse(resultado.ToString(), out result))
                {
                    regreso = result;
                }
            }

            return regreso;
        }

        /// <summary>
        /// Runs one scalar query in the caller's transaction or a local one. It returns null when
        /// execution fails before a value is read.
        /// </summary>
        private Object ExecuteScalar(string connectionString, string queryScalar, MySqlParameter[] parameters = null, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {

            object result = null;

            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction myTransac = null;

            try
            {

                conn = connection ?? new MySqlConnection(connectionString);

                if (connection == null)
                {
                    conn.Open();
                }

                // The transaction is created before the command so the command can be bound to it
                // at construction.
                myTransac = transaction ?? conn.BeginTransaction();

                command = new MySqlCommand(queryScalar, conn,myTransac);
                command.CommandTimeout = 36000;

                if (parameters != null)
                {
                    foreach (var parameter in parameters)
                    {
                        command.Parameters.Add(parameter);
                    }
                }

                // Sin Prepare(): el comando lleva varias sentencias, que Connector/NET 8 no prepara en el servidor (6.9 ignoraba Prepare).

                //Ejecutamos el comando
                result = command.ExecuteScalar();

                // Only a locally started transaction is committed; a caller's transaction is left
                // to the caller.
                if (transaction == null && myTransac != null)
                    myTransac.Commit();

            }
            catch (Exception e)
            {
                if (transaction == null && myTransac != null)
                    myTransac.Rollback();

                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                // Closes the connection only when this method opened it.
                if (conn != null && connection == null)
                    conn.Close();
            }

            return result;
        }
        #endregion
    }
}
