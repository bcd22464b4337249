/*
 * Reads and writes rows of the productovendido table and of comprobantetieneproductosvendidos, the
 * table that links each sold item to a comprobante, and builds sales summaries grouped by
 * IdAlmacen. Every data method except CancelaVentaProductosVendidos opens its own MySqlConnection
 * from the connection string it is given, runs one SQL text and closes the connection in a finally
 * block. Readers map result rows into new objects by column position or by alias. Exceptions
 * raised inside the try blocks go to ExceptionUtilKernel.HandleKernelException, and the method
 * then returns its default: an empty or partly filled list, null, 0 or false. Every write runs
 * inside a transaction begun on the opened connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using brateVex;
using brateVex.utils;

namespace entities.dao.empresarial.facturacion
{
	/// <summary>
	/// Management for ProductoVendido
	/// </summary>
    public class ProductoVendidoManagement : Behaviour<entities.orm.empresarial.facturacion.ProductoVendido>
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
		public ProductoVendidoManagement() : base() 
        {           
			// Gives the inherited Entity property a fresh, empty ProductoVendido. None of the
			// methods below read Entity; each one builds and returns its own objects, so changing
			// this assignment does not alter any of their results.
			this.Entity = new entities.orm.empresarial.facturacion.ProductoVendido();
        }

        #endregion
        
        #region Methods

		/// <summary>
		/// ToSelectAll
		/// </summary>
		public List<entities.orm.empresarial.facturacion.ProductoVendido> ToSelectAllDesconectadoByIdComprobante(String connectionString
       , long idComprobante )
		{			
			 // The result list. It stays empty when the comprobante has no matching rows. Because
			 // exceptions are caught below, it is returned even after a failure, and then holds
			 // only the rows mapped before the error.
			 var list = new List<entities.orm.empresarial.facturacion.ProductoVendido>();

            // A placeholder that is never added to the list; the loop replaces it with a new
            // object for every row before anything is appended.
            var element = new entities.orm.empresarial.facturacion.ProductoVendido();
            // Command and connection are declared before the try so the finally block can reach
            // the connection and close it even when creating or opening it throws.
            var command = (MySql.Data.MySqlClient.MySqlCommand)null;
            var connection = (MySql.Data.MySqlClient.MySqlConnection)null;

            try
            {
            
                // A new connection is built for each call from the string passed in; this class
                // keeps no connection between calls.
                connection = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // Selects the sold items linked to one comprobante through
                // comprobantetieneproductosvendidos and keeps only TipoItem = 1. The id is a long,
                // so it enters the text as plain digits. DISTINCT merges identical rows, so an
                // item linked twice to the same comprobante comes back once. The loop reads the
                // thirteen columns by position 0 to 12, so the column order here must stay in step
                // with those reads; inserting a column in the middle would shift every later value
                // into the wrong property.
                command = new MySql.Data.MySqlClient.MySqlCommand("Select DISTINCT IdProductoVendido, Nombre, Descripcion, Codigo, PrecioUnitario, IsEliminado, TipoItem, IVA, Descuento, UnidadMedida, TipoImpuesto, TotalProductos, IdAlmacen FROM productovendido pv INNER JOIN comprobantetieneproductosvendidos cpv ON pv.IdProductoVendido = cpv.ProductoVendido AND cpv.Comprobante = " + idComprobante + " AND TipoItem = 1", connection);
                // The connection is opened explicitly. DataAdapter.Fill leaves an already open
                // connection open, so the finally block is what closes it.
                command.Connection.Open();

                var DataAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(command);
                var dataSet = new System.Data.DataSet();
                // Fill places the single result set in Tables[0], which every read below indexes.
                DataAdapter.Fill(dataSet);

                // Guards the mapping loop: with no matching rows nothing is read and the empty
                // list is returned unchanged.
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    // Working variables are declared once outside the loop and reset at the top of
                    // every iteration before the row is read into them.
                    Int64 IdProductoVendido = 0;
	            	String Nombre = "";
                    String Descripcion = "";
	            	String Codigo =  "";
	            	 decimal PrecioUnitario = 0 ;
	            	Boolean IsEliminado = false;
	            	int TipoItem = 0;
	            	 decimal TasaIVA = 0;
	            	 decimal TasaDescuento = 0;
	            	String UnidadMedida =  "";
	            	String TipoImpuesto = "";
                    decimal totalProductos = 0;
                    long idAlmacen = 0;
                   

                    for (int y = 0; y < dataSet.Tables[0].Rows.Count; y++)
                    {
	            		// The reset matters most for IsEliminado, which is assigned only when
	            		// column 5 is non-empty; without it a row with an empty flag would inherit
	            		// the previous row's value. The TryParse calls assign zero on failure
	            		// anyway, and the string fields are overwritten directly from the row.
	            		IdProductoVendido = 0;
            			Nombre = "";
                        Descripcion = "";
            			Codigo =  "";
            			 PrecioUnitario = 0 ;
			            IsEliminado = false;
			            TipoItem = 0;
			             TasaIVA = 0;
			             TasaDescuento = 0;
			            UnidadMedida =   "";
			            TipoImpuesto =  "";
                        totalProductos = 0;
                        idAlmacen = 0;
			            
			            
                        // A NULL cell is DBNull, whose ToString is the empty string, so TryParse
                        // fails and the id becomes 0 instead of throwing. A 0 id therefore means
                        // the value was missing or unreadable.
                        long.TryParse(dataSet.Tables[0].Rows[y][0].ToString(), out IdProductoVendido);
                        // Text columns are copied through ToString, so a NULL Nombre, Descripcion
                        // or Codigo arrives as an empty string, never as a null reference.
                        Nombre = dataSet.Tables[0].Rows[y][1].ToString();
                        Descripcion = dataSet.Tables[0].Rows[y][2].ToString();
                        Codigo = dataSet.Tables[0].Rows[y][3].ToString();
                        // The cell is turned into text and parsed back as a decimal; both steps
                        // use the current culture, so a stored 12.50 comes back as 12.50, and a
                        // NULL price gives 0.
                        decimal.TryParse(dataSet.Tables[0].Rows[y][4].ToString(), out PrecioUnitario);


			             // Column 5 counts as deleted only when its text is exactly 1. Any other
			             // non-empty text gives false, and an empty or NULL cell keeps the false
			             // set by the reset.
			             if (dataSet.Tables[0].Rows[y][5] != null && !dataSet.Tables[0].Rows[y][5].ToString().Equals(string.Empty))
                            {
                                if (dataSet.Tables[0].Rows[y][5].ToString().Equals("1"))
                                {
                                    IsEliminado = true;
                                }
                                else
                                {
                                    IsEliminado = false;
                                }
                               
                            }

                        // TipoItem is parsed from the row even though the join already restricts
                        // it, so every object in this list carries TipoItem 1.
                        int.TryParse(dataSet.Tables[0].Rows[y][6].ToString(), out TipoItem);
                        // The IVA column feeds TasaIVA and, just after, the Descuento column feeds
                        // TasaDescuento; the property names differ from the column names, which
                        // matters when matching this mapping against the SELECT list.
                        decimal.TryParse(dataSet.Tables[0].Rows[y][7].ToString(), out TasaIVA);
                        decimal.TryParse(dataSet.Tables[0].Rows[y][8].ToString(), out TasaDescuento);
        
                        
                        // UnidadMedida and TipoImpuesto are kept as the raw text stored on the
                        // row; no lookup is made against other tables in this method.
                        UnidadMedida = dataSet.Tables[0].Rows[y][9].ToString();
                        TipoImpuesto = dataSet.Tables[0].Rows[y][10].ToString();
                        // Column 11 is TotalProductos, the quantity stored on the productovendido
                        // row; NULL or unparsable text gives 0.
                        decimal.TryParse(dataSet.Tables[0].Rows[y][11].ToString(), out totalProductos);

                        // IdAlmacen becomes 0 when the column is NULL, so a 0 here means no
                        // almacén was recorded or the value could not be parsed.
                        long.TryParse(dataSet.Tables[0].Rows[y][12].ToString(), out idAlmacen);

                        // A new object per row is required: reusing one instance would leave every
                        // list entry pointing at the same object, all showing the values of the
                        // last row.
                        element = new entities.orm.empresarial.facturacion.ProductoVendido();              
                        element.Codigo = Codigo;
                        element.Descripcion = Descripcion;
                        element.IdProductoVendido = IdProductoVendido;
                        element.IsEliminado = IsEliminado;
                        element.Nombre = Nombre;
                        element.PrecioUnitario = PrecioUnitario;
                        element.TasaDescuento = TasaDescuento;
                        element.TasaIVA = TasaIVA;
                        element.TipoImpuesto = TipoImpuesto;
                        element.TipoItem = TipoItem;
                        element.TotalProductos = totalProductos;
                        element.UnidadMedida = UnidadMedida;
                        element.IdAlmacen = idAlmacen;

                        list.Add(element);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures from opening, querying or mapping are passed to the kernel handler with
                // fixed flags. This method does not rethrow; once the handler returns, execution
                // goes on to return whatever the list holds.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                // Runs on success and failure alike. The null check covers a failure in the
                // MySqlConnection constructor, before the variable was assigned.
                if (connection != null) connection.Close();
            }
            return list;
		}


        /// <summary>
        /// ToSelectAll
        /// </summary>
        public List<entities.orm.empresarial.facturacion.ProductoVendido> ToSelectAllDesconectadoByIdComprobanteDos(String connectionString
       , long idComprobante)
        {
            // Filled the same way as in ToSelectAllDesconectadoByIdComprobante; it is returned
            // empty when nothing matches or when an error is handled before the first row is
            // mapped.
            var list = new List<entities.orm.empresarial.facturacion.ProductoVendido>();

            var element = new entities.orm.empresarial.facturacion.ProductoVendido();
            var command = (MySql.Data.MySqlClient.MySqlCommand)null;
            var connection = (MySql.Data.MySqlClient.MySqlConnection)null;

            try
            {

                connection = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // Differs from ToSelectAllDesconectadoByIdComprobante only in the join: there is
                // no TipoItem condition, so every item linked to the comprobante is returned,
                // whatever its type. Items already marked IsEliminado are not filtered out either.
                // CancelaVentaProductosVendidos relies on this wider set to flag all items of a
                // comprobante at once.
                command = new MySql.Data.MySqlClient.MySqlCommand("Select DISTINCT IdProductoVendido, Nombre, Descripcion, Codigo, PrecioUnitario, IsEliminado, TipoItem, IVA, Descuento, UnidadMedida, TipoImpuesto, TotalProductos, IdAlmacen FROM productovendido pv INNER JOIN comprobantetieneproductosvendidos cpv ON pv.IdProductoVendido = cpv.ProductoVendido AND cpv.Comprobante = " + idComprobante, connection);
                // Opened before the adapter runs so Fill reuses this connection rather than
                // opening one itself; the finally block closes it.
                command.Connection.Open();

                var DataAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(command);
                var dataSet = new System.Data.DataSet();
                DataAdapter.Fill(dataSet);

                // No matching link rows means an empty list; CancelaVentaProductosVendidos then
                // skips its loop and reports success without changing anything.
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    Int64 IdProductoVendido = 0;
                    String Nombre = "";
                    String Descripcion = "";
                    String Codigo = "";
                    decimal PrecioUnitario = 0;
                    Boolean IsEliminado = false;
                    int TipoItem = 0;
                    decimal TasaIVA = 0;
                    decimal TasaDescuento = 0;
                    String UnidadMedida = "";
                    String TipoImpuesto = "";
                    decimal totalProductos = 0;
                    long idAlmacen = 0;


                    // Each iteration maps one result row into a new ProductoVendido. Columns are
                    // read by position, so the SELECT order above fixes the meaning of each index.
                    for (int y = 0; y < dataSet.Tables[0].Rows.Count; y++)
                    {
                        IdProductoVendido = 0;
                        Nombre = "";
                        Descripcion = "";
                        Codigo = "";
                        PrecioUnitario = 0;
                        IsEliminado = false;
                        TipoItem = 0;
                        TasaIVA = 0;
                        TasaDescuento = 0;
                        UnidadMedida = "";
                        TipoImpuesto = "";
                        totalProductos = 0;
                        idAlmacen = 0;


                        // Ids that fail to parse become 0. CancelaVentaProductosVendidos passes
                        // these ids straight to ToUpdateIsEliminado, which throws for values of 0
                        // or less, so such a row ends that caller's loop.
                        long.TryParse(dataSet.Tables[0].Rows[y][0].ToString(), out IdProductoVendido);
                        Nombre = dataSet.Tables[0].Rows[y][1].ToString();
                        Descripcion = dataSet.Tables[0].Rows[y][2].ToString();
                        Codigo = dataSet.Tables[0].Rows[y][3].ToString();
                        decimal.TryParse(dataSet.Tables[0].Rows[y][4].ToString(), out PrecioUnitario);


                        // Same flag rule as the other readers: only the text 1 sets IsEliminado.
                        // Because deleted items are not filtered here, this flag shows which items
                        // were already marked before a cancellation runs.
                        if (dataSet.Tables[0].Rows[y][5] != null && !dataSet.Tables[0].Rows[y][5].ToString().Equals(string.Empty))
                        {
                            if (dataSet.Tables[0].Rows[y][5].ToString().Equals("1"))
                            {
                                IsEliminado = true;
                            }
                            else
                            {
                                IsEliminado = false;
                            }

                        }

                        // TipoItem varies between rows here, since the query does not fix it. For
                        // example, a comprobante with one product of type 1 and one service of
                        // type 2 yields two objects carrying those two values.
                        int.TryParse(dataSet.Tables[0].Rows[y][6].ToString(), out TipoItem);
                        decimal.TryParse(dataSet.Tables[0].Rows[y][7].ToString(), out TasaIVA);
                        decimal.TryParse(dataSet.Tables[0].Rows[y][8].ToString(), out TasaDescuento);


                        UnidadMedida = dataSet.Tables[0].Rows[y][9].ToString();
                        TipoImpuesto = dataSet.Tables[0].Rows[y][10].ToString();
                        decimal.TryParse(dataSet.Tables[0].Rows[y][11].ToString(), out totalProductos);

                        // IdAlmacen is selected in this variant, so each object carries the
                        // almacén stored on its productovendido row, or 0 when NULL.
                        long.TryParse(dataSet.Tables[0].Rows[y][12].ToString(), out idAlmacen);

                        // Fresh object per row so the list entries stay independent of one
                        // another.
                        element = new entities.orm.empresarial.facturacion.ProductoVendido();
                        element.Codigo = Codigo;
                        element.Descripcion = Descripcion;
                        element.IdProductoVendido = IdProductoVendido;
                        element.IsEliminado = IsEliminado;
                        element.Nombre = Nombre;
                        element.PrecioUnitario = PrecioUnitario;
                        element.TasaDescuento = TasaDescuento;
                        element.TasaIVA = TasaIVA;
                        element.TipoImpuesto = TipoImpuesto;
                        element.TipoItem = TipoItem;
                        element.TotalProductos = totalProductos;
                        element.UnidadMedida = UnidadMedida;
                        element.IdAlmacen = idAlmacen;

                        list.Add(element);
                    }
                }
            }
            catch (Exception ex)
            {
                // The handler receives the exception; the list is then returned as it stands,
                // possibly partly filled.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                // Closes the connection opened above whether the query succeeded or not.
                if (connection != null) connection.Close();
            }
            return list;
        }

		/// <summary>
		/// ToSelect
		/// </summary>
        public entities.orm.empresarial.facturacion.ProductoVendido ToSelectDesconectadoByIdProductoVendido(String connectionString
       , long idPV)
		{	
            // Starts as null and stays null when no row has the requested id or when an exception
            // is handled before mapping, so callers must check for null before using the result.
            var element = (entities.orm.empresarial.facturacion.ProductoVendido)null;

            var command = (MySql.Data.MySqlClient.MySqlCommand)null;
            var connection = (MySql.Data.MySqlClient.MySqlConnection)null;

            try
            {

                connection = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // Looks up one productovendido row by its id with no join, so the row is returned
                // even when it is linked to no comprobante or is marked IsEliminado. The id is a
                // long and enters the text as digits.
                command = new MySql.Data.MySqlClient.MySqlCommand("SELECT DISTINCT IdProductoVendido, Nombre, Descripcion, Codigo, PrecioUnitario, IsEliminado, TipoItem, IVA, Descuento, UnidadMedida, TipoImpuesto, TotalProductos, IdAlmacen FROM productovendido pv WHERE IdProductoVendido = " + idPV, connection);
                // Opened before Fill so the adapter works on this connection; it is closed in the
                // finally block.
                command.Connection.Open();

                var DataAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(command);
                var dataSet = new System.Data.DataSet();
                DataAdapter.Fill(dataSet);

                // When the id matches nothing the block is skipped and element remains null.
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    // Working variables for the single row; they start at the same defaults the
                    // list readers use.
                    Int64 IdProductoVendido = 0;
                    String Nombre = "";
                    String Descripcion = "";
                    String Codigo = "";
                    decimal PrecioUnitario = 0;
                    Boolean IsEliminado = false;
                    int TipoItem = 0;
                    decimal TasaIVA = 0;
                    decimal TasaDescuento = 0;
                    String UnidadMedida = "";
                    String TipoImpuesto = "";
                    decimal totalProductos = 0;
                    long idAlmacen = 0;

                            // These resets repeat the declared defaults; there is no loop, so they
                            // run once.
                            IdProductoVendido = 0;
                            Nombre = "";
                            Descripcion = "";
                            Codigo = "";
                            PrecioUnitario = 0;
                            IsEliminado = false;
                            TipoItem = 0;
                            TasaIVA = 0;
                            TasaDescuento = 0;
                            UnidadMedida = "";
                            TipoImpuesto = "";
                            totalProductos = 0;
                            idAlmacen = 0;


                            // Only Rows[0] is mapped. Since the filter is on IdProductoVendido, a
                            // second row would appear only if that id were stored more than once
                            // with different values, and any such extra rows are ignored.
                            long.TryParse(dataSet.Tables[0].Rows[0][0].ToString(), out IdProductoVendido);
                            Nombre = dataSet.Tables[0].Rows[0][1].ToString();
                            Descripcion = dataSet.Tables[0].Rows[0][2].ToString();
                            Codigo = dataSet.Tables[0].Rows[0][3].ToString();
                            decimal.TryParse(dataSet.Tables[0].Rows[0][4].ToString(), out PrecioUnitario);


                            // Same flag rule as the list readers: exactly 1 means deleted,
                            // anything else false.
                            if (dataSet.Tables[0].Rows[0][5] != null && !dataSet.Tables[0].Rows[0][5].ToString().Equals(string.Empty))
                            {
                                if (dataSet.Tables[0].Rows[0][5].ToString().Equals("1"))
                                {
                                    IsEliminado = true;
                                }
                                else
                                {
                                    IsEliminado = false;
                                }

                            }

                            int.TryParse(dataSet.Tables[0].Rows[0][6].ToString(), out TipoItem);
                            // IVA and Descuento map to TasaIVA and TasaDescuento, as in the list
                            // readers.
                            decimal.TryParse(dataSet.Tables[0].Rows[0][7].ToString(), out TasaIVA);
                            decimal.TryParse(dataSet.Tables[0].Rows[0][8].ToString(), out TasaDescuento);


                            UnidadMedida = dataSet.Tables[0].Rows[0][9].ToString();
                            TipoImpuesto = dataSet.Tables[0].Rows[0][10].ToString();
                            decimal.TryParse(dataSet.Tables[0].Rows[0][11].ToString(), out totalProductos);

                            long.TryParse(dataSet.Tables[0].Rows[0][12].ToString(), out idAlmacen);

                            // The object is created only after every column has been read, so
                            // element stays null if any read throws first.
                            element = new entities.orm.empresarial.facturacion.ProductoVendido();
                            element.Codigo = Codigo;
                            element.Descripcion = Descripcion;
                            element.IdProductoVendido = IdProductoVendido;
                            element.IsEliminado = IsEliminado;
                            element.Nombre = Nombre;
                            element.PrecioUnitario = PrecioUnitario;
                            element.TasaDescuento = TasaDescuento;
                            element.TasaIVA = TasaIVA;
                            element.TipoImpuesto = TipoImpuesto;
                            element.TipoItem = TipoItem;
                            element.TotalProductos = totalProductos;
                            element.UnidadMedida = UnidadMedida;
                            element.IdAlmacen = idAlmacen;
                }
            }
            catch (Exception ex)
            {
                // After handling, element is returned as it stands: null if the failure came
                // before the object was built.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null) connection.Close();
            }

            // Returns the mapped object, or null when nothing matched or the read failed before
            // mapping.
            return element;
		}


        /// <summary>
        /// ToSelectAll
        /// </summary>
        public List<entities.orm.empresarial.facturacion.ProductoVendido> ToSelectAllDesconectadoByIdComprobanteCompraCero(String connectionString
       , long idComprobante)
        {
            // One object per distinct result row, which here can mean several objects for the same
            // product; empty when no stock row qualifies.
            var list = new List<entities.orm.empresarial.facturacion.ProductoVendido>();

            var element = new entities.orm.empresarial.facturacion.ProductoVendido();
            var command = (MySql.Data.MySqlClient.MySqlCommand)null;
            var connection = (MySql.Data.MySqlClient.MySqlConnection)null;

            try
            {

                connection = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // Adds a join to stocks on the same comprobante and product with s.IdCompra = 0,
                // and reads Cantidad as column 11 in place of TotalProductos. pv.IdProductoVendido
                // is qualified because stocks also has an IdProductoVendido column that the join
                // compares. Only items of TipoItem 1 with such a stock row are returned, and
                // IdAlmacen is not selected, so only columns 0 to 11 exist.
                command = new MySql.Data.MySqlClient.MySqlCommand("Select DISTINCT pv.IdProductoVendido, Nombre, Descripcion, Codigo, PrecioUnitario, IsEliminado, TipoItem, IVA, Descuento, UnidadMedida, TipoImpuesto, Cantidad FROM productovendido pv INNER JOIN comprobantetieneproductosvendidos cpv ON pv.IdProductoVendido = cpv.ProductoVendido AND cpv.Comprobante = " + idComprobante + " AND TipoItem = 1 INNER JOIN stocks s ON s.IdComprobante = cpv.Comprobante AND pv.IdProductoVendido = s.IdProductoVendido AND s.IdCompra = 0", connection);
                command.Connection.Open();

                var DataAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(command);
                var dataSet = new System.Data.DataSet();
                DataAdapter.Fill(dataSet);

                // No qualifying stock rows means an empty list.
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    Int64 IdProductoVendido = 0;
                    String Nombre = "";
                    String Descripcion = "";
                    String Codigo = "";
                    decimal PrecioUnitario = 0;
                    Boolean IsEliminado = false;
                    int TipoItem = 0;
                    decimal TasaIVA = 0;
                    decimal TasaDescuento = 0;
                    String UnidadMedida = "";
                    String TipoImpuesto = "";
                    decimal totalProductos = 0;


                    // Because DISTINCT spans Cantidad, one product can yield several objects: with
                    // two stock rows for product 7 holding Cantidad 3 and 5, the loop builds two
                    // objects with id 7 and TotalProductos 3 and 5; two stock rows both holding
                    // Cantidad 3 collapse into one object.
                    for (int y = 0; y < dataSet.Tables[0].Rows.Count; y++)
                    {
                        IdProductoVendido = 0;
                        Nombre = "";
                        Descripcion = "";
                        Codigo = "";
                        PrecioUnitario = 0;
                        IsEliminado = false;
                        TipoItem = 0;
                        TasaIVA = 0;
                        TasaDescuento = 0;
                        UnidadMedida = "";
                        TipoImpuesto = "";
                        totalProductos = 0;


                        // Ids read from pv.IdProductoVendido; a NULL or unparsable value gives 0.
                        long.TryParse(dataSet.Tables[0].Rows[y][0].ToString(), out IdProductoVendido);
                        Nombre = dataSet.Tables[0].Rows[y][1].ToString();
                        Descripcion = dataSet.Tables[0].Rows[y][2].ToString();
                        Codigo = dataSet.Tables[0].Rows[y][3].ToString();
                        decimal.TryParse(dataSet.Tables[0].Rows[y][4].ToString(), out PrecioUnitario);


                        // Deleted flag rule: exactly 1 means deleted, empty or NULL keeps false.
                        if (dataSet.Tables[0].Rows[y][5] != null && !dataSet.Tables[0].Rows[y][5].ToString().Equals(string.Empty))
                        {
                            if (dataSet.Tables[0].Rows[y][5].ToString().Equals("1"))
                            {
                                IsEliminado = true;
                            }
                            else
                            {
                                IsEliminado = false;
                            }

                        }

                        int.TryParse(dataSet.Tables[0].Rows[y][6].ToString(), out TipoItem);
                        decimal.TryParse(dataSet.Tables[0].Rows[y][7].ToString(), out TasaIVA);
                        decimal.TryParse(dataSet.Tables[0].Rows[y][8].ToString(), out TasaDescuento);


                        UnidadMedida = dataSet.Tables[0].Rows[y][9].ToString();
                        TipoImpuesto = dataSet.Tables[0].Rows[y][10].ToString();
                        // Column 11 here is the Cantidad value from the join, and it is stored in
                        // TotalProductos, not the quantity kept on productovendido.
                        decimal.TryParse(dataSet.Tables[0].Rows[y][11].ToString(), out totalProductos);


                        // IdAlmacen is never assigned in this method, so each object keeps
                        // whatever IdAlmacen a new ProductoVendido starts with.
                        element = new entities.orm.empresarial.facturacion.ProductoVendido();
                        element.Codigo = Codigo;
                        element.Descripcion = Descripcion;
                        element.IdProductoVendido = IdProductoVendido;
                        element.IsEliminado = IsEliminado;
                        element.Nombre = Nombre;
                        element.PrecioUnitario = PrecioUnitario;
                        element.TasaDescuento = TasaDescuento;
                        element.TasaIVA = TasaIVA;
                        element.TipoImpuesto = TipoImpuesto;
                        element.TipoItem = TipoItem;
                        element.TotalProductos = totalProductos;
                        element.UnidadMedida = UnidadMedida;

                        list.Add(element);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors go to the handler; the list is returned as it stands.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                // Closes the connection opened above in every outcome.
                if (connection != null) connection.Close();
            }
            return list;
        }

        /// <summary>
        /// ToSelectAll
        /// </summary>
        public List<entities.orm.empresarial.facturacion.ProductoVendido> ToSelectAllDesconectadoOnlyServiciosByIdComprobante(String connectionString
       , long idComprobante)
        {
            // Result list for the comprobante's items of type 2; empty when there are none.
            var list = new List<entities.orm.empresarial.facturacion.ProductoVendido>();

            var element = new entities.orm.empresarial.facturacion.ProductoVendido();
            var command = (MySql.Data.MySqlClient.MySqlCommand)null;
            var connection = (MySql.Data.MySqlClient.MySqlConnection)null;

            try
            {

                connection = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // Same as ToSelectAllDesconectadoByIdComprobante except that the join keeps only
                // TipoItem = 2. The two methods together cover types 1 and 2, while
                // ToSelectAllDesconectadoByIdComprobanteDos takes every TipoItem value in a single
                // query.
                command = new MySql.Data.MySqlClient.MySqlCommand("Select DISTINCT IdProductoVendido, Nombre, Descripcion, Codigo, PrecioUnitario, IsEliminado, TipoItem, IVA, Descuento, UnidadMedida, TipoImpuesto, TotalProductos, IdAlmacen FROM productovendido pv INNER JOIN comprobantetieneproductosvendidos cpv ON pv.IdProductoVendido = cpv.ProductoVendido AND cpv.Comprobante = " + idComprobante + " AND TipoItem = 2", connection);
                command.Connection.Open();

                var DataAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(command);
                var dataSet = new System.Data.DataSet();
                DataAdapter.Fill(dataSet);

                // No rows of type 2 for this comprobante means nothing is mapped and an empty list
                // is returned.
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    Int64 IdProductoVendido = 0;
                    String Nombre = "";
                    String Descripcion = "";
                    String Codigo = "";
                    decimal PrecioUnitario = 0;
                    Boolean IsEliminado = false;
                    int TipoItem = 0;
                    decimal TasaIVA = 0;
                    decimal TasaDescuento = 0;
                    String UnidadMedida = "";
                    String TipoImpuesto = "";
                    decimal totalProductos = 0;
                    long idAlmacen = 0;


                    // Each row becomes a new ProductoVendido, read by position in the same order
                    // as the SELECT.
                    for (int y = 0; y < dataSet.Tables[0].Rows.Count; y++)
                    {
                        IdProductoVendido = 0;
                        Nombre = "";
                        Descripcion = "";
                        Codigo = "";
                        PrecioUnitario = 0;
                        IsEliminado = false;
                        TipoItem = 0;
                        TasaIVA = 0;
                        TasaDescuento = 0;
                        UnidadMedida = "";
                        TipoImpuesto = "";
                        totalProductos = 0;
                        idAlmacen = 0;


                        long.TryParse(dataSet.Tables[0].Rows[y][0].ToString(), out IdProductoVendido);
                        Nombre = dataSet.Tables[0].Rows[y][1].ToString();
                        Descripcion = dataSet.Tables[0].Rows[y][2].ToString();
                        Codigo = dataSet.Tables[0].Rows[y][3].ToString();
                        decimal.TryParse(dataSet.Tables[0].Rows[y][4].ToString(), out PrecioUnitario);


                        if (dataSet.Tables[0].Rows[y][5] != null && !dataSet.Tables[0].Rows[y][5].ToString().Equals(string.Empty))
                        {
                            if (dataSet.Tables[0].Rows[y][5].ToString().Equals("1"))
                            {
                                IsEliminado = true;
                            }
                            else
                            {
                                IsEliminado = false;
                            }

                        }

                        // TipoItem is always 2 for rows from this query because of the join
                        // condition.
                        int.TryParse(dataSet.Tables[0].Rows[y][6].ToString(), out TipoItem);
                        decimal.TryParse(dataSet.Tables[0].Rows[y][7].ToString(), out TasaIVA);
                        decimal.TryParse(dataSet.Tables[0].Rows[y][8].ToString(), out TasaDescuento);


                        UnidadMedida = dataSet.Tables[0].Rows[y][9].ToString();
                        TipoImpuesto = dataSet.Tables[0].Rows[y][10].ToString();
                        decimal.TryParse(dataSet.Tables[0].Rows[y][11].ToString(), out totalProductos);

                        // IdAlmacen is selected here, so services carry the almacén stored on
                        // their row, or 0 when NULL.
                        long.TryParse(dataSet.Tables[0].Rows[y][12].ToString(), out idAlmacen);

                        element = new entities.orm.empresarial.facturacion.ProductoVendido();
                        element.Codigo = Codigo;
                        element.Descripcion = Descripcion;
                        element.IdProductoVendido = IdProductoVendido;
                        element.IsEliminado = IsEliminado;
                        element.Nombre = Nombre;
                        element.PrecioUnitario = PrecioUnitario;
                        element.TasaDescuento = TasaDescuento;
                        element.TasaIVA = TasaIVA;
                        element.TipoImpuesto = TipoImpuesto;
                        element.TipoItem = TipoItem;
                        element.TotalProductos = totalProductos;
                        element.UnidadMedida = UnidadMedida;
                        element.IdAlmacen = idAlmacen;

                        // Each row object is appended in the order the database returned it; no
                        // sorting is applied.
                        list.Add(element);
                    }
                }
            }
            catch (Exception ex)
            {
                // The handler receives any failure; the method still returns the list.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return list;
        }
        /// <summary>
		/// ToSaveSQL
		/// </summary>
        public long ToSaveSQL(String connectionString
       , entities.orm.empresarial.facturacion.ProductoVendido element)
        {
            // Id of the inserted row. It stays 0 when anything before the parse fails, so 0 means
            // no id was obtained.
            long id = 0;

            // Each placeholder starts as the SQL literal null and is replaced only when the
            // property has a value. Text fields become parameter names; numeric and boolean fields
            // are written into the SQL as their invariant-culture text.
            string Nombre = "null";
            string Descripcion = "null";
            string Codigo = "null";
            string PrecioUnitario = "null";
            string IsEliminado = "null";
            string TipoItem = "null";
            string TasaIVA = "null";
            string TasaDescuento = "null";
            string UnidadMedida = "null";
            string TipoImpuesto = "null";
            string TotalProductos = "null";
            string idAlmacen = "null";

            // Parameter for the Logo column, typed MediumBlob so a byte array is sent as binary
            // data; the SQL text refers to it as @contenido.
            var parameterLogotipo = new MySql.Data.MySqlClient.MySqlParameter("@contenido", MySql.Data.MySqlClient.MySqlDbType.MediumBlob);
            MySql.Data.MySqlClient.MySqlCommand command = null;
            MySql.Data.MySqlClient.MySqlConnection connection = null;
            MySql.Data.MySqlClient.MySqlTransaction transaction = null;

            try
            {

               
                // Only the connection is created here; it is opened after the command text and
                // parameters are ready.
                connection = new MySql.Data.MySqlClient.MySqlConnection(connectionString);

                // Text values never enter the SQL text themselves: when present, the column gets a
                // parameter name, and the value is bound to that name further down.
                if (element.Nombre != null)
                {
                    Nombre = "@Nombre";
                }



                if (element.Descripcion != null)
                {
                    Descripcion = "@Descripcion";
                }

                if (element.Codigo != null)
                {
                    Codigo = "@Codigo";
                }

                // Decimals are formatted with the invariant culture so the separator is always a
                // dot: 12.5 becomes 12.5, whereas a culture using a comma would write 12,5, and
                // that comma would split one value into two inside the VALUES list.
                if (element.PrecioUnitario != null)
                {
                    PrecioUnitario = Convert.ToString(element.PrecioUnitario, System.Globalization.CultureInfo.InvariantCulture);
                }

                // bool.ToString gives True or False, which MySQL reads as its TRUE and FALSE
                // literals, stored as 1 and 0.
                if (element.IsEliminado != null)
                {
                    IsEliminado = element.IsEliminado.ToString();
                }

                // TipoItem is written as its plain text; being a whole number it carries no
                // decimal separator, so no culture is applied.
                if (element.TipoItem != null)
                {
                    TipoItem = element.TipoItem.ToString();
                }

                if (element.TasaIVA != null)
                {
                    // Same invariant formatting for the IVA rate: 16.5 is written 16.5 in every
                    // culture.
                    TasaIVA = Convert.ToString(element.TasaIVA, System.Globalization.CultureInfo.InvariantCulture);
                }

                if (element.TasaDescuento != null)
                {
                    // The discount is formatted the same way so it fits the VALUES list as one
                    // number.
                    TasaDescuento = Convert.ToString(element.TasaDescuento, System.Globalization.CultureInfo.InvariantCulture);
                }

                if (element.UnidadMedida != null)
                {
                    // Text columns such as UnidadMedida are bound by parameter, so quotes or
                    // commas inside the text cannot alter the statement.
                    UnidadMedida = "@UnidadMedida";
                }

                if (element.TipoImpuesto != null)
                {
                    TipoImpuesto = "@TipoImpuesto";
                }

                if (element.TotalProductos != null)
                {
                    // The quantity is formatted invariantly: 2.75 units are written 2.75.
                    TotalProductos = Convert.ToString(element.TotalProductos, System.Globalization.CultureInfo.InvariantCulture);
                }

                if (element.IdAlmacen != null)
                {
                    // IdAlmacen is written as its plain text; when it has no value the column
                    // receives NULL.
                    idAlmacen = element.IdAlmacen.ToString();
                }

                // Logo always goes through the parameter; with no image the parameter value is
                // null and the column receives NULL.
                if (element.Logo == null)
                   parameterLogotipo.Value = null;
                else
                    parameterLogotipo.Value = element.Logo;
                

                // Two statements in one command: the INSERT and then SELECT LAST_INSERT_ID(). The
                // column list and the VALUES list are matched by position, so adding a column
                // means adding its value at the same place. Each value is a number, the literal
                // null, or a parameter name chosen above; Logo always uses @contenido.
                command = new MySql.Data.MySqlClient.MySqlCommand("INSERT INTO productovendido (Nombre, Descripcion, Codigo, PrecioUnitario, IsEliminado, TipoItem, IVA, Descuento, UnidadMedida, TipoImpuesto, TotalProductos, IdAlmacen, Logo) VALUES (" + Nombre + ", " + Descripcion + ", " + Codigo + ", " + PrecioUnitario + ", " + IsEliminado + ", " + TipoItem + ", " + TasaIVA + ", " + TasaDescuento + ", " + UnidadMedida + ", " + TipoImpuesto + ", " + TotalProductos + ", " + idAlmacen + ", @contenido ); SELECT LAST_INSERT_ID()", connection);
                command.Parameters.Add(parameterLogotipo);
                // Each text parameter is added whether or not its name was placed in the SQL; when
                // the property was null, the SQL already holds null in that position and the
                // parameter carries DBNull.
                command.Parameters.AddWithValue("@Nombre", (object)element.Nombre ?? DBNull.Value);
                command.Parameters.AddWithValue("@Descripcion", (object)element.Descripcion ?? DBNull.Value);
                command.Parameters.AddWithValue("@Codigo", (object)element.Codigo ?? DBNull.Value);
                command.Parameters.AddWithValue("@UnidadMedida", (object)element.UnidadMedida ?? DBNull.Value);
                command.Parameters.AddWithValue("@TipoImpuesto", (object)element.TipoImpuesto ?? DBNull.Value);

                // Opened only after the command is fully built, so a failure while building leaves
                // nothing open.
                command.Connection.Open();

                // BeginTransaction needs an open connection, so it follows Open; the INSERT and
                // the id lookup then run inside this transaction.
                transaction = connection.BeginTransaction();
                // The INSERT returns no rows, so the first result is the SELECT, and ExecuteScalar
                // returns its single value: the auto-increment id generated by this connection's
                // INSERT, unaffected by inserts on other connections.
                var Con = command.ExecuteScalar();
                // The id arrives as an object; going through text and TryParse leaves id at 0 if
                // the value is missing or not numeric.
                long.TryParse(Con.ToString(), out id);
              

                // Committing makes the new row visible to other connections; until then it exists
                // only inside this transaction.
                transaction.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back only when a transaction was begun; a failure while opening the
                // connection happens before that, leaves transaction null and has nothing to undo.
                if (transaction != null) transaction.Rollback();
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null) connection.Close();
            }

            // The new id on success; 0 when the insert did not complete before the handler ran.
            return id;
        }



		/// <summary>
		/// ToUpdateSQL 
		/// </summary>
        public bool ToUpdateSQL(String connectionString
       , entities.orm.empresarial.facturacion.ProductoVendido element)
        {
            // Starts true and is set false only in the catch, so true means no exception occurred,
            // not that a row changed: an IdProductoVendido matching no row still returns true.
            bool updated = true;

            // Same placeholder scheme as ToSaveSQL: the literal null, a parameter name for text,
            // or invariant-culture text for numbers.
            string Nombre = "null";
            string Descripcion = "null";
            string Codigo = "null";
            string PrecioUnitario = "null";
            string IsEliminado = "null";
            string TipoItem = "null";
            string TasaIVA = "null";
            string TasaDescuento = "null";
            string UnidadMedida = "null";
            string TipoImpuesto = "null";
            string TotalProductos = "null";
            string idAlmacen = "null";
            
            var command = (MySql.Data.MySqlClient.MySqlCommand)null;
            var connection = (MySql.Data.MySqlClient.MySqlConnection)null;
            var transaction = (MySql.Data.MySqlClient.MySqlTransaction)null;
            try
            {

                connection = new MySql.Data.MySqlClient.MySqlConnection(connectionString);

                // Text fields become parameter names; their values are bound after the command is
                // built.
                if (element.Nombre != null)
                {
                    Nombre = "@Nombre";
                }



                if (element.Descripcion != null)
                {
                    Descripcion = "@Descripcion";
                }

                if (element.Codigo != null)
                {
                    Codigo = "@Codigo";
                }

                if (element.PrecioUnitario != null)
                {
                    // A price of 1234.56 is written 1234.56 regardless of the current culture,
                    // keeping the SET list readable by MySQL.
                    PrecioUnitario = Convert.ToString(element.PrecioUnitario, System.Globalization.CultureInfo.InvariantCulture);
                }

                if (element.IsEliminado != null)
                {
                    // Written as True or False, which MySQL takes as its boolean literals.
                    IsEliminado = element.IsEliminado.ToString();
                }

                if (element.TipoItem != null)
                {
                    TipoItem = element.TipoItem.ToString();
                }

                if (element.TasaIVA != null)
                {
                    // The IVA rate is formatted invariantly, as in the insert.
                    TasaIVA = Convert.ToString(element.TasaIVA, System.Globalization.CultureInfo.InvariantCulture);
                }

                if (element.TasaDescuento != null)
                {
                    TasaDescuento = Convert.ToString(element.TasaDescuento, System.Globalization.CultureInfo.InvariantCulture);
                }

                if (element.UnidadMedida != null)
                {
                    UnidadMedida = "@UnidadMedida";
                }

                if (element.TipoImpuesto != null)
                {
                    TipoImpuesto = "@TipoImpuesto";
                }

                if (element.TotalProductos != null)
                {
                    // The quantity is formatted invariantly: 3.5 becomes 3.5.
                    TotalProductos = Convert.ToString(element.TotalProductos, System.Globalization.CultureInfo.InvariantCulture);
                }

                if (element.IdAlmacen != null)
                {
                    // IdAlmacen is written as its plain text, or null when absent.
                    idAlmacen = element.IdAlmacen.ToString();
                }

                // Every listed column is overwritten: a property that is null on the element
                // writes NULL over the stored value, so a partial object clears the columns it
                // lacks. IsEntregado is written from element.IsEntregado.ToString() with no null
                // check, and the row is chosen by IdProductoVendido. Logo is not part of this
                // statement and keeps its stored value.
                command = new MySql.Data.MySqlClient.MySqlCommand("UPDATE productovendido SET Nombre = " + Nombre + ", Descripcion = " + Descripcion + ", Codigo= " + Codigo + ", PrecioUnitario = " + PrecioUnitario + ", IsEliminado = " + IsEliminado + ", TipoItem = " + TipoItem + ", IVA = " + TasaIVA + ", Descuento = '" + TasaDescuento + "', UnidadMedida = " + UnidadMedida + ", TipoImpuesto = " + TipoImpuesto + ", TotalProductos = " + TotalProductos + " , IdAlmacen = " + idAlmacen +", IsEntregado =" + element.IsEntregado.ToString() + " WHERE IdProductoVendido = " + element.IdProductoVendido, connection);
                // Text parameters are added whether or not their names appear; a null property
                // already put null into the SET list.
                command.Parameters.AddWithValue("@Nombre", (object)element.Nombre ?? DBNull.Value);
                command.Parameters.AddWithValue("@Descripcion", (object)element.Descripcion ?? DBNull.Value);
                command.Parameters.AddWithValue("@Codigo", (object)element.Codigo ?? DBNull.Value);
                command.Parameters.AddWithValue("@UnidadMedida", (object)element.UnidadMedida ?? DBNull.Value);
                command.Parameters.AddWithValue("@TipoImpuesto", (object)element.TipoImpuesto ?? DBNull.Value);

                // Opened after the command is built, then the transaction is begun on the same
                // connection.
                command.Connection.Open();
                transaction = connection.BeginTransaction();
                // ExecuteScalar is used for an UPDATE, which returns no rows; its result is
                // ignored and the number of affected rows is not checked.
                command.ExecuteScalar();
                // Commit makes the new values visible; a failure before this point leaves the
                // stored row as it was.
                transaction.Commit();
            }
            catch (Exception ex)
            {
                // Marks failure first, then rolls back and passes the exception to the handler.
                updated = false;
                // Rolls back only when the transaction was begun; a failure in opening leaves
                // nothing to undo.
                if (transaction != null) transaction.Rollback();
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                // The connection is closed whether the update committed or was rolled back.
                if (connection != null) connection.Close();
            }
            // True when no exception occurred, false otherwise.
            return updated;
        }

        /// <summary>
		/// ToSaveComprobanteProductoVendidoSQL
		/// </summary>
        public bool ToSaveComprobanteProductoVendidoSQL(String connectionString, long idComprobante, long idProductoVendido)
        {

            // Checked before the try, so this exception reaches the caller directly instead of
            // going through the kernel handler. For example, idComprobante 0 with
            // idProductoVendido 34 throws and nothing is written.
            if (idComprobante <= 0 || idProductoVendido <= 0) throw new Exception("El idcomprobante o idProductoVendido debe ser mayor a cero ya que almacenara la relacion con comprobante");

            // False until the commit succeeds, so a handled failure returns false.
            bool saved = false;
            var command = (MySql.Data.MySqlClient.MySqlCommand)null;
            var connection = (MySql.Data.MySqlClient.MySqlConnection)null;


            // Builds the text, for ids 12 and 34: INSERT INTO comprobantetieneproductosvendidos
            // (Comprobante, ProductoVendido)Values (12,34); Both ids are longs already checked to
            // be positive, so only digits enter the text.
            var sql = new StringBuilder();
            sql.Append(" INSERT INTO comprobantetieneproductosvendidos ");
            sql.Append("(Comprobante, ProductoVendido)");
            sql.Append("Values (");
            sql.Append(idComprobante.ToString());
            sql.Append(",");
            sql.Append(idProductoVendido.ToString());
            sql.Append(");");

            var transaction = (MySql.Data.MySqlClient.MySqlTransaction)null;

            try
            {

                connection = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // The command is bound to the new connection; it is executed only after the
                // transaction has begun.
                command = new MySql.Data.MySqlClient.MySqlCommand(sql.ToString(), connection);

                command.Connection.Open();

                // The transaction is begun after Open, as BeginTransaction needs an open
                // connection.
                transaction = connection.BeginTransaction();
                // Adds one link row. Whether a repeated pair is accepted depends on the table's
                // keys; the readers above use DISTINCT, so a repeated pair would not duplicate
                // items in their results.
                command.ExecuteNonQuery();


                transaction.Commit();

                // Set only after the commit, so true means the link row is stored.
                saved = true;
            }
            catch (Exception ex)
            {

                // Rolls back only when the transaction was begun, then passes the exception on to
                // the handler.
                if (transaction != null) transaction.Rollback();
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                // The connection is closed in every outcome.
                if (connection != null) connection.Close();
            }

            // True when the link was committed, false when an error was handled.
            return saved;
        }



        /// <summary>
        /// Elimina Comprobantes de ComprobanteTieneProductosVendidos
        /// </summary>
        public bool ToDeleteComprobanteTieneProductosVendidosSQL(String connectionString, long idComprobante)
        {

            // True only after the commit; a comprobante with no link rows still commits and
            // returns true.
            bool deleted = false;
            var command = (MySql.Data.MySqlClient.MySqlCommand)null;
            var connection = (MySql.Data.MySqlClient.MySqlConnection)null;


            // Deletes every link row of the comprobante in one statement, for example Delete from
            // comprobantetieneproductosvendidos where Comprobante = 12; The productovendido rows
            // themselves are untouched, so they remain but are no longer found by the readers that
            // join through this table.
            var sql = new StringBuilder();
            sql.Append("Delete from comprobantetieneproductosvendidos");
            // There is no guard on idComprobante here, unlike the insert and update of link rows;
            // an id with no link rows simply deletes nothing.
            sql.Append(" where Comprobante = " + idComprobante + ";");

            var transaction = (MySql.Data.MySqlClient.MySqlTransaction)null;

            try
            {

                connection = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                command = new MySql.Data.MySqlClient.MySqlCommand(sql.ToString(), connection);

                // Opened before the transaction begins on this same connection.
                command.Connection.Open();

                transaction = connection.BeginTransaction();
                // The number of deleted rows is not returned; callers only learn whether the
                // statement ran without error.
                command.ExecuteNonQuery();


                transaction.Commit();

                // Set after the commit, so false means the handler ran.
                deleted = true;
            }
            catch (Exception ex)
            {

                // Rolls back only when the transaction was begun, then hands the exception to the
                // handler.
                if (transaction != null) transaction.Rollback();
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null) connection.Close();
            }

            // True when the delete committed, false when an error was handled.
            return deleted;
        }


		/// <summary>
		/// MaxIdDesconectado
		/// </summary>
		public long MaxIdDesconectado(String connectionString)
		{
            // Stays 0 on failure and also when the table is empty: MAX over no rows is NULL,
            // ExecuteScalar returns DBNull, its text is empty and TryParse leaves 0.
            long id = 0;

            var command = (MySql.Data.MySqlClient.MySqlCommand)null;
            var connection = (MySql.Data.MySqlClient.MySqlConnection)null;
            try
            {
                connection = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // Reads the highest id across every row, including those marked IsEliminado; it
                // runs without a transaction because it only reads.
                command = new MySql.Data.MySqlClient.MySqlCommand("SELECT max(IdProductoVendido) from productovendido", connection);

                command.Connection.Open();

                // MAX always yields exactly one row, so ExecuteScalar returns a value or DBNull,
                // not a missing result.
                var Con = command.ExecuteScalar();

                // Parsing through text turns DBNull into 0 rather than throwing.
                long.TryParse(Con.ToString(), out id);
            }
            catch (Exception ex)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null) connection.Close();
            }

            // The highest id, or 0 when the table is empty or the query failed.
            return id;

        }

        /// <summary>
        /// ToSelectAll
        /// </summary>
        public List<entities.orm.empresarial.facturacion.ProductoVendido> ToSelectAllDesconectadoByIdComprobanteSinStock(String connectionString
       , long idComprobante)
        {
            // Result list; empty when the comprobante has no items of type 1 or an error is
            // handled first.
            var list = new List<entities.orm.empresarial.facturacion.ProductoVendido>();

            var element = new entities.orm.empresarial.facturacion.ProductoVendido();
            var command = (MySql.Data.MySqlClient.MySqlCommand)null;
            var connection = (MySql.Data.MySqlClient.MySqlConnection)null;

            try
            {

                connection = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // Same filter as ToSelectAllDesconectadoByIdComprobante, namely the comprobante
                // and TipoItem = 1, but with twelve columns: IdAlmacen is not selected, and no
                // stocks table is joined, unlike ToSelectAllDesconectadoByIdComprobanteCompraCero.
                command = new MySql.Data.MySqlClient.MySqlCommand("Select DISTINCT pv.IdProductoVendido, Nombre, Descripcion, Codigo, PrecioUnitario, IsEliminado, TipoItem, IVA, Descuento, UnidadMedida, TipoImpuesto, TotalProductos FROM productovendido pv INNER JOIN comprobantetieneproductosvendidos cpv ON pv.IdProductoVendido = cpv.ProductoVendido AND cpv.Comprobante = " + idComprobante + " AND TipoItem = 1", connection);
                command.Connection.Open();

                var DataAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(command);
                var dataSet = new System.Data.DataSet();
                DataAdapter.Fill(dataSet);

                // With no matching rows the loop is skipped and an empty list is returned.
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    Int64 IdProductoVendido = 0;
                    String Nombre = "";
                    String Descripcion = "";
                    String Codigo = "";
                    decimal PrecioUnitario = 0;
                    Boolean IsEliminado = false;
                    int TipoItem = 0;
                    decimal TasaIVA = 0;
                    decimal TasaDescuento = 0;
                    String UnidadMedida = "";
                    String TipoImpuesto = "";
                    decimal totalProductos = 0;


                    // Each row is read by position into a new ProductoVendido; only positions 0 to
                    // 11 exist in this result.
                    for (int y = 0; y < dataSet.Tables[0].Rows.Count; y++)
                    {
                        IdProductoVendido = 0;
                        Nombre = "";
                        Descripcion = "";
                        Codigo = "";
                        PrecioUnitario = 0;
                        IsEliminado = false;
                        TipoItem = 0;
                        TasaIVA = 0;
                        TasaDescuento = 0;
                        UnidadMedida = "";
                        TipoImpuesto = "";
                        totalProductos = 0;


                        long.TryParse(dataSet.Tables[0].Rows[y][0].ToString(), out IdProductoVendido);
                        Nombre = dataSet.Tables[0].Rows[y][1].ToString();
                        Descripcion = dataSet.Tables[0].Rows[y][2].ToString();
                        Codigo = dataSet.Tables[0].Rows[y][3].ToString();
                        decimal.TryParse(dataSet.Tables[0].Rows[y][4].ToString(), out PrecioUnitario);


                        // Only the text 1 sets the deleted flag; deleted items are still returned
                        // because the query does not filter them.
                        if (dataSet.Tables[0].Rows[y][5] != null && !dataSet.Tables[0].Rows[y][5].ToString().Equals(string.Empty))
                        {
                            if (dataSet.Tables[0].Rows[y][5].ToString().Equals("1"))
                            {
                                IsEliminado = true;
                            }
                            else
                            {
                                IsEliminado = false;
                            }

                        }

                        int.TryParse(dataSet.Tables[0].Rows[y][6].ToString(), out TipoItem);
                        decimal.TryParse(dataSet.Tables[0].Rows[y][7].ToString(), out TasaIVA);
                        decimal.TryParse(dataSet.Tables[0].Rows[y][8].ToString(), out TasaDescuento);


                        UnidadMedida = dataSet.Tables[0].Rows[y][9].ToString();
                        TipoImpuesto = dataSet.Tables[0].Rows[y][10].ToString();
                        // Column 11 is the TotalProductos stored on productovendido, the last
                        // column this method reads.
                        decimal.TryParse(dataSet.Tables[0].Rows[y][11].ToString(), out totalProductos);


                        // IdAlmacen is not assigned here, so each object keeps whatever IdAlmacen
                        // a new ProductoVendido starts with.
                        element = new entities.orm.empresarial.facturacion.ProductoVendido();
                        element.Codigo = Codigo;
                        element.Descripcion = Descripcion;
                        element.IdProductoVendido = IdProductoVendido;
                        element.IsEliminado = IsEliminado;
                        element.Nombre = Nombre;
                        element.PrecioUnitario = PrecioUnitario;
                        element.TasaDescuento = TasaDescuento;
                        element.TasaIVA = TasaIVA;
                        element.TipoImpuesto = TipoImpuesto;
                        element.TipoItem = TipoItem;
                        element.TotalProductos = totalProductos;
                        element.UnidadMedida = UnidadMedida;

                        list.Add(element);
                    }
                }
            }
            catch (Exception ex)
            {
                // The handler receives the exception and the list is returned as it stands.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                // The connection is closed in every outcome.
                if (connection != null) connection.Close();
            }
            return list;
        }

        /// <summary>
        /// ToUpdateComprobanteProductoVendidoSQL
        /// </summary>
        public bool ToUpdateComprobanteProductoVendidoSQL(String connectionString, long idComprobante, long idProductoVendido)
        {

            // Checked before the try, so a non-positive id throws straight to the caller and no
            // statement is sent.
            if (idComprobante <= 0 || idProductoVendido <= 0) throw new Exception("El idcomprobante o idProductoVendido debe ser mayor a cero ya que almacenara la relacion con comprobante");

            // False until the commit succeeds.
            bool saved = false;
            var command = (MySql.Data.MySqlClient.MySqlCommand)null;
            var connection = (MySql.Data.MySqlClient.MySqlConnection)null;


            // Moves the product's links to another comprobante, for example UPDATE
            // comprobantetieneproductosvendidos SET Comprobante = 12 WHERE ProductoVendido = 34.
            // Every link row of product 34 is changed: if it was linked to comprobantes 10 and 11,
            // both rows now point to 12.
            var sql = new StringBuilder();
            sql.Append("UPDATE comprobantetieneproductosvendidos ");
            sql.Append("SET Comprobante = " + idComprobante);
            sql.Append(" WHERE ProductoVendido = " + idProductoVendido);

            var transaction = (MySql.Data.MySqlClient.MySqlTransaction)null;

            try
            {

                connection = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                command = new MySql.Data.MySqlClient.MySqlCommand(sql.ToString(), connection);

                command.Connection.Open();

                // The transaction is begun on the opened connection before the update runs.
                transaction = connection.BeginTransaction();
                // A product with no link row matches nothing; the statement still succeeds and the
                // method returns true.
                command.ExecuteNonQuery();


                transaction.Commit();

                saved = true;
            }
            catch (Exception ex)
            {

                // Rolls back only when the transaction was begun, then passes the exception to the
                // handler.
                if (transaction != null) transaction.Rollback();
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null) connection.Close();
            }

            // True after a commit, false when an error was handled.
            return saved;
        }

        /// <summary>
        /// Selecciona los elementos de las venta del comprobante dependiendo del id del comprobante para de esta forma con el almacen conectado obtener el impuesto
        /// </summary>
        public List<pymeClient.BussinessObjects.strucProducto> ToSelectAllStrucProductoDesconectadoByIdComprobante(String connectionString, long idComprobante)
        {
            // One strucProducto per row; empty when nothing matches or an error is handled before
            // any row is mapped.
            var list = new List<pymeClient.BussinessObjects.strucProducto>();

            var element = new pymeClient.BussinessObjects.strucProducto();
            var command = (MySql.Data.MySqlClient.MySqlCommand)null;
            var connection = (MySql.Data.MySqlClient.MySqlConnection)null;

            try
            {

                connection = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // Joins the link table for the comprobante, then left-joins almacen on IdAlmacen
                // among almacén rows not marked deleted; with no such almacén, IFNULL turns the
                // missing al.Producto into 0. pv.IsEliminado and pv.IdAlmacen are qualified
                // because almacen has columns with those names. Only sold items not marked
                // IsEliminado are returned, with no TipoItem filter. The first thirteen columns
                // are read by position, while Logo and Producto are read by name.
                command = new MySql.Data.MySqlClient.MySqlCommand("SELECT DISTINCT IdProductoVendido, Nombre, Descripcion, Codigo, PrecioUnitario, pv.IsEliminado, TipoItem, IVA, pv.Descuento, UnidadMedida, TipoImpuesto, TotalProductos, pv.IdAlmacen, Logo, IFNULL(al.Producto, 0) AS Producto FROM productovendido pv INNER JOIN comprobantetieneproductosvendidos cpv ON pv.IdProductoVendido = cpv.ProductoVendido AND cpv.Comprobante = " + idComprobante + " LEFT OUTER JOIN almacen al ON pv.IdAlmacen = al.IdAlmacen AND al.IsEliminado = FALSE WHERE pv.IsEliminado = false", connection);
                command.Connection.Open();

                var DataAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(command);
                var dataSet = new System.Data.DataSet();
                DataAdapter.Fill(dataSet);

                // With no live items on the comprobante the helpers below are not created and an
                // empty list is returned.
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    Int64 IdProductoVendido = 0;
                    String Nombre = "";
                    String Descripcion = "";
                    String Codigo = "";
                    decimal PrecioUnitario = 0;
                    Boolean IsEliminado = false;
                    int TipoItem = 0;
                    decimal TasaIVA = 0;
                    decimal Descuento = 0;
                    String UnidadMedida = "";
                    String TipoImpuesto = "";
                    decimal CantidadProductos = 0;
                    long idAlmacen = 0;
                    // logo starts null for each row and is set only when the Logo cell holds data.
                    byte[] logo = null;
                    // idProducto is not reset inside the loop, but TryParse assigns it on every
                    // row, writing 0 when parsing fails, so no value carries over.
                    long idProducto = 0;

                    // The lookup helpers are created once and reused for every row. Each lookup is
                    // passed EmpresaSingleton.GetConnectionStringMYSQL() rather than the
                    // connectionString given to this method, so the lookups read from that
                    // connection even when the two strings differ.
                    entities.orm.empresarial.contabilidad.Impuesto impuesto = new entities.orm.empresarial.contabilidad.Impuesto();
                    entities.dao.empresarial.contabilidad.ImpuestoManagement impuestoMana = new entities.dao.empresarial.contabilidad.ImpuestoManagement();

                    entities.orm.empresarial.bodega.UnidadDeMedida unidadMed = new entities.orm.empresarial.bodega.UnidadDeMedida();
                    // Resolves the unit text stored on each sold item into a UnidadDeMedida
                    // object.
                    entities.dao.empresarial.Bodega.UnidadDeMedidaManagement unidadMedMana = new entities.dao.empresarial.Bodega.UnidadDeMedidaManagement();

                    List<entities.orm.empresarial.bodega.AlmacenTieneImpuesto> almacenTieneImpuestos = new List<entities.orm.empresarial.bodega.AlmacenTieneImpuesto>();
                    pymeClient.entities.dao.empresarial.Bodega.AlmacenTieneImpuestoManagement anMana = new pymeClient.entities.dao.empresarial.Bodega.AlmacenTieneImpuestoManagement();

                    // For each row the stored values are mapped and then three lookups are made:
                    // the tax by percentage, the unit by abbreviation and the taxes of the
                    // almacén, so every item costs three further calls.
                    for (int y = 0; y < dataSet.Tables[0].Rows.Count; y++)
                    {
                        IdProductoVendido = 0;
                        Nombre = "";
                        Descripcion = "";
                        Codigo = "";
                        PrecioUnitario = 0;
                        IsEliminado = false;
                        TipoItem = 0;
                        TasaIVA = 0;
                        Descuento = 0;
                        UnidadMedida = "";
                        TipoImpuesto = "";
                        CantidadProductos = 0;
                        idAlmacen = 0;
                        logo = null;

                        long.TryParse(dataSet.Tables[0].Rows[y][0].ToString(), out IdProductoVendido);
                        Nombre = dataSet.Tables[0].Rows[y][1].ToString();
                        Descripcion = dataSet.Tables[0].Rows[y][2].ToString();
                        Codigo = dataSet.Tables[0].Rows[y][3].ToString();
                        decimal.TryParse(dataSet.Tables[0].Rows[y][4].ToString(), out PrecioUnitario);


                        // Deleted flag rule as in the other readers; since the query keeps only
                        // pv.IsEliminado = false, this normally stays false.
                        if (dataSet.Tables[0].Rows[y][5] != null && !dataSet.Tables[0].Rows[y][5].ToString().Equals(string.Empty))
                        {
                            if (dataSet.Tables[0].Rows[y][5].ToString().Equals("1"))
                            {
                                IsEliminado = true;
                            }
                            else
                            {
                                IsEliminado = false;
                            }

                        }

                        int.TryParse(dataSet.Tables[0].Rows[y][6].ToString(), out TipoItem);
                        decimal.TryParse(dataSet.Tables[0].Rows[y][7].ToString(), out TasaIVA);
                        // The Descuento column is kept as an amount in Descuento and assigned to
                        // the object without being applied to ImporteTotal.
                        decimal.TryParse(dataSet.Tables[0].Rows[y][8].ToString(), out Descuento);
                        UnidadMedida = dataSet.Tables[0].Rows[y][9].ToString();
                        TipoImpuesto = dataSet.Tables[0].Rows[y][10].ToString();
                        // Column 11 is TotalProductos, kept here as CantidadProductos and used as
                        // the quantity for ImporteTotal.
                        decimal.TryParse(dataSet.Tables[0].Rows[y][11].ToString(), out CantidadProductos);
                        long.TryParse(dataSet.Tables[0].Rows[y][12].ToString(), out idAlmacen);

                        // Producto is read by its alias; it is 0 when the left join found no live
                        // almacén row or the value was NULL.
                        long.TryParse(dataSet.Tables[0].Rows[y]["Producto"].ToString(), out idProducto);

                        // Logo is copied only when the cell's text is non-empty; a DBNull cell
                        // gives an empty string and logo stays null. The cast to byte[] relies on
                        // the blob column arriving as a byte array.
                        if (dataSet.Tables[0].Rows[y]["Logo"] != null && !dataSet.Tables[0].Rows[y]["Logo"].ToString().Equals(string.Empty))
                        {
                            logo = (byte[])dataSet.Tables[0].Rows[y]["Logo"];
                        }

                        // A new strucProducto per row keeps the list entries independent.
                        element = new pymeClient.BussinessObjects.strucProducto();
                        element.IdProductoVendido = IdProductoVendido;
                        element.Codigo = Codigo;
                        element.Descripcion = Descripcion;
                        // IdProducto comes from the almacén row reached through the left join, not
                        // from productovendido.
                        element.IdProducto = idProducto;
                        element.Nombre = Nombre;
                        element.PrecioUnitario = PrecioUnitario;

                        impuesto = new entities.orm.empresarial.contabilidad.Impuesto();
                        // The IVA rate read from the row is used as a key: the Impuesto whose
                        // percentage equals it is fetched, so a stored IVA of 16 selects the tax
                        // with percentage 16. The Impuesto created just before is replaced by this
                        // result.
                        impuesto = impuestoMana.ToSelectDesconectadoByPorcentaje(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), TasaIVA);
                        element.Impuesto = impuesto;

                        element.TipoItem = TipoItem;
                        element.Cantidad = CantidadProductos;

                        unidadMed = new entities.orm.empresarial.bodega.UnidadDeMedida();
                        // The UnidadMedida text stored on the sold item is treated as an
                        // abbreviation and resolved to a UnidadDeMedida object, replacing the
                        // empty one created just before.
                        unidadMed = unidadMedMana.ToSelectDesconectadoByAbreviatura(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), UnidadMedida);

                        element.UnidadMedida = unidadMed;
                        element.IdAlmacen = idAlmacen;
                        // ImporteTotal is the line amount before discount and tax: a
                        // PrecioUnitario of 12.50 with a quantity of 3 gives 37.50. Descuento is
                        // stored separately and is not subtracted here.
                        element.ImporteTotal = (PrecioUnitario * CantidadProductos);
                        element.Descuento = Descuento;
                        element.Logo = logo;

                        // Fetches the list of taxes attached to the item's almacén; when idAlmacen
                        // is 0 the lookup is made with 0.
                        element.ListaImpuestos = impuestoMana.ToSelectAllDesconectadoInAlmacenTieneImpuestoByAlmacen(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), idAlmacen);

                        list.Add(element);
                    }

                    

                }
            }
            catch (Exception ex)
            {
                // A failure in any lookup lands here too, ending the loop; items mapped before it
                // stay in the list.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                // Closes this method's connection; the lookup helpers work with their own
                // connection string.
                if (connection != null) connection.Close();
            }
            return list;
        }


        /// <summary>
        /// ToSelectAllAnalisis
        /// </summary>
        public List<pymeClient.BussinessObjects.ObjAnalisisProductosVendidos> ToSelectAllAnalisis(String connectionString)
        {
            // One summary per IdAlmacen group; empty when no row qualifies.
            var list = new List<pymeClient.BussinessObjects.ObjAnalisisProductosVendidos>();

            var element = new pymeClient.BussinessObjects.ObjAnalisisProductosVendidos();
            var command = (MySql.Data.MySqlClient.MySqlCommand)null;
            var connection = (MySql.Data.MySqlClient.MySqlConnection)null;


            try
            {

                connection = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // Groups every productovendido row not marked IsEliminado by IdAlmacen, with no
                // join, so items never linked to a comprobante count too. Per group, Total_IVA
                // sums IVA/100 times quantity times price, with quantity and price each rounded to
                // 2 places first; Total sums quantity times price; Descuento and quantity are
                // summed, and price max, min and average are taken. Nombre and Codigo are not
                // aggregated, so MySQL returns them from one row of the group.
                command = new MySql.Data.MySqlClient.MySqlCommand("SELECT pv.IdAlmacen, pv.Nombre,ROUND(SUM((pv.IVA/100)* (ROUND(pv.TotalProductos, 2) * ROUND(pv.PrecioUnitario,2))),2) AS Total_IVA, ROUND(SUM(pv.Descuento),2) AS Total_Descuento, ROUND(SUM(pv.TotalProductos),2) AS Total_Productos, ROUND(SUM(ROUND(pv.TotalProductos,2) * ROUND(pv.PrecioUnitario,2)),2) AS Total, ROUND(MAX(pv.PrecioUnitario),2) AS Precio_Max, ROUND(MIN(pv.PrecioUnitario),2) AS Precio_Min, ROUND(AVG(pv.PrecioUnitario), 2) AS Precio_Pro, pv.Codigo FROM productovendido pv WHERE pv.IsEliminado = FALSE GROUP BY pv.IdAlmacen", connection);
                command.Connection.Open();

                var DataAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(command);
                var dataSet = new System.Data.DataSet();
                DataAdapter.Fill(dataSet);

                // With no rows, no summary is built and an empty list is returned.
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    Int64 idAlmacen = 0;
                    String Nombre = "";
                    decimal TotalIva = 0;
                    decimal TotalDescuento = 0;
                    decimal TotalProductosVendidos = 0;
                    decimal TotalPrecio = 0;
                    decimal PrecioMax = 0;
                    decimal PrecioMin = 0;
                    decimal PrecioPro = 0;
                    decimal TotalGeneral = 0;
                    String codigo = "";


                    // One summary object per group row; values are read by alias, not position.
                    for (int y = 0; y < dataSet.Tables[0].Rows.Count; y++)
                    {
                        idAlmacen = 0;
                        Nombre = "";
                        TotalIva = 0;
                        TotalDescuento = 0;
                        TotalProductosVendidos = 0;
                        TotalPrecio = 0;
                        PrecioMax = 0;
                        PrecioMin = 0;
                        PrecioPro = 0;
                        TotalGeneral = 0;
                        codigo = "";
                  

                        // A group whose IdAlmacen is NULL parses to 0, so its summary carries
                        // IdAlmacen 0.
                        long.TryParse(dataSet.Tables[0].Rows[y]["IdAlmacen"].ToString(), out idAlmacen);

                        // Nombre and Codigo are copied only when non-empty; otherwise they keep
                        // the empty string set by the reset.
                        if (dataSet.Tables[0].Rows[y]["Nombre"] != null && !dataSet.Tables[0].Rows[y]["Nombre"].ToString().Equals(string.Empty))
                        {
                            Nombre = (dataSet.Tables[0].Rows[y]["Nombre"].ToString());
                        } 


                        if (dataSet.Tables[0].Rows[y]["Codigo"] != null && !dataSet.Tables[0].Rows[y]["Codigo"].ToString().Equals(string.Empty))
                        {
                            codigo = (dataSet.Tables[0].Rows[y]["Codigo"].ToString());
                        } 

                        // Aggregates are read by alias, so their order in the SELECT can change
                        // without breaking this mapping; a NULL aggregate gives 0.
                        decimal.TryParse(dataSet.Tables[0].Rows[y]["Total_IVA"].ToString(), out TotalIva);
                        decimal.TryParse(dataSet.Tables[0].Rows[y]["Total_Descuento"].ToString(), out TotalDescuento);
                        decimal.TryParse(dataSet.Tables[0].Rows[y]["Total_Productos"].ToString(), out TotalProductosVendidos);
                        decimal.TryParse(dataSet.Tables[0].Rows[y]["Total"].ToString(), out TotalPrecio);
                        decimal.TryParse(dataSet.Tables[0].Rows[y]["Precio_Max"].ToString(), out PrecioMax);
                        decimal.TryParse(dataSet.Tables[0].Rows[y]["Precio_Min"].ToString(), out PrecioMin);
                        decimal.TryParse(dataSet.Tables[0].Rows[y]["Precio_Pro"].ToString(), out PrecioPro);
                        
                        // TotalGeneral is computed here, not in SQL: amount plus IVA minus
                        // discount. For a group with one row of quantity 2, price 10.50, IVA 16
                        // and Descuento 1: Total is 21.00, Total_IVA is 0.16 × 21.00 = 3.36, and
                        // TotalGeneral is 21.00 + 3.36 − 1 = 23.36.
                        TotalGeneral = TotalPrecio + TotalIva - TotalDescuento;


                        // New summary object per group, so list entries stay independent.
                        element = new pymeClient.BussinessObjects.ObjAnalisisProductosVendidos();
                        element.IdAlmacen = idAlmacen;
                        element.Nombre = Nombre;
                        element.PrecioMax = PrecioMax;
                        element.PrecioMin = PrecioMin;
                        element.PrecioPro = PrecioPro;
                        element.TotalDescuento = TotalDescuento;
                        element.TotalGeneral = TotalGeneral;
                        element.TotalIva = TotalIva;
                        element.TotalPrecio = TotalPrecio;
                        element.TotalProductosVendidos = TotalProductosVendidos;
                        element.Codigo = codigo;

                        list.Add(element);
                    }
                }
            }
            catch (Exception ex)
            {
                // The handler receives the exception; summaries built so far are returned.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return list;
        }

        /// <summary>
        /// ToSelectAllAnalisis
        /// </summary>
        public List<pymeClient.BussinessObjects.ObjAnalisisProductosVendidos> ToSelectAllAnalisis(String connectionString, int year)
        {
            // Summaries for the given year; empty when no comprobante of that year has live items.
            var list = new List<pymeClient.BussinessObjects.ObjAnalisisProductosVendidos>();

            var element = new pymeClient.BussinessObjects.ObjAnalisisProductosVendidos();
            var command = (MySql.Data.MySqlClient.MySqlCommand)null;
            var connection = (MySql.Data.MySqlClient.MySqlConnection)null;


            try
            {

                connection = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // Adds joins to the link table and to comprobante, keeping items whose comprobante
                // FechaExpedicion falls in the given year. The IsEliminado test sits in the first
                // join's ON clause, which for an inner join has the same effect as a WHERE. There
                // is no DISTINCT, so an item linked to two comprobantes of that year is counted
                // once per link.
                command = new MySql.Data.MySqlClient.MySqlCommand("SELECT pv.IdAlmacen, pv.Nombre,ROUND(SUM((pv.IVA/100)* (ROUND(pv.TotalProductos, 2) * ROUND(pv.PrecioUnitario,2))),2) AS Total_IVA, ROUND(SUM(pv.Descuento),2) AS Total_Descuento, ROUND(SUM(pv.TotalProductos),2) AS Total_Productos, ROUND(SUM(ROUND(pv.TotalProductos,2) * ROUND(pv.PrecioUnitario,2)),2) AS Total, ROUND(MAX(pv.PrecioUnitario),2) AS Precio_Max, ROUND(MIN(pv.PrecioUnitario),2) AS Precio_Min, ROUND(AVG(pv.PrecioUnitario), 2) AS Precio_Pro, pv.Codigo FROM productovendido pv INNER JOIN comprobantetieneproductosvendidos cpv ON pv.IsEliminado = FALSE AND IdProductoVendido = cpv.ProductoVendido INNER JOIN comprobante c ON cpv.Comprobante = c.IdComprobante AND YEAR(c.FechaExpedicion) = " + year + " GROUP BY pv.IdAlmacen", connection);
                command.Connection.Open();

                var DataAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(command);
                var dataSet = new System.Data.DataSet();
                DataAdapter.Fill(dataSet);


                // An empty year yields no rows and an empty list.
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    Int64 idAlmacen = 0;
                    String Nombre = "";
                    decimal TotalIva = 0;
                    decimal TotalDescuento = 0;
                    decimal TotalProductosVendidos = 0;
                    decimal TotalPrecio = 0;
                    decimal PrecioMax = 0;
                    decimal PrecioMin = 0;
                    decimal PrecioPro = 0;
                    decimal TotalGeneral = 0;
                    String codigo = "";


                    for (int y = 0; y < dataSet.Tables[0].Rows.Count; y++)
                    {
                        idAlmacen = 0;
                        Nombre = "";
                        TotalIva = 0;
                        TotalDescuento = 0;
                        TotalProductosVendidos = 0;
                        TotalPrecio = 0;
                        PrecioMax = 0;
                        PrecioMin = 0;
                        PrecioPro = 0;
                        TotalGeneral = 0;
                        codigo = "";


                        // Group key read by alias; NULL gives 0.
                        long.TryParse(dataSet.Tables[0].Rows[y]["IdAlmacen"].ToString(), out idAlmacen);

                        // The group's name is taken only when non-empty.
                        if (dataSet.Tables[0].Rows[y]["Nombre"] != null && !dataSet.Tables[0].Rows[y]["Nombre"].ToString().Equals(string.Empty))
                        {
                            Nombre = (dataSet.Tables[0].Rows[y]["Nombre"].ToString());
                        }


                        if (dataSet.Tables[0].Rows[y]["Codigo"] != null && !dataSet.Tables[0].Rows[y]["Codigo"].ToString().Equals(string.Empty))
                        {
                            codigo = (dataSet.Tables[0].Rows[y]["Codigo"].ToString());
                        } 

                        // Aggregates for the year, read by alias exactly as in the undated
                        // overload.
                        decimal.TryParse(dataSet.Tables[0].Rows[y]["Total_IVA"].ToString(), out TotalIva);
                        decimal.TryParse(dataSet.Tables[0].Rows[y]["Total_Descuento"].ToString(), out TotalDescuento);
                        decimal.TryParse(dataSet.Tables[0].Rows[y]["Total_Productos"].ToString(), out TotalProductosVendidos);
                        decimal.TryParse(dataSet.Tables[0].Rows[y]["Total"].ToString(), out TotalPrecio);
                        decimal.TryParse(dataSet.Tables[0].Rows[y]["Precio_Max"].ToString(), out PrecioMax);
                        decimal.TryParse(dataSet.Tables[0].Rows[y]["Precio_Min"].ToString(), out PrecioMin);
                        decimal.TryParse(dataSet.Tables[0].Rows[y]["Precio_Pro"].ToString(), out PrecioPro);

                        // Same formula as the undated overload: a Total of 500.00, Total_IVA of
                        // 80.00 and Total_Descuento of 25.00 give 555.00.
                        TotalGeneral = TotalPrecio + TotalIva - TotalDescuento;


                        element = new pymeClient.BussinessObjects.ObjAnalisisProductosVendidos();
                        element.IdAlmacen = idAlmacen;
                        element.Nombre = Nombre;
                        element.PrecioMax = PrecioMax;
                        element.PrecioMin = PrecioMin;
                        element.PrecioPro = PrecioPro;
                        element.TotalDescuento = TotalDescuento;
                        element.TotalGeneral = TotalGeneral;
                        element.TotalIva = TotalIva;
                        element.TotalPrecio = TotalPrecio;
                        element.TotalProductosVendidos = TotalProductosVendidos;
                        element.Codigo = codigo;

                        list.Add(element);
                    }
                }
            }
            catch (Exception ex)
            {
                // The handler receives the exception and the list is returned as it stands.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return list;
        }

        /// <summary>
        /// ToSelectAllAnalisis
        /// </summary>
        public List<pymeClient.BussinessObjects.ObjAnalisisProductosVendidos> ToSelectAllAnalisis(String connectionString, int year, int month)
        {
            // Summaries for one month of one year.
            var list = new List<pymeClient.BussinessObjects.ObjAnalisisProductosVendidos>();

            var element = new pymeClient.BussinessObjects.ObjAnalisisProductosVendidos();
            var command = (MySql.Data.MySqlClient.MySqlCommand)null;
            var connection = (MySql.Data.MySqlClient.MySqlConnection)null;


            try
            {

                connection = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // Narrows the year filter to a single month. Both ints enter the text as digits,
                // and a month outside 1 to 12 matches no comprobante, giving an empty list.
                command = new MySql.Data.MySqlClient.MySqlCommand("SELECT pv.IdAlmacen, pv.Nombre,ROUND(SUM((pv.IVA/100)* (ROUND(pv.TotalProductos, 2) * ROUND(pv.PrecioUnitario,2))),2) AS Total_IVA, ROUND(SUM(pv.Descuento),2) AS Total_Descuento, ROUND(SUM(pv.TotalProductos),2) AS Total_Productos, ROUND(SUM(ROUND(pv.TotalProductos,2) * ROUND(pv.PrecioUnitario,2)),2) AS Total, ROUND(MAX(pv.PrecioUnitario),2) AS Precio_Max, ROUND(MIN(pv.PrecioUnitario),2) AS Precio_Min, ROUND(AVG(pv.PrecioUnitario), 2) AS Precio_Pro, pv.Codigo FROM productovendido pv INNER JOIN comprobantetieneproductosvendidos cpv ON pv.IsEliminado = FALSE AND IdProductoVendido = cpv.ProductoVendido INNER JOIN comprobante c ON cpv.Comprobante = c.IdComprobante AND YEAR(c.FechaExpedicion) = " + year + " AND MONTH(c.FechaExpedicion) = " + month + " GROUP BY pv.IdAlmacen", connection);
                command.Connection.Open();

                var DataAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(command);
                var dataSet = new System.Data.DataSet();
                DataAdapter.Fill(dataSet);


                // No sales in that month means no rows and an empty list.
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    Int64 idAlmacen = 0;
                    String Nombre = "";
                    decimal TotalIva = 0;
                    decimal TotalDescuento = 0;
                    decimal TotalProductosVendidos = 0;
                    decimal TotalPrecio = 0;
                    decimal PrecioMax = 0;
                    decimal PrecioMin = 0;
                    decimal PrecioPro = 0;
                    decimal TotalGeneral = 0;
                    String codigo = "";


                    for (int y = 0; y < dataSet.Tables[0].Rows.Count; y++)
                    {
                        idAlmacen = 0;
                        Nombre = "";
                        TotalIva = 0;
                        TotalDescuento = 0;
                        TotalProductosVendidos = 0;
                        TotalPrecio = 0;
                        PrecioMax = 0;
                        PrecioMin = 0;
                        PrecioPro = 0;
                        TotalGeneral = 0;
                        codigo = "";


                        // IdAlmacen is read by alias; a NULL group gives 0.
                        long.TryParse(dataSet.Tables[0].Rows[y]["IdAlmacen"].ToString(), out idAlmacen);

                        if (dataSet.Tables[0].Rows[y]["Nombre"] != null && !dataSet.Tables[0].Rows[y]["Nombre"].ToString().Equals(string.Empty))
                        {
                            Nombre = (dataSet.Tables[0].Rows[y]["Nombre"].ToString());
                        }


                        if (dataSet.Tables[0].Rows[y]["Codigo"] != null && !dataSet.Tables[0].Rows[y]["Codigo"].ToString().Equals(string.Empty))
                        {
                            codigo = (dataSet.Tables[0].Rows[y]["Codigo"].ToString());
                        } 

                        decimal.TryParse(dataSet.Tables[0].Rows[y]["Total_IVA"].ToString(), out TotalIva);
                        decimal.TryParse(dataSet.Tables[0].Rows[y]["Total_Descuento"].ToString(), out TotalDescuento);
                        decimal.TryParse(dataSet.Tables[0].Rows[y]["Total_Productos"].ToString(), out TotalProductosVendidos);
                        decimal.TryParse(dataSet.Tables[0].Rows[y]["Total"].ToString(), out TotalPrecio);
                        decimal.TryParse(dataSet.Tables[0].Rows[y]["Precio_Max"].ToString(), out PrecioMax);
                        decimal.TryParse(dataSet.Tables[0].Rows[y]["Precio_Min"].ToString(), out PrecioMin);
                        decimal.TryParse(dataSet.Tables[0].Rows[y]["Precio_Pro"].ToString(), out PrecioPro);

                        // For the month: a Total of 120.00, Total_IVA of 19.20 and no discount
                        // give 139.20.
                        TotalGeneral = TotalPrecio + TotalIva - TotalDescuento;


                        element = new pymeClient.BussinessObjects.ObjAnalisisProductosVendidos();
                        element.IdAlmacen = idAlmacen;
                        element.Nombre = Nombre;
                        element.PrecioMax = PrecioMax;
                        element.PrecioMin = PrecioMin;
                        element.PrecioPro = PrecioPro;
                        element.TotalDescuento = TotalDescuento;
                        element.TotalGeneral = TotalGeneral;
                        element.TotalIva = TotalIva;
                        element.TotalPrecio = TotalPrecio;
                        element.TotalProductosVendidos = TotalProductosVendidos;
                        element.Codigo = codigo;

                        list.Add(element);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors go to the handler; summaries mapped so far are returned.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return list;
        }

        /// <summary>
        /// ToSelectAllAnalisis
        /// </summary>
        public List<pymeClient.BussinessObjects.ObjAnalisisProductosVendidos> ToSelectAllAnalisis(String connectionString, int year, int month, int day)
        {
            // Summaries for a single calendar day.
            var list = new List<pymeClient.BussinessObjects.ObjAnalisisProductosVendidos>();

            var element = new pymeClient.BussinessObjects.ObjAnalisisProductosVendidos();
            var command = (MySql.Data.MySqlClient.MySqlCommand)null;
            var connection = (MySql.Data.MySqlClient.MySqlConnection)null;


            try
            {

                connection = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // Filters to one day through YEAR, MONTH and DAY of FechaExpedicion, so any time
                // on that date matches. A date that does not exist, such as day 31 of month 4,
                // matches nothing and yields an empty list.
                command = new MySql.Data.MySqlClient.MySqlCommand("SELECT pv.IdAlmacen, pv.Nombre,ROUND(SUM((pv.IVA/100)* (ROUND(pv.TotalProductos, 2) * ROUND(pv.PrecioUnitario,2))),2) AS Total_IVA, ROUND(SUM(pv.Descuento),2) AS Total_Descuento, ROUND(SUM(pv.TotalProductos),2) AS Total_Productos, ROUND(SUM(ROUND(pv.TotalProductos,2) * ROUND(pv.PrecioUnitario,2)),2) AS Total, ROUND(MAX(pv.PrecioUnitario),2) AS Precio_Max, ROUND(MIN(pv.PrecioUnitario),2) AS Precio_Min, ROUND(AVG(pv.PrecioUnitario), 2) AS Precio_Pro, pv.Codigo FROM productovendido pv INNER JOIN comprobantetieneproductosvendidos cpv ON pv.IsEliminado = FALSE AND IdProductoVendido = cpv.ProductoVendido INNER JOIN comprobante c ON cpv.Comprobante = c.IdComprobante AND YEAR(c.FechaExpedicion) = " + year + " AND MONTH(c.FechaExpedicion) = " + month + " AND DAY(c.FechaExpedicion) = " + day + " GROUP BY pv.IdAlmacen", connection);
                command.Connection.Open();

                var DataAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(command);
                var dataSet = new System.Data.DataSet();
                DataAdapter.Fill(dataSet);


                // No sales on that day means an empty list.
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    Int64 idAlmacen = 0;
                    String Nombre = "";
                    decimal TotalIva = 0;
                    decimal TotalDescuento = 0;
                    decimal TotalProductosVendidos = 0;
                    decimal TotalPrecio = 0;
                    decimal PrecioMax = 0;
                    decimal PrecioMin = 0;
                    decimal PrecioPro = 0;
                    decimal TotalGeneral = 0;
                    String codigo = "";


                    for (int y = 0; y < dataSet.Tables[0].Rows.Count; y++)
                    {
                        idAlmacen = 0;
                        Nombre = "";
                        TotalIva = 0;
                        TotalDescuento = 0;
                        TotalProductosVendidos = 0;
                        TotalPrecio = 0;
                        PrecioMax = 0;
                        PrecioMin = 0;
                        PrecioPro = 0;
                        TotalGeneral = 0;
                        codigo = "";


                        // Group key by alias, 0 for a NULL group.
                        long.TryParse(dataSet.Tables[0].Rows[y]["IdAlmacen"].ToString(), out idAlmacen);

                        if (dataSet.Tables[0].Rows[y]["Nombre"] != null && !dataSet.Tables[0].Rows[y]["Nombre"].ToString().Equals(string.Empty))
                        {
                            Nombre = (dataSet.Tables[0].Rows[y]["Nombre"].ToString());
                        }


                        if (dataSet.Tables[0].Rows[y]["Codigo"] != null && !dataSet.Tables[0].Rows[y]["Codigo"].ToString().Equals(string.Empty))
                        {
                            codigo = (dataSet.Tables[0].Rows[y]["Codigo"].ToString());
                        }

                        decimal.TryParse(dataSet.Tables[0].Rows[y]["Total_IVA"].ToString(), out TotalIva);
                        decimal.TryParse(dataSet.Tables[0].Rows[y]["Total_Descuento"].ToString(), out TotalDescuento);
                        decimal.TryParse(dataSet.Tables[0].Rows[y]["Total_Productos"].ToString(), out TotalProductosVendidos);
                        decimal.TryParse(dataSet.Tables[0].Rows[y]["Total"].ToString(), out TotalPrecio);
                        decimal.TryParse(dataSet.Tables[0].Rows[y]["Precio_Max"].ToString(), out PrecioMax);
                        decimal.TryParse(dataSet.Tables[0].Rows[y]["Precio_Min"].ToString(), out PrecioMin);
                        decimal.TryParse(dataSet.Tables[0].Rows[y]["Precio_Pro"].ToString(), out PrecioPro);

                        // For the day: a Total of 45.00, Total_IVA of 7.20 and Total_Descuento of
                        // 2.20 give 50.00.
                        TotalGeneral = TotalPrecio + TotalIva - TotalDescuento;


                        element = new pymeClient.BussinessObjects.ObjAnalisisProductosVendidos();
                        element.IdAlmacen = idAlmacen;
                        element.Nombre = Nombre;
                        element.PrecioMax = PrecioMax;
                        element.PrecioMin = PrecioMin;
                        element.PrecioPro = PrecioPro;
                        element.TotalDescuento = TotalDescuento;
                        element.TotalGeneral = TotalGeneral;
                        element.TotalIva = TotalIva;
                        element.TotalPrecio = TotalPrecio;
                        element.TotalProductosVendidos = TotalProductosVendidos;
                        element.Codigo = codigo;

                        list.Add(element);
                    }
                }
            }
            catch (Exception ex)
            {
                // The handler receives the exception; the list is returned as it stands.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return list;
        }
        /// <summary>
        /// ToSelectAllAnalisisMensual
        /// </summary>
        public List<pymeClient.BussinessObjects.ObjAnalisisProductosMensual> ToSelectAllAnalisisMensual(String connectionString, int year)
        {
            // Returns one ObjAnalisisProductosMensual per IdAlmacen with sales in any month of the
            // year; months without sales keep 0 in their Pv and Total fields.
            var list = new List<pymeClient.BussinessObjects.ObjAnalisisProductosMensual>();

            var element = new pymeClient.BussinessObjects.ObjAnalisisProductosMensual();
            var command = (MySql.Data.MySqlClient.MySqlCommand)null;
            var connection = (MySql.Data.MySqlClient.MySqlConnection)null;


            try
            {

                connection = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // Sends twelve SELECT statements in one command, identical except for MONTH = 1
                // through 12. Each groups the year's linked, not-deleted items by IdAlmacen and
                // returns summed quantity as Total_Productos and summed quantity times price as
                // Total, both rounded to 2 places. The year is inserted twelve times as digits.
                command = new MySql.Data.MySqlClient.MySqlCommand("SELECT pv.IdAlmacen, pv.Nombre, pv.Codigo, ROUND(SUM(pv.TotalProductos),2) AS Total_Productos, ROUND(SUM(ROUND(pv.TotalProductos,2) * ROUND(pv.PrecioUnitario,2)),2) AS Total FROM productovendido pv INNER JOIN comprobantetieneproductosvendidos cpv ON pv.IsEliminado = FALSE AND IdProductoVendido = cpv.ProductoVendido INNER JOIN comprobante c ON cpv.Comprobante = c.IdComprobante AND YEAR(c.FechaExpedicion) = " + year + " AND MONTH(c.FechaExpedicion) = 1 GROUP BY pv.IdAlmacen; SELECT pv.IdAlmacen, pv.Nombre, pv.Codigo, ROUND(SUM(pv.TotalProductos),2) AS Total_Productos, ROUND(SUM(ROUND(pv.TotalProductos,2) * ROUND(pv.PrecioUnitario,2)),2) AS Total FROM productovendido pv INNER JOIN comprobantetieneproductosvendidos cpv ON pv.IsEliminado = FALSE AND IdProductoVendido = cpv.ProductoVendido INNER JOIN comprobante c ON cpv.Comprobante = c.IdComprobante AND YEAR(c.FechaExpedicion) = " + year + " AND MONTH(c.FechaExpedicion) = 2 GROUP BY pv.IdAlmacen; SELECT pv.IdAlmacen, pv.Nombre, pv.Codigo, ROUND(SUM(pv.TotalProductos),2) AS Total_Productos, ROUND(SUM(ROUND(pv.TotalProductos,2) * ROUND(pv.PrecioUnitario,2)),2) AS Total FROM productovendido pv INNER JOIN comprobantetieneproductosvendidos cpv ON pv.IsEliminado = FALSE AND IdProductoVendido = cpv.ProductoVendido INNER JOIN comprobante c ON cpv.Comprobante = c.IdComprobante AND YEAR(c.FechaExpedicion) = " + year + " AND MONTH(c.FechaExpedicion) = 3 GROUP BY pv.IdAlmacen; SELECT pv.IdAlmacen, pv.Nombre, pv.Codigo, ROUND(SUM(pv.TotalProductos),2) AS Total_Productos, ROUND(SUM(ROUND(pv.TotalProductos,2) * ROUND(pv.PrecioUnitario,2)),2) AS Total FROM productovendido pv INNER JOIN comprobantetieneproductosvendidos cpv ON pv.IsEliminado = FALSE AND IdProductoVendido = cpv.ProductoVendido INNER JOIN comprobante c ON cpv.Comprobante = c.IdComprobante AND YEAR(c.FechaExpedicion) = " + year + " AND MONTH(c.FechaExpedicion) = 4 GROUP BY pv.IdAlmacen;	SELECT pv.IdAlmacen, pv.Nombre, pv.Codigo, ROUND(SUM(pv.TotalProductos),2) AS Total_Productos, ROUND(SUM(ROUND(pv.TotalProductos,2) * ROUND(pv.PrecioUnitario,2)),2) AS Total FROM productovendido pv INNER JOIN comprobantetieneproductosvendidos cpv ON pv.IsEliminado = FALSE AND IdProductoVendido = cpv.ProductoVendido INNER JOIN comprobante c ON cpv.Comprobante = c.IdComprobante AND YEAR(c.FechaExpedicion) = " + year + " AND MONTH(c.FechaExpedicion) = 5 GROUP BY pv.IdAlmacen; SELECT pv.IdAlmacen, pv.Nombre, pv.Codigo, ROUND(SUM(pv.TotalProductos),2) AS Total_Productos, ROUND(SUM(ROUND(pv.TotalProductos,2) * ROUND(pv.PrecioUnitario,2)),2) AS Total FROM productovendido pv INNER JOIN comprobantetieneproductosvendidos cpv ON pv.IsEliminado = FALSE AND IdProductoVendido = cpv.ProductoVendido INNER JOIN comprobante c ON cpv.Comprobante = c.IdComprobante AND YEAR(c.FechaExpedicion) = " + year + " AND MONTH(c.FechaExpedicion) = 6 GROUP BY pv.IdAlmacen; SELECT pv.IdAlmacen, pv.Nombre, pv.Codigo, ROUND(SUM(pv.TotalProductos),2) AS Total_Productos, ROUND(SUM(ROUND(pv.TotalProductos,2) * ROUND(pv.PrecioUnitario,2)),2) AS Total FROM productovendido pv INNER JOIN comprobantetieneproductosvendidos cpv ON pv.IsEliminado = FALSE AND IdProductoVendido = cpv.ProductoVendido INNER JOIN comprobante c ON cpv.Comprobante = c.IdComprobante AND YEAR(c.FechaExpedicion) = " + year + " AND MONTH(c.FechaExpedicion) = 7 GROUP BY pv.IdAlmacen; SELECT pv.IdAlmacen, pv.Nombre, pv.Codigo, ROUND(SUM(pv.TotalProductos),2) AS Total_Productos, ROUND(SUM(ROUND(pv.TotalProductos,2) * ROUND(pv.PrecioUnitario,2)),2) AS Total FROM productovendido pv INNER JOIN comprobantetieneproductosvendidos cpv ON pv.IsEliminado = FALSE AND IdProductoVendido = cpv.ProductoVendido INNER JOIN comprobante c ON cpv.Comprobante = c.IdComprobante AND YEAR(c.FechaExpedicion) = " + year + " AND MONTH(c.FechaExpedicion) = 8 GROUP BY pv.IdAlmacen;	SELECT pv.IdAlmacen, pv.Nombre, pv.Codigo, ROUND(SUM(pv.TotalProductos),2) AS Total_Productos, ROUND(SUM(ROUND(pv.TotalProductos,2) * ROUND(pv.PrecioUnitario,2)),2) AS Total FROM productovendido pv INNER JOIN comprobantetieneproductosvendidos cpv ON pv.IsEliminado = FALSE AND IdProductoVendido = cpv.ProductoVendido INNER JOIN comprobante c ON cpv.Comprobante = c.IdComprobante AND YEAR(c.FechaExpedicion) = " + year + " AND MONTH(c.FechaExpedicion) = 9 GROUP BY pv.IdAlmacen; SELECT pv.IdAlmacen, pv.Nombre, pv.Codigo, ROUND(SUM(pv.TotalProductos),2) AS Total_Productos, ROUND(SUM(ROUND(pv.TotalProductos,2) * ROUND(pv.PrecioUnitario,2)),2) AS Total FROM productovendido pv INNER JOIN comprobantetieneproductosvendidos cpv ON pv.IsEliminado = FALSE AND IdProductoVendido = cpv.ProductoVendido INNER JOIN comprobante c ON cpv.Comprobante = c.IdComprobante AND YEAR(c.FechaExpedicion) = " + year + " AND MONTH(c.FechaExpedicion) = 10 GROUP BY pv.IdAlmacen; SELECT pv.IdAlmacen, pv.Nombre, pv.Codigo, ROUND(SUM(pv.TotalProductos),2) AS Total_Productos, ROUND(SUM(ROUND(pv.TotalProductos,2) * ROUND(pv.PrecioUnitario,2)),2) AS Total FROM productovendido pv INNER JOIN comprobantetieneproductosvendidos cpv ON pv.IsEliminado = FALSE AND IdProductoVendido = cpv.ProductoVendido INNER JOIN comprobante c ON cpv.Comprobante = c.IdComprobante AND YEAR(c.FechaExpedicion) = " + year + " AND MONTH(c.FechaExpedicion) = 11 GROUP BY pv.IdAlmacen; SELECT pv.IdAlmacen, pv.Nombre, pv.Codigo, ROUND(SUM(pv.TotalProductos),2) AS Total_Productos, ROUND(SUM(ROUND(pv.TotalProductos,2) * ROUND(pv.PrecioUnitario,2)),2) AS Total FROM productovendido pv INNER JOIN comprobantetieneproductosvendidos cpv ON pv.IsEliminado = FALSE AND IdProductoVendido = cpv.ProductoVendido INNER JOIN comprobante c ON cpv.Comprobante = c.IdComprobante AND YEAR(c.FechaExpedicion) = " + year + " AND MONTH(c.FechaExpedicion) = 12 GROUP BY pv.IdAlmacen;", connection);
                command.Connection.Open();

                var DataAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(command);
                var dataSet = new System.Data.DataSet();
                // Fill stores the result sets in the order they were sent, so Tables[0] is January
                // and Tables[11] is December; the month blocks below depend on this order.
                DataAdapter.Fill(dataSet);

                // Working values shared by all twelve month blocks; each iteration resets them
                // before reading its row.
                long idAlmacen = 0;
                string Nombre = "";
                string codigo = "";
                decimal totalProd = 0;
                decimal totalPrecio = 0;
                  
                #region Enero
                // January is read first and seeds the list: every January row adds a new entry
                // without searching for an existing one, since the list is still empty at this
                // point.
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    for (int y = 0; y < dataSet.Tables[0].Rows.Count; y++)
                    {
                        idAlmacen = 0;
                        Nombre = "";
                        totalPrecio = 0;
                        codigo = "";
                        totalProd = 0;

                        // Unlike the later months, January does not skip an IdAlmacen of 0, so a
                        // group with a NULL IdAlmacen still gets an entry here.
                        long.TryParse(dataSet.Tables[0].Rows[y]["IdAlmacen"].ToString(), out idAlmacen);

                        // Name and code come from the January row and stay on the entry; later
                        // months do not overwrite them.
                        if (dataSet.Tables[0].Rows[y]["Nombre"] != null && !dataSet.Tables[0].Rows[y]["Nombre"].ToString().Equals(string.Empty))
                        {
                            Nombre = (dataSet.Tables[0].Rows[y]["Nombre"].ToString());
                        }


                        if (dataSet.Tables[0].Rows[y]["Codigo"] != null && !dataSet.Tables[0].Rows[y]["Codigo"].ToString().Equals(string.Empty))
                        {
                            codigo = (dataSet.Tables[0].Rows[y]["Codigo"].ToString());
                        }

                        // Quantity and amount for January, read by alias; NULL gives 0.
                        decimal.TryParse(dataSet.Tables[0].Rows[y]["Total_Productos"].ToString(), out totalProd);
                        decimal.TryParse(dataSet.Tables[0].Rows[y]["Total"].ToString(), out totalPrecio);

                        element = new pymeClient.BussinessObjects.ObjAnalisisProductosMensual();
                        element.IdAlmacen = idAlmacen;
                        element.Nombre = Nombre;
                        element.Codigo = codigo;

                        // January's figures go into the entry; all other months start at zero.
                        element.PvEnero = totalProd;
                        element.TotalEnero = totalPrecio;

                        // Later blocks overwrite only their own month when the same IdAlmacen
                        // appears again, so these zeros remain for months without sales.
                        element.PvFebrero = 0;
                        element.TotalFebrero = 0;

                        element.PvMarzo = 0;
                        element.TotalMarzo = 0;

                        element.PvAbril = 0;
                        element.TotalAbril = 0;

                        element.PvMayo = 0;
                        element.TotalMayo = 0;

                        element.PvJunio = 0;
                        element.TotalJunio = 0;

                        element.PvJulio = 0;
                        element.TotalJulio = 0;

                        element.PvAgosto = 0;
                        element.TotalAgosto = 0;

                        element.PvSeptiembre = 0;
                        element.TotalSeptiembre = 0;

                        element.PvOctubre = 0;
                        element.TotalOctubre = 0;

                        element.PvNoviembre = 0;
                        element.TotalNoviembre = 0;

                        element.PvDiciembre = 0;
                        element.TotalDiciembre = 0;

                        // TotalGeneral is a running sum: each month adds its Total to the value
                        // already on the entry. For a new object the amount is added to whatever
                        // TotalGeneral starts with.
                        element.TotalGeneral = element.TotalGeneral + totalPrecio;

                        list.Add(element);
                    }
                }
                #endregion

                #region Febrero
                // From February onward each block merges into the list by IdAlmacen: an existing
                // entry receives this month's figures, otherwise a new entry is added with only
                // this month filled.
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[1].Rows != null && dataSet.Tables[1].Rows.Count > 0)
                {
                    for (int y = 0; y < dataSet.Tables[1].Rows.Count; y++)
                    {
                        idAlmacen = 0;
                        Nombre = "";
                        totalPrecio = 0;
                        codigo = "";
                        totalProd = 0;

                        // A fresh object per row; it is replaced by the Find result when a match
                        // exists.
                        element = new pymeClient.BussinessObjects.ObjAnalisisProductosMensual();

                        // The group key decides which entry receives February's figures.
                        long.TryParse(dataSet.Tables[1].Rows[y]["IdAlmacen"].ToString(), out idAlmacen);

                        // Rows whose IdAlmacen parses to 0 are skipped entirely from February to
                        // December, so their figures appear nowhere in the result.
                        if (idAlmacen > 0)
                        {
                            if (list != null && list.Count > 0)
                            {
                                // Linear search for the entry with the same IdAlmacen. The
                                // delegate reads idAlmacen when Find calls it, which is this row's
                                // value. Find returns null when nothing matches.
                                element = list.Find(delegate(pymeClient.BussinessObjects.ObjAnalisisProductosMensual x) { return x.IdAlmacen == idAlmacen; });

                                // Match found: February's quantity and amount are set and the
                                // amount is added to TotalGeneral. IdAlmacen 5 with 100.00 in
                                // January and 40.00 in February ends with TotalEnero 100.00,
                                // TotalFebrero 40.00 and TotalGeneral 140.00 when TotalGeneral
                                // starts at 0.
                                if (element != null && element.IdAlmacen > 0)
                                {
                                    decimal.TryParse(dataSet.Tables[1].Rows[y]["Total_Productos"].ToString(), out totalProd);
                                    decimal.TryParse(dataSet.Tables[1].Rows[y]["Total"].ToString(), out totalPrecio);

                                    element.PvFebrero = totalProd;
                                    element.TotalFebrero = totalPrecio;
                                    element.TotalGeneral = element.TotalGeneral + totalPrecio;
                                }
                                else
                                {
                                    // No entry yet for this IdAlmacen, meaning it had no January
                                    // sales: a new entry is built from this month's row.
                                    element = new pymeClient.BussinessObjects.ObjAnalisisProductosMensual();

                                    // Name and code are read only when a new entry is created;
                                    // existing entries keep the values from the first month they
                                    // appeared.
                                    if (dataSet.Tables[1].Rows[y]["Nombre"] != null && !dataSet.Tables[1].Rows[y]["Nombre"].ToString().Equals(string.Empty))
                                    {
                                        Nombre = (dataSet.Tables[1].Rows[y]["Nombre"].ToString());
                                    }


                                    if (dataSet.Tables[1].Rows[y]["Codigo"] != null && !dataSet.Tables[1].Rows[y]["Codigo"].ToString().Equals(string.Empty))
                                    {
                                        codigo = (dataSet.Tables[1].Rows[y]["Codigo"].ToString());
                                    }

                                    decimal.TryParse(dataSet.Tables[1].Rows[y]["Total_Productos"].ToString(), out totalProd);
                                    decimal.TryParse(dataSet.Tables[1].Rows[y]["Total"].ToString(), out totalPrecio);

                                    element.IdAlmacen = idAlmacen;
                                    element.Nombre = Nombre;
                                    element.Codigo = codigo;

                                    element.PvEnero = 0;
                                    element.TotalEnero = 0;

                                    // Only February is filled; January is set to 0 because this
                                    // IdAlmacen had no January row.
                                    element.PvFebrero = totalProd;
                                    element.TotalFebrero = totalPrecio;

                                    element.PvMarzo = 0;
                                    element.TotalMarzo = 0;

                                    element.PvAbril = 0;
                                    element.TotalAbril = 0;

                                    element.PvMayo = 0;
                                    element.TotalMayo = 0;

                                    element.PvJunio = 0;
                                    element.TotalJunio = 0;

                                    element.PvJulio = 0;
                                    element.TotalJulio = 0;

                                    element.PvAgosto = 0;
                                    element.TotalAgosto = 0;

                                    element.PvSeptiembre = 0;
                                    element.TotalSeptiembre = 0;

                                    element.PvOctubre = 0;
                                    element.TotalOctubre = 0;

                                    element.PvNoviembre = 0;
                                    element.TotalNoviembre = 0;

                                    element.PvDiciembre = 0;
                                    element.TotalDiciembre = 0;

                                    // The new entry's running total begins with February's amount.
                                    element.TotalGeneral = element.TotalGeneral + totalPrecio;
                                    list.Add(element);
                                }

                            }
                            else
                            {
                                // Reached when the list is still empty because January had no
                                // rows; the first February row starts the list and later rows take
                                // the Find branch.
                                element = new pymeClient.BussinessObjects.ObjAnalisisProductosMensual();
                                if (dataSet.Tables[1].Rows[y]["Nombre"] != null && !dataSet.Tables[1].Rows[y]["Nombre"].ToString().Equals(string.Empty))
                                {
                                    Nombre = (dataSet.Tables[1].Rows[y]["Nombre"].ToString());
                                }


                                if (dataSet.Tables[1].Rows[y]["Codigo"] != null && !dataSet.Tables[1].Rows[y]["Codigo"].ToString().Equals(string.Empty))
                                {
                                    codigo = (dataSet.Tables[1].Rows[y]["Codigo"].ToString());
                                }

                                decimal.TryParse(dataSet.Tables[1].Rows[y]["Total_Productos"].ToString(), out totalProd);
                                decimal.TryParse(dataSet.Tables[1].Rows[y]["Total"].ToString(), out totalPrecio);

                                element.IdAlmacen = idAlmacen;
                                element.Nombre = Nombre;
                                element.Codigo = codigo;

                                element.PvEnero = 0;
                                element.TotalEnero = 0;

                                // The entry starts with February's figures; every other month is
                                // zero.
                                element.PvFebrero = totalProd;
                                element.TotalFebrero = totalPrecio;

                                element.PvMarzo = 0;
                                element.TotalMarzo = 0;

                                element.PvAbril = 0;
                                element.TotalAbril = 0;

                                element.PvMayo = 0;
                                element.TotalMayo = 0;

                                element.PvJunio = 0;
                                element.TotalJunio = 0;

                                element.PvJulio = 0;
                                element.TotalJulio = 0;

                                element.PvAgosto = 0;
                                element.TotalAgosto = 0;

                                element.PvSeptiembre = 0;
                                element.TotalSeptiembre = 0;

                                element.PvOctubre = 0;
                                element.TotalOctubre = 0;

                                element.PvNoviembre = 0;
                                element.TotalNoviembre = 0;

                                element.PvDiciembre = 0;
                                element.TotalDiciembre = 0;

                                element.TotalGeneral = element.TotalGeneral + totalPrecio;
                                list.Add(element);
                            }
                        }

                    }
                }
                #endregion

                #region Marzo
                // March repeats the February merge using Tables[2] and writes PvMarzo and
                // TotalMarzo.
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[2].Rows != null && dataSet.Tables[2].Rows.Count > 0)
                {
                    

                    for (int y = 0; y < dataSet.Tables[2].Rows.Count; y++)
                    {
                        idAlmacen = 0;
                        Nombre = "";
                        totalPrecio = 0;
                        codigo = "";
                        totalProd = 0;

                        element = new pymeClient.BussinessObjects.ObjAnalisisProductosMensual();

                        // March's group key; rows with 0 are skipped just below.
                        long.TryParse(dataSet.Tables[2].Rows[y]["IdAlmacen"].ToString(), out idAlmacen);

                        if (idAlmacen > 0)
                        {
                            if (list != null && list.Count > 0)
                            {
                                // Searches the entries created in January or February for this
                                // IdAlmacen.
                                element = list.Find(delegate(pymeClient.BussinessObjects.ObjAnalisisProductosMensual x) { return x.IdAlmacen == idAlmacen; });

                                if (element != null && element.IdAlmacen > 0)
                                {
                                    decimal.TryParse(dataSet.Tables[2].Rows[y]["Total_Productos"].ToString(), out totalProd);
                                    decimal.TryParse(dataSet.Tables[2].Rows[y]["Total"].ToString(), out totalPrecio);

                                    // IdAlmacen 3 with 10.00 in January and 15.50 in March has
                                    // TotalGeneral 25.50 after this step, with February staying 0.
                                    element.PvMarzo = totalProd;
                                    element.TotalMarzo = totalPrecio;
                                    element.TotalGeneral = element.TotalGeneral + totalPrecio;
                                }
                                else
                                {
                                    // IdAlmacen first seen in March; the new entry gets March's
                                    // figures and zeros elsewhere.
                                    element = new pymeClient.BussinessObjects.ObjAnalisisProductosMensual();

                                    if (dataSet.Tables[2].Rows[y]["Nombre"] != null && !dataSet.Tables[2].Rows[y]["Nombre"].ToString().Equals(string.Empty))
                                    {
                                        Nombre = (dataSet.Tables[2].Rows[y]["Nombre"].ToString());
                                    }


                                    if (dataSet.Tables[2].Rows[y]["Codigo"] != null && !dataSet.Tables[2].Rows[y]["Codigo"].ToString().Equals(string.Empty))
                                    {
                                        codigo = (dataSet.Tables[2].Rows[y]["Codigo"].ToString());
                                    }

                                    decimal.TryParse(dataSet.Tables[2].Rows[y]["Total_Productos"].ToString(), out totalProd);
                                    decimal.TryParse(dataSet.Tables[2].Rows[y]["Total"].ToString(), out totalPrecio);

                                    element.IdAlmacen = idAlmacen;
                                    element.Nombre = Nombre;
                                    element.Codigo = codigo;

                                    // Months before and after March are zeroed explicitly; any
                                    // later block that finds this entry fills its own month only.
                                    element.PvEnero = 0;
                                    element.TotalEnero = 0;

                                    element.PvFebrero = 0;
                                    element.TotalFebrero = 0;

                                    element.PvMarzo = totalProd;
                                    element.TotalMarzo = totalPrecio;

                                    element.PvAbril = 0;
                                    element.TotalAbril = 0;

                                    element.PvMayo = 0;
                                    element.TotalMayo = 0;

                                    element.PvJunio = 0;
                                    element.TotalJunio = 0;

                                    element.PvJulio = 0;
                                    element.TotalJulio = 0;

                                    element.PvAgosto = 0;
                                    element.TotalAgosto = 0;

                                    element.PvSeptiembre = 0;
                                    element.TotalSeptiembre = 0;

                                    element.PvOctubre = 0;
                                    element.TotalOctubre = 0;

                                    element.PvNoviembre = 0;
                                    element.TotalNoviembre = 0;

                                    element.PvDiciembre = 0;
                                    element.TotalDiciembre = 0;

                                    element.TotalGeneral = element.TotalGeneral + totalPrecio;

                                    list.Add(element);
                                }

                            }
                            else
                            {
                                // Reached only when neither January nor February produced any
                                // entry, so March starts the list.
                                element = new pymeClient.BussinessObjects.ObjAnalisisProductosMensual();
                                if (dataSet.Tables[2].Rows[y]["Nombre"] != null && !dataSet.Tables[2].Rows[y]["Nombre"].ToString().Equals(string.Empty))
                                {
                                    Nombre = (dataSet.Tables[2].Rows[y]["Nombre"].ToString());
                                }


                                if (dataSet.Tables[2].Rows[y]["Codigo"] != null && !dataSet.Tables[2].Rows[y]["Codigo"].ToString().Equals(string.Empty))
                                {
                                    codigo = (dataSet.Tables[2].Rows[y]["Codigo"].ToString());
                                }

                                decimal.TryParse(dataSet.Tables[2].Rows[y]["Total_Productos"].ToString(), out totalProd);
                                decimal.TryParse(dataSet.Tables[2].Rows[y]["Total"].ToString(), out totalPrecio);

                                element.IdAlmacen = idAlmacen;
                                element.Nombre = Nombre;
                                element.Codigo = codigo;

                                element.PvEnero = 0;
                                element.TotalEnero = 0;

                                element.PvFebrero = 0;
                                element.TotalFebrero = 0;

                                element.PvMarzo = totalProd;
                                element.TotalMarzo = totalPrecio;

                                element.PvAbril = 0;
                                element.TotalAbril = 0;

                                element.PvMayo = 0;
                                element.TotalMayo = 0;

                                element.PvJunio = 0;
                                element.TotalJunio = 0;

                                element.PvJulio = 0;
                                element.TotalJulio = 0;

                                element.PvAgosto = 0;
                                element.TotalAgosto = 0;

                                element.PvSeptiembre = 0;
                                element.TotalSeptiembre = 0;

                                element.PvOctubre = 0;
                                element.TotalOctubre = 0;

                                element.PvNoviembre = 0;
                                element.TotalNoviembre = 0;

                                element.PvDiciembre = 0;
                                element.TotalDiciembre = 0;

                                element.TotalGeneral = element.TotalGeneral + totalPrecio;
                                list.Add(element);
                            }
                        }

                    }
                }
                #endregion

                #region abril
                // April repeats the merge using Tables[3] and writes PvAbril and TotalAbril.
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[3].Rows != null && dataSet.Tables[3].Rows.Count > 0)
                {
                    for (int y = 0; y < dataSet.Tables[3].Rows.Count; y++)
                    {
                        idAlmacen = 0;
                        Nombre = "";
                        totalPrecio = 0;
                        codigo = "";
                        totalProd = 0;

                        element = new pymeClient.BussinessObjects.ObjAnalisisProductosMensual();

                        long.TryParse(dataSet.Tables[3].Rows[y]["IdAlmacen"].ToString(), out idAlmacen);

                        if (idAlmacen > 0)
                        {
                            if (list != null && list.Count > 0)
                            {
                                // Looks up the entry for this IdAlmacen among those created in
                                // January to March.
                                element = list.Find(delegate(pymeClient.BussinessObjects.ObjAnalisisProductosMensual x) { return x.IdAlmacen == idAlmacen; });

                                if (element != null && element.IdAlmacen > 0)
                                {
                                    decimal.TryParse(dataSet.Tables[3].Rows[y]["Total_Productos"].ToString(), out totalProd);
                                    decimal.TryParse(dataSet.Tables[3].Rows[y]["Total"].ToString(), out totalPrecio);

                                    // An entry holding 80.00 so far that sells 20.00 in April ends
                                    // with TotalAbril 20.00 and TotalGeneral 100.00.
                                    element.PvAbril = totalProd;
                                    element.TotalAbril = totalPrecio;
                                    element.TotalGeneral = element.TotalGeneral + totalPrecio;
                                }
                                else
                                {
                                    // First appearance in April; earlier months are set to 0 on
                                    // the new entry.
                                    element = new pymeClient.BussinessObjects.ObjAnalisisProductosMensual();

                                    if (dataSet.Tables[3].Rows[y]["Nombre"] != null && !dataSet.Tables[3].Rows[y]["Nombre"].ToString().Equals(string.Empty))
                                    {
                                        Nombre = (dataSet.Tables[3].Rows[y]["Nombre"].ToString());
                                    }


                                    if (dataSet.Tables[3].Rows[y]["Codigo"] != null && !dataSet.Tables[3].Rows[y]["Codigo"].ToString().Equals(string.Empty))
                                    {
                                        codigo = (dataSet.Tables[3].Rows[y]["Codigo"].ToString());
                                    }

                                    decimal.TryParse(dataSet.Tables[3].Rows[y]["Total_Productos"].ToString(), out totalProd);
                                    decimal.TryParse(dataSet.Tables[3].Rows[y]["Total"].ToString(), out totalPrecio);

                                    element.IdAlmacen = idAlmacen;
                                    element.Nombre = Nombre;
                                    element.Codigo = codigo;

                                    element.PvEnero = 0;
                                    element.TotalEnero = 0;

                                    element.PvFebrero = 0;
                                    element.TotalFebrero = 0;

                                    element.PvMarzo = 0;
                                    element.TotalMarzo = 0;

                                    element.PvAbril = totalProd;
                                    element.TotalAbril = totalPrecio;

                                    element.PvMayo = 0;
                                    element.TotalMayo = 0;

                                    element.PvJunio = 0;
                                    element.TotalJunio = 0;

                                    element.PvJulio = 0;
                                    element.TotalJulio = 0;

                                    element.PvAgosto = 0;
                                    element.TotalAgosto = 0;

                                    element.PvSeptiembre = 0;
                                    element.TotalSeptiembre = 0;

                                    element.PvOctubre = 0;
                                    element.TotalOctubre = 0;

                                    element.PvNoviembre = 0;
                                    element.TotalNoviembre = 0;

                                    element.PvDiciembre = 0;
                                    element.TotalDiciembre = 0;

                                    element.TotalGeneral = element.TotalGeneral + totalPrecio;

                                    list.Add(element);
                                }

                            }
                            else
                            {
                                // Reached only when no earlier month produced any entry, so April
                                // starts the list.
                                element = new pymeClient.BussinessObjects.ObjAnalisisProductosMensual();
                                if (dataSet.Tables[3].Rows[y]["Nombre"] != null && !dataSet.Tables[3].Rows[y]["Nombre"].ToString().Equals(string.Empty))
                                {
                                    Nombre = (dataSet.Tables[3].Rows[y]["Nombre"].ToString());
                                }


                                if (dataSet.Tables[3].Rows[y]["Codigo"] != null && !dataSet.Tables[3].Rows[y]["Codigo"].ToString().Equals(string.Empty))
                                {
                                    codigo = (dataSet.Tables[3].Rows[y]["Codigo"].ToString());
                                }

                                decimal.TryParse(dataSet.Tables[3].Rows[y]["Total_Productos"].ToString(), out totalProd);
                                decimal.TryParse(dataSet.Tables[3].Rows[y]["Total"].ToString(), out totalPrecio);

                                element.IdAlmacen = idAlmacen;
                                element.Nombre = Nombre;
                                element.Codigo = codigo;

                                element.PvEnero = 0;
                                element.TotalEnero = 0;

                                element.PvFebrero = 0;
                                element.TotalFebrero = 0;

                                element.PvMarzo = 0;
                                element.TotalMarzo = 0;

                                element.PvAbril = totalProd;
                                element.TotalAbril = totalPrecio;

                                element.PvMayo = 0;
                                element.TotalMayo = 0;

                                element.PvJunio = 0;
                                element.TotalJunio = 0;

                                element.PvJulio = 0;
                                element.TotalJulio = 0;

                                element.PvAgosto = 0;
                                element.TotalAgosto = 0;

                                element.PvSeptiembre = 0;
                                element.TotalSeptiembre = 0;

                                element.PvOctubre = 0;
                                element.TotalOctubre = 0;

                                element.PvNoviembre = 0;
                                element.TotalNoviembre = 0;

                                element.PvDiciembre = 0;
                                element.TotalDiciembre = 0;

                                element.TotalGeneral = element.TotalGeneral + totalPrecio;
                                list.Add(element);
                            }
                        }

                    }
                }
                #endregion

                #region Mayo
                // May repeats the merge using Tables[4] and writes PvMayo and TotalMayo.
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[4].Rows != null && dataSet.Tables[4].Rows.Count > 0)
                {
                    for (int y = 0; y < dataSet.Tables[4].Rows.Count; y++)
                    {
                        idAlmacen = 0;
                        Nombre = "";
                        totalPrecio = 0;
                        codigo = "";
                        totalProd = 0;

                        element = new pymeClient.BussinessObjects.ObjAnalisisProductosMensual();

                        long.TryParse(dataSet.Tables[4].Rows[y]["IdAlmacen"].ToString(), out idAlmacen);

                        if (idAlmacen > 0)
                        {
                            if (list != null && list.Count > 0)
                            {
                                // Finds the entry created by any earlier month for this IdAlmacen.
                                element = list.Find(delegate(pymeClient.BussinessObjects.ObjAnalisisProductosMensual x) { return x.IdAlmacen == idAlmacen; });

                                if (element != null && element.IdAlmacen > 0)
                                {
                                    decimal.TryParse(dataSet.Tables[4].Rows[y]["Total_Productos"].ToString(), out totalProd);
                                    decimal.TryParse(dataSet.Tables[4].Rows[y]["Total"].ToString(), out totalPrecio);

                                    // May's figures overwrite the zeros set when the entry was
                                    // created, and TotalGeneral grows by May's amount.
                                    element.PvMayo = totalProd;
                                    element.TotalMayo = totalPrecio;
                                    element.TotalGeneral = element.TotalGeneral + totalPrecio;
                                }
                                else
                                {
                                    // First appearance in May; a new entry is added with May's
                                    // figures only.
                                    element = new pymeClient.BussinessObjects.ObjAnalisisProductosMensual();

                                    if (dataSet.Tables[4].Rows[y]["Nombre"] != null && !dataSet.Tables[4].Rows[y]["Nombre"].ToString().Equals(string.Empty))
                                    {
                                        Nombre = (dataSet.Tables[4].Rows[y]["Nombre"].ToString());
                                    }


                                    if (dataSet.Tables[4].Rows[y]["Codigo"] != null && !dataSet.Tables[4].Rows[y]["Codigo"].ToString().Equals(string.Empty))
                                    {
                                        codigo = (dataSet.Tables[4].Rows[y]["Codigo"].ToString());
                                    }

                                    decimal.TryParse(dataSet.Tables[4].Rows[y]["Total_Productos"].ToString(), out totalProd);
                                    decimal.TryParse(dataSet.Tables[4].Rows[y]["Total"].ToString(), out totalPrecio);

                                    element.IdAlmacen = idAlmacen;
                                    element.Nombre = Nombre;
                                    element.Codigo = codigo;

                                    element.PvEnero = 0;
                                    element.TotalEnero = 0;

                                    element.PvFebrero = 0;
                                    element.TotalFebrero = 0;

                                    element.PvMarzo = 0;
                                    element.TotalMarzo = 0;

                                    element.PvAbril = 0;
                                    element.TotalAbril = 0;

                                    element.PvMayo = totalProd;
                                    element.TotalMayo = totalPrecio;

                                    element.PvJunio = 0;
                                    element.TotalJunio = 0;

                                    element.PvJulio = 0;
                                    element.TotalJulio = 0;

                                    element.PvAgosto = 0;
                                    element.TotalAgosto = 0;

                                    element.PvSeptiembre = 0;
                                    element.TotalSeptiembre = 0;

                                    element.PvOctubre = 0;
                                    element.TotalOctubre = 0;

                                    element.PvNoviembre = 0;
                                    element.TotalNoviembre = 0;

                                    element.PvDiciembre = 0;
                                    element.TotalDiciembre = 0;

                                    element.TotalGeneral = element.TotalGeneral + totalPrecio;

                                    list.Add(element);
                                }

                            }
                            else
                            {
                                // The list was empty until now because January to April had no
                                // rows.
                                element = new pymeClient.BussinessObjects.ObjAnalisisProductosMensual();
                                if (dataSet.Tables[4].Rows[y]["Nombre"] != null && !dataSet.Tables[4].Rows[y]["Nombre"].ToString().Equals(string.Empty))
                                {
                                    Nombre = (dataSet.Tables[4].Rows[y]["Nombre"].ToString());
                                }


                                if (dataSet.Tables[4].Rows[y]["Codigo"] != null && !dataSet.Tables[4].Rows[y]["Codigo"].ToString().Equals(string.Empty))
                                {
                                    codigo = (dataSet.Tables[4].Rows[y]["Codigo"].ToString());
                                }

                                decimal.TryParse(dataSet.Tables[4].Rows[y]["Total_Productos"].ToString(), out totalProd);
                                decimal.TryParse(dataSet.Tables[4].Rows[y]["Total"].ToString(), out totalPrecio);

                                element.IdAlmacen = idAlmacen;
                                element.Nombre = Nombre;
                                element.Codigo = codigo;

                                element.PvEnero = 0;
                                element.TotalEnero = 0;

                                element.PvFebrero = 0;
                                element.TotalFebrero = 0;

                                element.PvMarzo = 0;
                                element.TotalMarzo = 0;

                                element.PvAbril = 0;
                                element.TotalAbril = 0;

                                element.PvMayo = totalProd;
                                element.TotalMayo = totalPrecio;

                                element.PvJunio = 0;
                                element.TotalJunio = 0;

                                element.PvJulio = 0;
                                element.TotalJulio = 0;

                                element.PvAgosto = 0;
                                element.TotalAgosto = 0;

                                element.PvSeptiembre = 0;
                                element.TotalSeptiembre = 0;

                                element.PvOctubre = 0;
                                element.TotalOctubre = 0;

                                element.PvNoviembre = 0;
                                element.TotalNoviembre = 0;

                                element.PvDiciembre = 0;
                                element.TotalDiciembre = 0;

                                element.TotalGeneral = element.TotalGeneral + totalPrecio;
                                list.Add(element);
                            }
                        }

                    }
                }
                #endregion

                #region Junio
                // June repeats the merge using Tables[5] and writes PvJunio and TotalJunio.
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[5].Rows != null && dataSet.Tables[5].Rows.Count > 0)
                {
                    for (int y = 0; y < dataSet.Tables[5].Rows.Count; y++)
                    {
                        idAlmacen = 0;
                        Nombre = "";
                        totalPrecio = 0;
                        codigo = "";
                        totalProd = 0;

                        element = new pymeClient.BussinessObjects.ObjAnalisisProductosMensual();

                        long.TryParse(dataSet.Tables[5].Rows[y]["IdAlmacen"].ToString(), out idAlmacen);

                        if (idAlmacen > 0)
                        {
                            if (list != null && list.Count > 0)
                            {
                                // Lookup by IdAlmacen among the entries built so far.
                                element = list.Find(delegate(pymeClient.BussinessObjects.ObjAnalisisProductosMensual x) { return x.IdAlmacen == idAlmacen; });

                                if (element != null && element.IdAlmacen > 0)
                                {
                                    decimal.TryParse(dataSet.Tables[5].Rows[y]["Total_Productos"].ToString(), out totalProd);
                                    decimal.TryParse(dataSet.Tables[5].Rows[y]["Total"].ToString(), out totalPrecio);

                                    // An entry with 300.00 so far and 45.25 in June ends with
                                    // TotalGeneral 345.25.
                                    element.PvJunio = totalProd;
                                    element.TotalJunio = totalPrecio;
                                    element.TotalGeneral = element.TotalGeneral + totalPrecio;
                                }
                                else
                                {
                                    // First appearance in June; a new entry with June's figures
                                    // and zeros elsewhere.
                                    element = new pymeClient.BussinessObjects.ObjAnalisisProductosMensual();

                                    if (dataSet.Tables[5].Rows[y]["Nombre"] != null && !dataSet.Tables[5].Rows[y]["Nombre"].ToString().Equals(string.Empty))
                                    {
                                        Nombre = (dataSet.Tables[5].Rows[y]["Nombre"].ToString());
                                    }


                                    if (dataSet.Tables[5].Rows[y]["Codigo"] != null && !dataSet.Tables[5].Rows[y]["Codigo"].ToString().Equals(string.Empty))
                                    {
                                        codigo = (dataSet.Tables[5].Rows[y]["Codigo"].ToString());
                                    }

                                    decimal.TryParse(dataSet.Tables[5].Rows[y]["Total_Productos"].ToString(), out totalProd);
                                    decimal.TryParse(dataSet.Tables[5].Rows[y]["Total"].ToString(), out totalPrecio);

                                    element.IdAlmacen = idAlmacen;
                                    element.Nombre = Nombre;
                                    element.Codigo = codigo;

                                    element.PvEnero = 0;
                                    element.TotalEnero = 0;

                                    element.PvFebrero = 0;
                                    element.TotalFebrero = 0;

                                    element.PvMarzo = 0;
                                    element.TotalMarzo = 0;

                                    element.PvAbril = 0;
                                    element.TotalAbril = 0;

                                    element.PvMayo = 0;
                                    element.TotalMayo = 0;

                                    element.PvJunio = totalProd;
                                    element.TotalJunio = totalPrecio;

                                    element.PvJulio = 0;
                                    element.TotalJulio = 0;

                                    element.PvAgosto = 0;
                                    element.TotalAgosto = 0;

                                    element.PvSeptiembre = 0;
                                    element.TotalSeptiembre = 0;

                                    element.PvOctubre = 0;
                                    element.TotalOctubre = 0;

                                    element.PvNoviembre = 0;
                                    element.TotalNoviembre = 0;

                                    element.PvDiciembre = 0;
                                    element.TotalDiciembre = 0;

                                    element.TotalGeneral = element.TotalGeneral + totalPrecio;

                                    list.Add(element);
                                }

                            }
                            else
                            {
                                // Reached only when the first five months had no rows.
                                element = new pymeClient.BussinessObjects.ObjAnalisisProductosMensual();
                                if (dataSet.Tables[5].Rows[y]["Nombre"] != null && !dataSet.Tables[5].Rows[y]["Nombre"].ToString().Equals(string.Empty))
                                {
                                    Nombre = (dataSet.Tables[5].Rows[y]["Nombre"].ToString());
                                }


                                if (dataSet.Tables[5].Rows[y]["Codigo"] != null && !dataSet.Tables[5].Rows[y]["Codigo"].ToString().Equals(string.Empty))
                                {
                                    codigo = (dataSet.Tables[5].Rows[y]["Codigo"].ToString());
                                }

                                decimal.TryParse(dataSet.Tables[5].Rows[y]["Total_Productos"].ToString(), out totalProd);
                                decimal.TryParse(dataSet.Tables[5].Rows[y]["Total"].ToString(), out totalPrecio);

                                element.IdAlmacen = idAlmacen;
                                element.Nombre = Nombre;
                                element.Codigo = codigo;

                                element.PvEnero = 0;
                                element.TotalEnero = 0;

                                element.PvFebrero = 0;
                                element.TotalFebrero = 0;

                                element.PvMarzo = 0;
                                element.TotalMarzo = 0;

                                element.PvAbril = 0;
                                element.TotalAbril = 0;

                                element.PvMayo = 0;
                                element.TotalMayo = 0;

                                element.PvJunio = totalProd;
                                element.TotalJunio = totalPrecio;

                                element.PvJulio = 0;
                                element.TotalJulio = 0;

                                element.PvAgosto = 0;
                                element.TotalAgosto = 0;

                                element.PvSeptiembre = 0;
                                element.TotalSeptiembre = 0;

                                element.PvOctubre = 0;
                                element.TotalOctubre = 0;

                                element.PvNoviembre = 0;
                                element.TotalNoviembre = 0;

                                element.PvDiciembre = 0;
                                element.TotalDiciembre = 0;

                                element.TotalGeneral = element.TotalGeneral + totalPrecio;
                                list.Add(element);
                            }
                        }

                    }
                }
                #endregion

                #region Julio
                // July repeats the merge using Tables[6] and writes PvJulio and TotalJulio.
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[6].Rows != null && dataSet.Tables[6].Rows.Count > 0)
                {
                    for (int y = 0; y < dataSet.Tables[6].Rows.Count; y++)
                    {
                        idAlmacen = 0;
                        Nombre = "";
                        totalPrecio = 0;
                        codigo = "";
                        totalProd = 0;

                        element = new pymeClient.BussinessObjects.ObjAnalisisProductosMensual();

                        long.TryParse(dataSet.Tables[6].Rows[y]["IdAlmacen"].ToString(), out idAlmacen);

                        if (idAlmacen > 0)
                        {
                            if (list != null && list.Count > 0)
                            {
                                // Finds any existing entry for this IdAlmacen.
                                element = list.Find(delegate(pymeClient.BussinessObjects.ObjAnalisisProductosMensual x) { return x.IdAlmacen == idAlmacen; });

                                if (element != null && element.IdAlmacen > 0)
                                {
                                    decimal.TryParse(dataSet.Tables[6].Rows[y]["Total_Productos"].ToString(), out totalProd);
                                    decimal.TryParse(dataSet.Tables[6].Rows[y]["Total"].ToString(), out totalPrecio);

                                    // Quantity and amount for July are stored, and July's amount
                                    // is added to the running total.
                                    element.PvJulio = totalProd;
                                    element.TotalJulio = totalPrecio;
                                    element.TotalGeneral = element.TotalGeneral + totalPrecio;
                                }
                                else
                                {
                                    // First appearance in July; the earlier months stay 0 on the
                                    // new entry.
                                    element = new pymeClient.BussinessObjects.ObjAnalisisProductosMensual();

                                    if (dataSet.Tables[6].Rows[y]["Nombre"] != null && !dataSet.Tables[6].Rows[y]["Nombre"].ToString().Equals(string.Empty))
                                    {
                                        Nombre = (dataSet.Tables[6].Rows[y]["Nombre"].ToString());
                                    }


                                    if (dataSet.Tables[6].Rows[y]["Codigo"] != null && !dataSet.Tables[6].Rows[y]["Codigo"].ToString().Equals(string.Empty))
                                    {
                                        codigo = (dataSet.Tables[6].Rows[y]["Codigo"].ToString());
                                    }

                                    decimal.TryParse(dataSet.Tables[6].Rows[y]["Total_Productos"].ToString(), out totalProd);
                                    decimal.TryParse(dataSet.Tables[6].Rows[y]["Total"].ToString(), out totalPrecio);

                                    element.IdAlmacen = idAlmacen;
                                    element.Nombre = Nombre;
                                    element.Codigo = codigo;

                                    element.PvEnero = 0;
                                    element.TotalEnero = 0;

                                    element.PvFebrero = 0;
                                    element.TotalFebrero = 0;

                                    element.PvMarzo = 0;
                                    element.TotalMarzo = 0;

                                    element.PvAbril = 0;
                                    element.TotalAbril = 0;

                                    element.PvMayo = 0;
                                    element.TotalMayo = 0;

                                    element.PvJunio = 0;
                                    element.TotalJunio = 0;

                                    element.PvJulio = totalProd;
                                    element.TotalJulio = totalPrecio;

                                    element.PvAgosto = 0;
                                    element.TotalAgosto = 0;

                                    element.PvSeptiembre = 0;
                                    element.TotalSeptiembre = 0;

                                    element.PvOctubre = 0;
                                    element.TotalOctubre = 0;

                                    element.PvNoviembre = 0;
                                    element.TotalNoviembre = 0;

                                    element.PvDiciembre = 0;
                                    element.TotalDiciembre = 0;

                                    element.TotalGeneral = element.TotalGeneral + totalPrecio;

                                    list.Add(element);
                                }

                            }
                            else
                            {
                                // Reached only when January to June produced no entry.
                                element = new pymeClient.BussinessObjects.ObjAnalisisProductosMensual();
                                if (dataSet.Tables[6].Rows[y]["Nombre"] != null && !dataSet.Tables[6].Rows[y]["Nombre"].ToString().Equals(string.Empty))
                                {
                                    Nombre = (dataSet.Tables[6].Rows[y]["Nombre"].ToString());
                                }


                                if (dataSet.Tables[6].Rows[y]["Codigo"] != null && !dataSet.Tables[6].Rows[y]["Codigo"].ToString().Equals(string.Empty))
                                {
                                    codigo = (dataSet.Tables[6].Rows[y]["Codigo"].ToString());
                                }

                                decimal.TryParse(dataSet.Tables[6].Rows[y]["Total_Productos"].ToString(), out totalProd);
                                decimal.TryParse(dataSet.Tables[6].Rows[y]["Total"].ToString(), out totalPrecio);

                                element.IdAlmacen = idAlmacen;
                                element.Nombre = Nombre;
                                element.Codigo = codigo;

                                element.PvEnero = 0;
                                element.TotalEnero = 0;

                                element.PvFebrero = 0;
                                element.TotalFebrero = 0;

                                element.PvMarzo = 0;
                                element.TotalMarzo = 0;

                                element.PvAbril = 0;
                                element.TotalAbril = 0;

                                element.PvMayo = 0;
                                element.TotalMayo = 0;

                                element.PvJunio = 0;
                                element.TotalJunio = 0;

                                element.PvJulio = totalProd;
                                element.TotalJulio = totalPrecio;

                                element.PvAgosto = 0;
                                element.TotalAgosto = 0;

                                element.PvSeptiembre = 0;
                                element.TotalSeptiembre = 0;

                                element.PvOctubre = 0;
                                element.TotalOctubre = 0;

                                element.PvNoviembre = 0;
                                element.TotalNoviembre = 0;

                                element.PvDiciembre = 0;
                                element.TotalDiciembre = 0;

                                element.TotalGeneral = element.TotalGeneral + totalPrecio;
                                list.Add(element);
                            }
                        }

                    }
                }
                #endregion

                #region Agosto
                // August repeats the merge using Tables[7] and writes PvAgosto and TotalAgosto.
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[7].Rows != null && dataSet.Tables[7].Rows.Count > 0)
                {
                    for (int y = 0; y < dataSet.Tables[7].Rows.Count; y++)
                    {
                        idAlmacen = 0;
                        Nombre = "";
                        totalPrecio = 0;
                        codigo = "";
                        totalProd = 0;

                        element = new pymeClient.BussinessObjects.ObjAnalisisProductosMensual();

                        long.TryParse(dataSet.Tables[7].Rows[y]["IdAlmacen"].ToString(), out idAlmacen);

                        if (idAlmacen > 0)
                        {
                            if (list != null && list.Count > 0)
                            {
                                // Looks up the existing entry for this IdAlmacen.
                                element = list.Find(delegate(pymeClient.BussinessObjects.ObjAnalisisProductosMensual x) { return x.IdAlmacen == idAlmacen; });

                                if (element != null && element.IdAlmacen > 0)
                                {
                                    decimal.TryParse(dataSet.Tables[7].Rows[y]["Total_Productos"].ToString(), out totalProd);
                                    decimal.TryParse(dataSet.Tables[7].Rows[y]["Total"].ToString(), out totalPrecio);

                                    // An entry with 10.00 per month from January to July, 70.00 in
                                    // all, reaches 82.00 after 12.00 in August.
                                    element.PvAgosto = totalProd;
                                    element.TotalAgosto = totalPrecio;
                                    element.TotalGeneral = element.TotalGeneral + totalPrecio;
                                }
                                else
                                {
                                    // First appearance in August; a new entry with August's
                                    // figures only.
                                    element = new pymeClient.BussinessObjects.ObjAnalisisProductosMensual();

                                    if (dataSet.Tables[7].Rows[y]["Nombre"] != null && !dataSet.Tables[7].Rows[y]["Nombre"].ToString().Equals(string.Empty))
                                    {
                                        Nombre = (dataSet.Tables[7].Rows[y]["Nombre"].ToString());
                                    }


                                    if (dataSet.Tables[7].Rows[y]["Codigo"] != null && !dataSet.Tables[7].Rows[y]["Codigo"].ToString().Equals(string.Empty))
                                    {
                                        codigo = (dataSet.Tables[7].Rows[y]["Codigo"].ToString());
                                    }

                                    decimal.TryParse(dataSet.Tables[7].Rows[y]["Total_Productos"].ToString(), out totalProd);
                                    decimal.TryParse(dataSet.Tables[7].Rows[y]["Total"].ToString(), out totalPrecio);

                                    element.IdAlmacen = idAlmacen;
                                    element.Nombre = Nombre;
                                    element.Codigo = codigo;

                                    element.PvEnero = 0;
                                    element.TotalEnero = 0;

                                    element.PvFebrero = 0;
                                    element.TotalFebrero = 0;

                                    element.PvMarzo = 0;
                                    element.TotalMarzo = 0;

                                    element.PvAbril = 0;
                                    element.TotalAbril = 0;

                                    element.PvMayo = 0;
                                    element.TotalMayo = 0;

                                    element.PvJunio = 0;
                                    element.TotalJunio = 0;

                                    element.PvJulio = 0;
                                    element.TotalJulio = 0;

                                    element.PvAgosto = totalProd;
                                    element.TotalAgosto = totalPrecio;

                                    element.PvSeptiembre = 0;
                                    element.TotalSeptiembre = 0;

                                    element.PvOctubre = 0;
                                    element.TotalOctubre = 0;

                                    element.PvNoviembre = 0;
                                    element.TotalNoviembre = 0;

                                    element.PvDiciembre = 0;
                                    element.TotalDiciembre = 0;

                                    element.TotalGeneral = element.TotalGeneral + totalPrecio;

                                    list.Add(element);
                                }

                            }
                            else
                            {
                                // Reached only when no month from January to July had rows.
                                element = new pymeClient.BussinessObjects.ObjAnalisisProductosMensual();
                                if (dataSet.Tables[7].Rows[y]["Nombre"] != null && !dataSet.Tables[7].Rows[y]["Nombre"].ToString().Equals(string.Empty))
                                {
                                    Nombre = (dataSet.Tables[7].Rows[y]["Nombre"].ToString());
                                }


                                if (dataSet.Tables[7].Rows[y]["Codigo"] != null && !dataSet.Tables[7].Rows[y]["Codigo"].ToString().Equals(string.Empty))
                                {
                                    codigo = (dataSet.Tables[7].Rows[y]["Codigo"].ToString());
                                }

                                decimal.TryParse(dataSet.Tables[7].Rows[y]["Total_Productos"].ToString(), out totalProd);
                                decimal.TryParse(dataSet.Tables[7].Rows[y]["Total"].ToString(), out totalPrecio);

                                element.IdAlmacen = idAlmacen;
                                element.Nombre = Nombre;
                                element.Codigo = codigo;

                                element.PvEnero = 0;
                                element.TotalEnero = 0;

                                element.PvFebrero = 0;
                                element.TotalFebrero = 0;

                                element.PvMarzo = 0;
                                element.TotalMarzo = 0;

                                element.PvAbril = 0;
                                element.TotalAbril = 0;

                                element.PvMayo = 0;
                                element.TotalMayo = 0;

                                element.PvJunio = 0;
                                element.TotalJunio = 0;

                                element.PvJulio = 0;
                                element.TotalJulio = 0;

                                element.PvAgosto = totalProd;
                                element.TotalAgosto = totalPrecio;

                                element.PvSeptiembre = 0;
                                element.TotalSeptiembre = 0;

                                element.PvOctubre = 0;
                                element.TotalOctubre = 0;

                                element.PvNoviembre = 0;
                                element.TotalNoviembre = 0;

                                element.PvDiciembre = 0;
                                element.TotalDiciembre = 0;

                                element.TotalGeneral = element.TotalGeneral + totalPrecio;
                                list.Add(element);
                            }
                        }
                    }
                }
                #endregion

                #region Septiembre
                // September repeats the merge using Tables[8] and writes PvSeptiembre and
                // TotalSeptiembre.
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[8].Rows != null && dataSet.Tables[8].Rows.Count > 0)
                {
                    for (int y = 0; y < dataSet.Tables[8].Rows.Count; y++)
                    {
                        idAlmacen = 0;
                        Nombre = "";
                        totalPrecio = 0;
                        codigo = "";
                        totalProd = 0;

                        element = new pymeClient.BussinessObjects.ObjAnalisisProductosMensual();

                        long.TryParse(dataSet.Tables[8].Rows[y]["IdAlmacen"].ToString(), out idAlmacen);

                        if (idAlmacen > 0)
                        {
                            if (list != null && list.Count > 0)
                            {
                                // Finds the entry for this IdAlmacen among all earlier months.
                                element = list.Find(delegate(pymeClient.BussinessObjects.ObjAnalisisProductosMensual x) { return x.IdAlmacen == idAlmacen; });

                                if (element != null && element.IdAlmacen > 0)
                                {
                                    decimal.TryParse(dataSet.Tables[8].Rows[y]["Total_Productos"].ToString(), out totalProd);
                                    decimal.TryParse(dataSet.Tables[8].Rows[y]["Total"].ToString(), out totalPrecio);

                                    // September's figures go into the found entry and TotalGeneral
                                    // grows by September's amount.
                                    element.PvSeptiembre = totalProd;
                                    element.TotalSeptiembre = totalPrecio;
                                    element.TotalGeneral = element.TotalGeneral + totalPrecio;
                                }
                                else
                                {
                                    // First appearance in September; earlier months stay 0.
                                    element = new pymeClient.BussinessObjects.ObjAnalisisProductosMensual();

                                    if (dataSet.Tables[8].Rows[y]["Nombre"] != null && !dataSet.Tables[8].Rows[y]["Nombre"].ToString().Equals(string.Empty))
                                    {
                                        Nombre = (dataSet.Tables[8].Rows[y]["Nombre"].ToString());
                                    }


                                    if (dataSet.Tables[8].Rows[y]["Codigo"] != null && !dataSet.Tables[8].Rows[y]["Codigo"].ToString().Equals(string.Empty))
                                    {
                                        codigo = (dataSet.Tables[8].Rows[y]["Codigo"].ToString());
                                    }

                                    decimal.TryParse(dataSet.Tables[8].Rows[y]["Total_Productos"].ToString(), out totalProd);
                                    decimal.TryParse(dataSet.Tables[8].Rows[y]["Total"].ToString(), out totalPrecio);

                                    element.IdAlmacen = idAlmacen;
                                    element.Nombre = Nombre;
                                    element.Codigo = codigo;

                                    element.PvEnero = 0;
                                    element.TotalEnero = 0;

                                    element.PvFebrero = 0;
                                    element.TotalFebrero = 0;

                                    element.PvMarzo = 0;
                                    element.TotalMarzo = 0;

                                    element.PvAbril = 0;
                                    element.TotalAbril = 0;

                                    element.PvMayo = 0;
                                    element.TotalMayo = 0;

                                    element.PvJunio = 0;
                                    element.TotalJunio = 0;

                                    element.PvJulio = 0;
                                    element.TotalJulio = 0;

                                    element.PvAgosto = 0;
                                    element.TotalAgosto = 0;

                                    element.PvSeptiembre = totalProd;
                                    element.TotalSeptiembre = totalPrecio;

                                    element.PvOctubre = 0;
                                    element.TotalOctubre = 0;

                                    element.PvNoviembre = 0;
                                    element.TotalNoviembre = 0;

                                    element.PvDiciembre = 0;
                                    element.TotalDiciembre = 0;

                                    element.TotalGeneral = element.TotalGeneral + totalPrecio;

                                    list.Add(element);
                                }

                            }
                            else
                            {
                                // Reached only when January to August produced nothing.
                                element = new pymeClient.BussinessObjects.ObjAnalisisProductosMensual();
                                if (dataSet.Tables[8].Rows[y]["Nombre"] != null && !dataSet.Tables[8].Rows[y]["Nombre"].ToString().Equals(string.Empty))
                                {
                                    Nombre = (dataSet.Tables[8].Rows[y]["Nombre"].ToString());
                                }


                                if (dataSet.Tables[8].Rows[y]["Codigo"] != null && !dataSet.Tables[8].Rows[y]["Codigo"].ToString().Equals(string.Empty))
                                {
                                    codigo = (dataSet.Tables[8].Rows[y]["Codigo"].ToString());
                                }

                                decimal.TryParse(dataSet.Tables[8].Rows[y]["Total_Productos"].ToString(), out totalProd);
                                decimal.TryParse(dataSet.Tables[8].Rows[y]["Total"].ToString(), out totalPrecio);

                                element.IdAlmacen = idAlmacen;
                                element.Nombre = Nombre;
                                element.Codigo = codigo;

                                element.PvEnero = 0;
                                element.TotalEnero = 0;

                                element.PvFebrero = 0;
                                element.TotalFebrero = 0;

                                element.PvMarzo = 0;
                                element.TotalMarzo = 0;

                                element.PvAbril = 0;
                                element.TotalAbril = 0;

                                element.PvMayo = 0;
                                element.TotalMayo = 0;

                                element.PvJunio = 0;
                                element.TotalJunio = 0;

                                element.PvJulio = 0;
                                element.TotalJulio = 0;

                                element.PvAgosto = 0;
                                element.TotalAgosto = 0;

                                element.PvSeptiembre = totalProd;
                                element.TotalSeptiembre = totalPrecio;

                                element.PvOctubre = 0;
                                element.TotalOctubre = 0;

                                element.PvNoviembre = 0;
                                element.TotalNoviembre = 0;

                                element.PvDiciembre = 0;
                                element.TotalDiciembre = 0;

                                element.TotalGeneral = element.TotalGeneral + totalPrecio;
                                list.Add(element);
                            }
                        }

                    }
                }
                #endregion

                #region Octubre
                // October repeats the merge using Tables[9] and writes PvOctubre and TotalOctubre.
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[9].Rows != null && dataSet.Tables[9].Rows.Count > 0)
                {
                    for (int y = 0; y < dataSet.Tables[9].Rows.Count; y++)
                    {
                        idAlmacen = 0;
                        Nombre = "";
                        totalPrecio = 0;
                        codigo = "";
                        totalProd = 0;

                        element = new pymeClient.BussinessObjects.ObjAnalisisProductosMensual();

                        long.TryParse(dataSet.Tables[9].Rows[y]["IdAlmacen"].ToString(), out idAlmacen);

                        if (idAlmacen > 0)
                        {
                            if (list != null && list.Count > 0)
                            {
                                // Lookup by IdAlmacen across the entries built so far.
                                element = list.Find(delegate(pymeClient.BussinessObjects.ObjAnalisisProductosMensual x) { return x.IdAlmacen == idAlmacen; });

                                if (element != null && element.IdAlmacen > 0)
                                {
                                    decimal.TryParse(dataSet.Tables[9].Rows[y]["Total_Productos"].ToString(), out totalProd);
                                    decimal.TryParse(dataSet.Tables[9].Rows[y]["Total"].ToString(), out totalPrecio);

                                    // An entry with TotalGeneral 500.00 and 60.00 in October moves
                                    // to 560.00.
                                    element.PvOctubre = totalProd;
                                    element.TotalOctubre = totalPrecio;
                                    element.TotalGeneral = element.TotalGeneral + totalPrecio;
                                }
                                else
                                {
                                    // First appearance in October; the new entry carries October's
                                    // figures only.
                                    element = new pymeClient.BussinessObjects.ObjAnalisisProductosMensual();

                                    if (dataSet.Tables[9].Rows[y]["Nombre"] != null && !dataSet.Tables[9].Rows[y]["Nombre"].ToString().Equals(string.Empty))
                                    {
                                        Nombre = (dataSet.Tables[9].Rows[y]["Nombre"].ToString());
                                    }


                                    if (dataSet.Tables[9].Rows[y]["Codigo"] != null && !dataSet.Tables[9].Rows[y]["Codigo"].ToString().Equals(string.Empty))
                                    {
                                        codigo = (dataSet.Tables[9].Rows[y]["Codigo"].ToString());
                                    }

                                    decimal.TryParse(dataSet.Tables[9].Rows[y]["Total_Productos"].ToString(), out totalProd);
                                    decimal.TryParse(dataSet.Tables[9].Rows[y]["Total"].ToString(), out totalPrecio);

                                    element.IdAlmacen = idAlmacen;
                                    element.Nombre = Nombre;
                                    element.Codigo = codigo;

                                    element.PvEnero = 0;
                                    element.TotalEnero = 0;

                                    element.PvFebrero = 0;
                                    element.TotalFebrero = 0;

                                    element.PvMarzo = 0;
                                    element.TotalMarzo = 0;

                                    element.PvAbril = 0;
                                    element.TotalAbril = 0;

                                    element.PvMayo = 0;
                                    element.TotalMayo = 0;

                                    element.PvJunio = 0;
                                    element.TotalJunio = 0;

                                    element.PvJulio = 0;
                                    element.TotalJulio = 0;

                                    element.PvAgosto = 0;
                                    element.TotalAgosto = 0;

                                    element.PvSeptiembre = 0;
                                    element.TotalSeptiembre = 0;

                                    element.PvOctubre = totalProd;
                                    element.TotalOctubre = totalPrecio;

                                    element.PvNoviembre = 0;
                                    element.TotalNoviembre = 0;

                                    element.PvDiciembre = 0;
                                    element.TotalDiciembre = 0;

                                    element.TotalGeneral = element.TotalGeneral + totalPrecio;

                                    list.Add(element);
                                }

                            }
                            else
                            {
                                // Reached only when the first nine months had no rows.
                                element = new pymeClient.BussinessObjects.ObjAnalisisProductosMensual();
                                if (dataSet.Tables[9].Rows[y]["Nombre"] != null && !dataSet.Tables[9].Rows[y]["Nombre"].ToString().Equals(string.Empty))
                                {
                                    Nombre = (dataSet.Tables[9].Rows[y]["Nombre"].ToString());
                                }


                                if (dataSet.Tables[9].Rows[y]["Codigo"] != null && !dataSet.Tables[9].Rows[y]["Codigo"].ToString().Equals(string.Empty))
                                {
                                    codigo = (dataSet.Tables[9].Rows[y]["Codigo"].ToString());
                                }

                                decimal.TryParse(dataSet.Tables[9].Rows[y]["Total_Productos"].ToString(), out totalProd);
                                decimal.TryParse(dataSet.Tables[9].Rows[y]["Total"].ToString(), out totalPrecio);

                                element.IdAlmacen = idAlmacen;
                                element.Nombre = Nombre;
                                element.Codigo = codigo;

                                element.PvEnero = 0;
                                element.TotalEnero = 0;

                                element.PvFebrero = 0;
                                element.TotalFebrero = 0;

                                element.PvMarzo = 0;
                                element.TotalMarzo = 0;

                                element.PvAbril = 0;
                                element.TotalAbril = 0;

                                element.PvMayo = 0;
                                element.TotalMayo = 0;

                                element.PvJunio = 0;
                                element.TotalJunio = 0;

                                element.PvJulio = 0;
                                element.TotalJulio = 0;

                                element.PvAgosto = 0;
                                element.TotalAgosto = 0;

                                element.PvSeptiembre = 0;
                                element.TotalSeptiembre = 0;

                                element.PvOctubre = totalProd;
                                element.TotalOctubre = totalPrecio;

                                element.PvNoviembre = 0;
                                element.TotalNoviembre = 0;

                                element.PvDiciembre = 0;
                                element.TotalDiciembre = 0;

                                element.TotalGeneral = element.TotalGeneral + totalPrecio;

                                list.Add(element);
                            }
                        }
                    }
                }
                #endregion

                #region Noviembre
                // November repeats the merge using Tables[10] and writes PvNoviembre and
                // TotalNoviembre.
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[10].Rows != null && dataSet.Tables[10].Rows.Count > 0)
                {
                    for (int y = 0; y < dataSet.Tables[10].Rows.Count; y++)
                    {
                        idAlmacen = 0;
                        Nombre = "";
                        totalPrecio = 0;
                        codigo = "";
                        totalProd = 0;

                        element = new pymeClient.BussinessObjects.ObjAnalisisProductosMensual();

                        long.TryParse(dataSet.Tables[10].Rows[y]["IdAlmacen"].ToString(), out idAlmacen);

                        if (idAlmacen > 0)
                        {
                            if (list != null && list.Count > 0)
                            {
                                // Finds the existing entry for this IdAlmacen.
                                element = list.Find(delegate(pymeClient.BussinessObjects.ObjAnalisisProductosMensual x) { return x.IdAlmacen == idAlmacen; });

                                if (element != null && element.IdAlmacen > 0)
                                {
                                    decimal.TryParse(dataSet.Tables[10].Rows[y]["Total_Productos"].ToString(), out totalProd);
                                    decimal.TryParse(dataSet.Tables[10].Rows[y]["Total"].ToString(), out totalPrecio);

                                    // November's quantity and amount are stored and its amount is
                                    // added to the running total.
                                    element.PvNoviembre = totalProd;
                                    element.TotalNoviembre = totalPrecio;
                                    element.TotalGeneral = element.TotalGeneral + totalPrecio;
                                }
                                else
                                {
                                    // First appearance in November; all earlier months stay 0.
                                    element = new pymeClient.BussinessObjects.ObjAnalisisProductosMensual();

                                    if (dataSet.Tables[10].Rows[y]["Nombre"] != null && !dataSet.Tables[10].Rows[y]["Nombre"].ToString().Equals(string.Empty))
                                    {
                                        Nombre = (dataSet.Tables[10].Rows[y]["Nombre"].ToString());
                                    }


                                    if (dataSet.Tables[10].Rows[y]["Codigo"] != null && !dataSet.Tables[10].Rows[y]["Codigo"].ToString().Equals(string.Empty))
                                    {
                                        codigo = (dataSet.Tables[10].Rows[y]["Codigo"].ToString());
                                    }

                                    decimal.TryParse(dataSet.Tables[10].Rows[y]["Total_Productos"].ToString(), out totalProd);
                                    decimal.TryParse(dataSet.Tables[10].Rows[y]["Total"].ToString(), out totalPrecio);

                                    element.IdAlmacen = idAlmacen;
                                    element.Nombre = Nombre;
                                    element.Codigo = codigo;

                                    element.PvEnero = 0;
                                    element.TotalEnero = 0;

                                    element.PvFebrero = 0;
                                    element.TotalFebrero = 0;

                                    element.PvMarzo = 0;
                                    element.TotalMarzo = 0;

                                    element.PvAbril = 0;
                                    element.TotalAbril = 0;

                                    element.PvMayo = 0;
                                    element.TotalMayo = 0;

                                    element.PvJunio = 0;
                                    element.TotalJunio = 0;

                                    element.PvJulio = 0;
                                    element.TotalJulio = 0;

                                    element.PvAgosto = 0;
                                    element.TotalAgosto = 0;

                                    element.PvSeptiembre = 0;
                                    element.TotalSeptiembre = 0;

                                    element.PvOctubre = 0;
                                    element.TotalOctubre = 0;

                                    element.PvNoviembre = totalProd;
                                    element.TotalNoviembre = totalPrecio;

                                    element.PvDiciembre = 0;
                                    element.TotalDiciembre = 0;

                                    element.TotalGeneral = element.TotalGeneral + totalPrecio;

                                    list.Add(element);
                                }

                            }
                            else
                            {
                                // Reached only when January to October produced no entry.
                                element = new pymeClient.BussinessObjects.ObjAnalisisProductosMensual();
                                if (dataSet.Tables[10].Rows[y]["Nombre"] != null && !dataSet.Tables[10].Rows[y]["Nombre"].ToString().Equals(string.Empty))
                                {
                                    Nombre = (dataSet.Tables[10].Rows[y]["Nombre"].ToString());
                                }


                                if (dataSet.Tables[10].Rows[y]["Codigo"] != null && !dataSet.Tables[10].Rows[y]["Codigo"].ToString().Equals(string.Empty))
                                {
                                    codigo = (dataSet.Tables[10].Rows[y]["Codigo"].ToString());
                                }

                                decimal.TryParse(dataSet.Tables[10].Rows[y]["Total_Productos"].ToString(), out totalProd);
                                decimal.TryParse(dataSet.Tables[10].Rows[y]["Total"].ToString(), out totalPrecio);

                                element.IdAlmacen = idAlmacen;
                                element.Nombre = Nombre;
                                element.Codigo = codigo;

                                element.PvEnero = 0;
                                element.TotalEnero = 0;

                                element.PvFebrero = 0;
                                element.TotalFebrero = 0;

                                element.PvMarzo = 0;
                                element.TotalMarzo = 0;

                                element.PvAbril = 0;
                                element.TotalAbril = 0;

                                element.PvMayo = 0;
                                element.TotalMayo = 0;

                                element.PvJunio = 0;
                                element.TotalJunio = 0;

                                element.PvJulio = 0;
                                element.TotalJulio = 0;

                                element.PvAgosto = 0;
                                element.TotalAgosto = 0;

                                element.PvSeptiembre = 0;
                                element.TotalSeptiembre = 0;

                                element.PvOctubre = 0;
                                element.TotalOctubre = 0;

                                element.PvNoviembre = totalProd;
                                element.TotalNoviembre = totalPrecio;

                                element.PvDiciembre = 0;
                                element.TotalDiciembre = 0;

                                element.TotalGeneral = element.TotalGeneral + totalPrecio;

                                list.Add(element);
                            }
                        }
                    }
                }
                #endregion

                #region Diciembre
                // December, the last block, uses Tables[11] and writes PvDiciembre and
                // TotalDiciembre; after it TotalGeneral holds the sum of the twelve monthly
                // amounts for each entry.
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[11].Rows != null && dataSet.Tables[11].Rows.Count > 0)
                {
                    for (int y = 0; y < dataSet.Tables[11].Rows.Count; y++)
                    {
                        idAlmacen = 0;
                        Nombre = "";
                        totalPrecio = 0;
                        codigo = "";
                        totalProd = 0;

                        element = new pymeClient.BussinessObjects.ObjAnalisisProductosMensual();

                        long.TryParse(dataSet.Tables[11].Rows[y]["IdAlmacen"].ToString(), out idAlmacen);

                        if (idAlmacen > 0)
                        {
                            if (list != null && list.Count > 0)
                            {
                                // Finds the existing entry for this IdAlmacen.
                                element = list.Find(delegate(pymeClient.BussinessObjects.ObjAnalisisProductosMensual x) { return x.IdAlmacen == idAlmacen; });

                                if (element != null && element.IdAlmacen > 0)
                                {
                                    decimal.TryParse(dataSet.Tables[11].Rows[y]["Total_Productos"].ToString(), out totalProd);
                                    decimal.TryParse(dataSet.Tables[11].Rows[y]["Total"].ToString(), out totalPrecio);

                                    // An entry with 1,000.00 before December and 150.00 in
                                    // December ends the year with TotalGeneral 1,150.00.
                                    element.PvDiciembre = totalProd;
                                    element.TotalDiciembre = totalPrecio;
                                    element.TotalGeneral = element.TotalGeneral + totalPrecio;
                                }
                                else
                                {
                                    // First appearance in December; the new entry holds December's
                                    // figures only.
                                    element = new pymeClient.BussinessObjects.ObjAnalisisProductosMensual();

                                    if (dataSet.Tables[11].Rows[y]["Nombre"] != null && !dataSet.Tables[11].Rows[y]["Nombre"].ToString().Equals(string.Empty))
                                    {
                                        Nombre = (dataSet.Tables[11].Rows[y]["Nombre"].ToString());
                                    }


                                    if (dataSet.Tables[11].Rows[y]["Codigo"] != null && !dataSet.Tables[11].Rows[y]["Codigo"].ToString().Equals(string.Empty))
                                    {
                                        codigo = (dataSet.Tables[11].Rows[y]["Codigo"].ToString());
                                    }

                                    decimal.TryParse(dataSet.Tables[11].Rows[y]["Total_Productos"].ToString(), out totalProd);
                                    decimal.TryParse(dataSet.Tables[11].Rows[y]["Total"].ToString(), out totalPrecio);

                                    element.IdAlmacen = idAlmacen;
                                    element.Nombre = Nombre;
                                    element.Codigo = codigo;

                                    element.PvEnero = 0;
                                    element.TotalEnero = 0;

                                    element.PvFebrero = 0;
                                    element.TotalFebrero = 0;

                                    element.PvMarzo = 0;
                                    element.TotalMarzo = 0;

                                    element.PvAbril = 0;
                                    element.TotalAbril = 0;

                                    element.PvMayo = 0;
                                    element.TotalMayo = 0;

                                    element.PvJunio = 0;
                                    element.TotalJunio = 0;

                                    element.PvJulio = 0;
                                    element.TotalJulio = 0;

                                    element.PvAgosto = 0;
                                    element.TotalAgosto = 0;

                                    element.PvSeptiembre = 0;
                                    element.TotalSeptiembre = 0;

                                    element.PvOctubre = 0;
                                    element.TotalOctubre = 0;

                                    element.PvNoviembre = 0;
                                    element.TotalNoviembre = 0;

                                    element.PvDiciembre = totalProd;
                                    element.TotalDiciembre = totalPrecio;

                                    element.TotalGeneral = element.TotalGeneral + totalPrecio;

                                    list.Add(element);
                                }

                            }
                            else
                            {
                                // Reached only when no earlier month had rows, so the list holds
                                // December entries only.
                                element = new pymeClient.BussinessObjects.ObjAnalisisProductosMensual();
                                if (dataSet.Tables[11].Rows[y]["Nombre"] != null && !dataSet.Tables[11].Rows[y]["Nombre"].ToString().Equals(string.Empty))
                                {
                                    Nombre = (dataSet.Tables[11].Rows[y]["Nombre"].ToString());
                                }


                                if (dataSet.Tables[11].Rows[y]["Codigo"] != null && !dataSet.Tables[11].Rows[y]["Codigo"].ToString().Equals(string.Empty))
                                {
                                    codigo = (dataSet.Tables[11].Rows[y]["Codigo"].ToString());
                                }

                                decimal.TryParse(dataSet.Tables[11].Rows[y]["Total_Productos"].ToString(), out totalProd);
                                decimal.TryParse(dataSet.Tables[11].Rows[y]["Total"].ToString(), out totalPrecio);

                                element.IdAlmacen = idAlmacen;
                                element.Nombre = Nombre;
                                element.Codigo = codigo;

                                element.PvEnero = 0;
                                element.TotalEnero = 0;

                                element.PvFebrero = 0;
                                element.TotalFebrero = 0;

                                element.PvMarzo = 0;
                                element.TotalMarzo = 0;

                                element.PvAbril = 0;
                                element.TotalAbril = 0;

                                element.PvMayo = 0;
                                element.TotalMayo = 0;

                                element.PvJunio = 0;
                                element.TotalJunio = 0;

                                element.PvJulio = 0;
                                element.TotalJulio = 0;

                                element.PvAgosto = 0;
                                element.TotalAgosto = 0;

                                element.PvSeptiembre = 0;
                                element.TotalSeptiembre = 0;

                                element.PvOctubre = 0;
                                element.TotalOctubre = 0;

                                element.PvNoviembre = 0;
                                element.TotalNoviembre = 0;

                                element.PvDiciembre = totalProd;
                                element.TotalDiciembre = totalPrecio;

                                element.TotalGeneral = element.TotalGeneral + totalPrecio;

                                list.Add(element);
                            }
                        }
                    }
                }
                #endregion

               
            }
            catch (Exception ex)
            {
                // A failure in any month block stops the remaining months; the list returned holds
                // the months merged before the error.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                // Closes the single connection used for all twelve statements.
                if (connection != null) connection.Close();
            }
            return list;
     }

        /// <summary>
        /// ToUpdateIsEliminado
        /// </summary>
        public bool ToUpdateIsEliminado(String connectionString, long idProductoVendido)
        {

            // Checked before the try, so an id of 0 or less throws before any connection is
            // opened; CancelaVentaProductosVendidos catches it.
            if ( idProductoVendido <= 0) throw new Exception("El idcomprobante o idProductoVendido debe ser mayor a cero ya que almacenara la relacion con comprobante");

            // False until the commit succeeds.
            bool saved = false;
            var command = (MySql.Data.MySqlClient.MySqlCommand)null;
            var connection = (MySql.Data.MySqlClient.MySqlConnection)null;


            // A soft delete: the row is kept and only IsEliminado is set to TRUE, for example
            // UPDATE productovendido pv SET pv.IsEliminado = TRUE WHERE pv.IdProductoVendido = 34.
            // Readers that require IsEliminado = FALSE, such as the analysis queries and the
            // strucProducto reader, stop counting it; its link to the comprobante remains.
            var sql = new StringBuilder();
            sql.Append("UPDATE productovendido pv SET pv.IsEliminado = TRUE WHERE pv.IdProductoVendido = ");
            sql.Append(idProductoVendido);

            var transaction = (MySql.Data.MySqlClient.MySqlTransaction)null;

            try
            {

                connection = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                command = new MySql.Data.MySqlClient.MySqlCommand(sql.ToString(), connection);

                command.Connection.Open();

                // The transaction is begun on the opened connection before the update runs.
                transaction = connection.BeginTransaction();
                command.ExecuteNonQuery();


                transaction.Commit();

                saved = true;
            }
            catch (Exception ex)
            {

                // Rolls back only when the transaction was begun, then hands the exception to the
                // handler.
                if (transaction != null) transaction.Rollback();
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null) connection.Close();
            }

            // True after the commit, even if the id matched no row.
            return saved;
        }

        /// <summary>
        /// Metodo que elimina los productos vendidos asociados a un comprobaante
        /// </summary>
        public bool CancelaVentaProductosVendidos(String connectionString, long idComprobante)
        {

            // Starts true and becomes false only when an exception reaches this method's catch.
            bool proceso = true;

            var list = new List<entities.orm.empresarial.facturacion.ProductoVendido>();

            try
            {
                //OBTENEMOS TODOS LOS ELEMENTOS DEL COMPROBANTE
                list = ToSelectAllDesconectadoByIdComprobanteDos(connectionString, idComprobante);

                // An empty list, whether the comprobante has no items or the reader handled a
                // failure, leaves proceso true and changes nothing.
                if (list != null && list.Count > 0)
                {

                    
                    // Each item is marked with its own connection and transaction, so items
                    // already marked stay marked if a later one fails. A false result from one
                    // call does not change proceso.
                    foreach (var item in list)
                    {
                        //MARCAMOS EL PRODUCTO VENDIDO COMO ELIMINADO
                        ToUpdateIsEliminado(connectionString, item.IdProductoVendido);

                       
                    }

                    // Reached after the loop finishes; it keeps the value already set at the
                    // start.
                    proceso = true;
                }
            }
            catch (Exception ex)
            {
                // Reached when ToUpdateIsEliminado throws for an id of 0 or less, for instance a
                // row whose id could not be parsed; the items after it in the list are left
                // unmarked.
                proceso = false;
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }


            // Only the sold items are flagged; their link rows in
            // comprobantetieneproductosvendidos are not removed.
            return proceso;
        }

        #endregion
    }

}
