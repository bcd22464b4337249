/*
 * Loads and stores articles in MySQL, where an article is an item row plus an articulo row, linked
 * to a unit of measure, an optional photo stream and warehouse (almacen) rows. Most methods open
 * their own connection, build SQL text, convert columns with TryParse into new Articulo objects,
 * hand exceptions to ExceptionUtilKernel.HandleKernelException and close the connection in
 * finally. When nothing was produced they return null, an empty list, 0 or false. Creation has a
 * set order: toSaveItemDesconectado stores the photo and the item and returns the item id, then
 * toSaveDesconectado inserts the articulo row under that id. Some nested lookups and the branch
 * filter read EmpresaSingleton.
 */
using entities.orm.empresarial.bodega;
using brateVex.utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;
using pymeClient;
using entities.dao.essentials;
using pymeClientPerformance;
using entities.orm.empresarial;
using entities.orm.essentials;
using System.IO;
using System.Globalization;

namespace entities.dao.empresarial.Bodega
{
    /// <summary>
    /// Inherits from Behaviour&lt;Articulo&gt;. The constructor fills the inherited Entity, and
    /// BindEntityClass is the row mapper handed to the inherited ToSelectById overload. The other
    /// methods run their own SQL and build Articulo objects by hand.
    /// </summary>
    public class ArticuloManagement : Behaviour<Articulo>
    {
        /// <summary>
        /// Seleccionar un registro por su ID
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public Articulo ToSelectById(string connectionString, long id)
        {
            // Forwards to the inherited overload, passing the stored select script and
            // BindEntityClass as the row converter. If the script's columns change, Item,
            // UnidadMedida, VenderSinExistencia and PorcentajeUtilidad must stay available to that
            // mapper.
            return this.ToSelectById(connectionString, Recursos.script_selectBy_Articulo, id, this.BindEntityClass);
        }

        /// <summary>
        /// Builds an Articulo from one row in two layers. The shared item fields come from
        /// ItemManagement.BindEntityClass on the same row, then the articulo columns are read by
        /// name. The row must carry Item, UnidadMedida, VenderSinExistencia and PorcentajeUtilidad
        /// columns, since DataRow throws ArgumentException for an unknown column name. Each call
        /// also runs one unit-of-measure query, so mapping N rows costs N extra queries.
        /// </summary>
        public override Articulo BindEntityClass(DataRow row)
        {
            Articulo articulo = new Articulo();
            ItemManagement itemManagement = new ItemManagement();
            UnidadDeMedidaManagement unidadDeMedidaManagement = new UnidadDeMedidaManagement();
            long idResult = 0;
            decimal amount = 0;
            // The item mapper may return null. The copy below is then skipped, and the article
            // keeps only the values read from the articulo columns.
            var item = itemManagement.BindEntityClass(row);

            if (item != null)
            {
                articulo.IdItem = item.IdItem;
                articulo.Nombre = item.Nombre;
                articulo.Descripcion = item.Descripcion;
                articulo.Codigo = item.Codigo;
                articulo.PrecioUnitario = item.PrecioUnitario;
                articulo.IsEliminado = item.IsEliminado;
                articulo.TipoItem = item.TipoItem;
                articulo.Foto = item.Foto;
                articulo.Cuenta = item.Cuenta;
                articulo.Sku = item.Sku;
            }
            // A SQL NULL arrives as DBNull, whose text is empty, so TryParse fails and the IdItem
            // copied from the item mapper stays. A parsable Item value replaces it.
            if (long.TryParse(row["Item"].ToString(), out idResult))
                articulo.IdItem = idResult;

            // The unit is loaded with the EmpresaSingleton connection string, not the one passed
            // to ToSelectById, so both must point at the same database. A NULL or unparsable id
            // leaves UnidadMedida unset.
            if (long.TryParse(row["UnidadMedida"].ToString(), out idResult))
                articulo.UnidadMedida = unidadDeMedidaManagement.ToSelectById(EmpresaSingleton.GetConnectionStringMYSQL(), idResult);

            // Only the exact text "1" sets the flag. Any other text, including the empty text of a
            // NULL, keeps the default false.
            if (row["VenderSinExistencia"].ToString().Equals("1"))
                articulo.VenderSinExistencia = true;

            // ToString and TryParse both use the current culture, so a decimal column value
            // round-trips: 12.5 stays 12.5. A NULL gives empty text and leaves the default 0.
            if (decimal.TryParse(row["PorcentajeUtilidad"].ToString(), out amount))
                articulo.PorcentajeUtilidad = amount;

            return articulo;
        }

        public ArticuloManagement()
        {
            // Gives the inherited Entity member a new, empty Articulo when the manager is created.
            Entity = new Articulo();
        }

        /// <summary>
        /// Selecciona un articulo con su unidad de medida y su foto por su ID
        /// </summary>
        /// <param name="connectionString">connectionString</param>
        /// <param name="id">idArticulo</param>
        /// <returns></returns>
        public Articulo ToSelectDesconectadoByIdArticulo(string connectionString, long id)
        {
            // Returns the first matching non-deleted article, with its unit and photo filled in
            // from one joined query. Returns null when no row matches or the query fails.
            Articulo art = null;
            MySqlCommand cmd = null;
            MySqlConnection myConn = null;

            try
            {
                myConn = new MySqlConnection(connectionString);
                // The inner join to unidaddemedida drops articles whose unit row is missing, while
                // the left join to stream keeps articles without a photo and gives their stream
                // columns NULL. Columns that share a name across tables are aliased
                // (DescripcionUnidad, IsEliminadoUnidad, NombreFoto and the rest) so each can be
                // read by name below. The id is appended to the SQL text as a number.
                cmd = new MySqlCommand("Select IdItem, item.Nombre, item.Descripcion, Codigo, PrecioUnitario, item.IsEliminado, TipoItem, Foto, UnidadMedida, VenderSinExistencia, PorcentajeUtilidad, Signo, udm.Descripcion as DescripcionUnidad, udm.IsEliminado as IsEliminadoUnidad, udm.IsVendidoFraccion as IsVendidoFraccionUnidad, stream.IsEliminado as IsEliminadoFoto, Length, LocateFileSystem, ContentBytes, Path,stream.Nombre as NombreFoto, ContentType " +
                                        " From articulo INNER JOIN item ON articulo.Item = item.IdItem" +
                                        " INNER JOIN unidaddemedida udm ON UnidadMedida = udm.IdUnidadDeMedida" +
                                        " LEFT OUTER JOIN stream ON Foto = IdStream Where item.IsEliminado = false AND IdItem = " + id, myConn);
                myConn.Open();
                MySqlDataAdapter myAda = new MySqlDataAdapter(cmd);
                DataSet myDS = new DataSet();
                myAda.Fill(myDS);

                // Only Rows[0] is read, so an id that joins to several rows still yields one
                // article.
                if (myDS.Tables != null && myDS.Tables.Count > 0 && myDS.Tables[0].Rows != null && myDS.Tables[0].Rows.Count > 0)
                {
                    long idArt = 0;
                    // The indexer returns DBNull.Value rather than null for a SQL NULL, so these
                    // null checks do not skip NULL columns. DBNull.ToString() gives an empty
                    // string, TryParse fails, and the default 0 or empty string remains. The same
                    // holds for every field read below.
                    if (myDS.Tables[0].Rows[0]["IdItem"] != null)
                        long.TryParse(myDS.Tables[0].Rows[0]["IdItem"].ToString(), out idArt);

                    string nombre = "";
                    if (myDS.Tables[0].Rows[0]["Nombre"] != null)
                        nombre = myDS.Tables[0].Rows[0]["Nombre"].ToString();

                    string descripcion = "";
                    if (myDS.Tables[0].Rows[0]["Descripcion"] != null)
                        descripcion = myDS.Tables[0].Rows[0]["Descripcion"].ToString();

                    string codigo = "";
                    if (myDS.Tables[0].Rows[0]["Codigo"] != null)
                        codigo = myDS.Tables[0].Rows[0]["Codigo"].ToString();

                    decimal precioUnitario = 0;
                    if (myDS.Tables[0].Rows[0]["PrecioUnitario"] != null)
                        decimal.TryParse(myDS.Tables[0].Rows[0]["PrecioUnitario"].ToString(), out precioUnitario);

                    int tipoItem = 0;
                    if (myDS.Tables[0].Rows[0]["TipoItem"] != null)
                        int.TryParse(myDS.Tables[0].Rows[0]["TipoItem"].ToString(), out tipoItem);

                    Boolean isEliminado = false;
                    // The WHERE clause keeps only items with IsEliminado false, so this flag is
                    // expected to stay false here. Setting it to true needs the text "1".
                    if (myDS.Tables[0].Rows[0]["IsEliminado"] != null && myDS.Tables[0].Rows[0]["IsEliminado"].ToString().Equals("1"))
                        isEliminado = true;

                    long foto = 0;
                    if (myDS.Tables[0].Rows[0]["Foto"] != null)
                        long.TryParse(myDS.Tables[0].Rows[0]["Foto"].ToString(), out foto);

                    long unidadMedida = 0;
                    if (myDS.Tables[0].Rows[0]["UnidadMedida"] != null)
                        long.TryParse(myDS.Tables[0].Rows[0]["UnidadMedida"].ToString(), out unidadMedida);

                    Boolean venderSinExistencia = false;
                    if (myDS.Tables[0].Rows[0]["VenderSinExistencia"] != null && myDS.Tables[0].Rows[0]["VenderSinExistencia"].ToString().Equals("1"))
                        venderSinExistencia = true;

                    decimal porcentajeUtilidad = 0;
                    if (myDS.Tables[0].Rows[0]["PorcentajeUtilidad"] != null)
                        decimal.TryParse(myDS.Tables[0].Rows[0]["PorcentajeUtilidad"].ToString(), out porcentajeUtilidad);

                    string signo = "";
                    if (myDS.Tables[0].Rows[0]["Signo"] != null)
                        signo = myDS.Tables[0].Rows[0]["Signo"].ToString();

                    string descripcionU = "";
                    if (myDS.Tables[0].Rows[0]["DescripcionUnidad"] != null)
                        descripcionU = myDS.Tables[0].Rows[0]["DescripcionUnidad"].ToString();

                    Boolean isEliminadoU = false;
                    if (myDS.Tables[0].Rows[0]["IsEliminadoUnidad"] != null && myDS.Tables[0].Rows[0]["IsEliminadoUnidad"].ToString().Equals("1"))
                        isEliminadoU = true;

                    Boolean isVendidoFraccionU = false;
                    if (myDS.Tables[0].Rows[0]["IsVendidoFraccionUnidad"] != null && myDS.Tables[0].Rows[0]["IsVendidoFraccionUnidad"].ToString().Equals("1"))
                        isVendidoFraccionU = true;

                    Boolean isEliminadoF = false;
                    // When no photo row exists, these stream columns are DBNull. Their empty text
                    // skips the block and leaves the flag false, so an absent photo reads the same
                    // as a photo with IsEliminado 0.
                    if (myDS.Tables[0].Rows[0]["IsEliminadoFoto"] != null && !myDS.Tables[0].Rows[0]["IsEliminadoFoto"].ToString().Equals(string.Empty))
                    {
                        if (myDS.Tables[0].Rows[0]["IsEliminadoFoto"].ToString().Equals("1"))
                        {
                            isEliminadoF = true;
                        }
                        else
                        {
                            isEliminadoF = false;
                        }
                    }

                    long lengthF = 0;
                    if (myDS.Tables[0].Rows[0]["Length"] != null)
                    {
                        long.TryParse(myDS.Tables[0].Rows[0]["Length"].ToString(), out lengthF);
                    }

                    Boolean localF = false;
                    if (myDS.Tables[0].Rows[0]["LocateFileSystem"] != null && !myDS.Tables[0].Rows[0]["LocateFileSystem"].ToString().Equals(string.Empty))
                    {
                        if (myDS.Tables[0].Rows[0]["LocateFileSystem"].ToString().Equals("1"))
                        {
                            localF = true;
                        }
                        else
                        {
                            localF = false;
                        }
                    }

                    Byte[] byteF = null;
                    // The empty-text check filters out DBNull before the cast, because casting
                    // DBNull to byte[] would throw InvalidCastException.
                    if (myDS.Tables[0].Rows[0]["ContentBytes"] != null && !myDS.Tables[0].Rows[0]["ContentBytes"].ToString().Equals(string.Empty))
                    {
                        byteF = (byte[])myDS.Tables[0].Rows[0]["ContentBytes"];
                    }

                    string pathF = "";
                    if (myDS.Tables[0].Rows[0]["Path"] != null)
                    {
                        pathF = myDS.Tables[0].Rows[0]["Path"].ToString();
                    }

                    string nombreF = "";
                    if (myDS.Tables[0].Rows[0]["NombreFoto"] != null)
                    {
                        nombreF = myDS.Tables[0].Rows[0]["NombreFoto"].ToString();
                    }

                    string contentTypeF = "";
                    if (myDS.Tables[0].Rows[0]["ContentType"] != null)
                    {
                        contentTypeF = myDS.Tables[0].Rows[0]["ContentType"].ToString();
                    }

                    // The article is only created once a row exists, so a null return from this
                    // method means no match or a failure before this point.
                    art = new Articulo();
                    art.IdItem = idArt;
                    art.Nombre = nombre;
                    art.Descripcion = descripcion;
                    art.Codigo = codigo;
                    art.PrecioUnitario = precioUnitario;
                    art.TipoItem = tipoItem;
                    art.IsEliminado = isEliminado;

                    // When UnidadMedida parsed to a positive id, the unit is filled from the
                    // aliased columns. Otherwise an empty UnidadDeMedida is set, so in both
                    // branches a returned article has a non-null UnidadMedida.
                    if (unidadMedida > 0)
                    {
                        art.UnidadMedida = new UnidadDeMedida();
                        art.UnidadMedida.Descripcion = descripcionU;
                        art.UnidadMedida.IdUnidadDeMedida = unidadMedida;
                        art.UnidadMedida.IsEliminado = isEliminadoU;
                        art.UnidadMedida.IsVendidoFraccion = isVendidoFraccionU;
                        art.UnidadMedida.Signo = signo;
                    }
                    else
                    {
                        art.UnidadMedida = new UnidadDeMedida();
                    }

                    // The photo follows the same rule: Foto is never left null on a returned
                    // article. A Stream built by the else branch carries none of the joined photo
                    // data.
                    if (foto > 0)
                    {
                        art.Foto = new entities.orm.essentials.Stream();
                        art.Foto.ContentBytes = byteF;
                        art.Foto.ContentType = contentTypeF;
                        art.Foto.IdStream = foto;
                        art.Foto.IsEliminado = isEliminadoF;
                        art.Foto.Length = lengthF;
                        art.Foto.LocateFileSystem = localF;
                        art.Foto.Nombre = nombreF;
                        art.Foto.Path = pathF;
                    }
                    else
                    {
                        art.Foto = new entities.orm.essentials.Stream();
                    }


                    art.VenderSinExistencia = venderSinExistencia;
                    art.PorcentajeUtilidad = porcentajeUtilidad;
                }
            }
            catch (Exception ex)
            {
                // Once the handler returns, execution reaches the return below. art is still null
                // if the failure came before it was created.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                // Closing in finally releases the connection on both the success path and the
                // failure path.
                if (myConn != null)
                    myConn.Close();
            }

            return art;
        }

        /// <summary>
        /// Selecciona un articulo cuyo almacén esta ligado a la sucursal en la que el usuario esta logeado
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="nombreArticulo"></param>
        /// <param name="idSucursal"></param>
        /// <returns></returns>
        public Articulo ToSelectDesconectadoByNombre(string connectionString, string nombreArticulo, long idSucursal)
        {
            // Looks up an article by exact name among items stocked in a warehouse linked to the
            // given branch. Returns an Articulo holding only IdItem, or null when nothing matches.
            // The name goes in as the @nombreArticulo parameter, and the branch id is appended as
            // a number. If several rows match, for example the same item in two warehouses of the
            // branch, only the first row after ORDER BY Nombre is used. All other Articulo fields
            // keep their defaults.
            Articulo art = null;
            MySqlCommand cmd = null;
            MySqlConnection myConn = null;

            try
            {
                myConn = new MySqlConnection(connectionString);
                cmd = new MySqlCommand("SELECT i.IdItem, i.Nombre, i.Descripcion, i.Codigo, i.PrecioUnitario FROM Item i INNER JOIN Almacen a ON i.IdItem = a.Producto INNER JOIN sucursaltienealmacenes sa ON a.IdAlmacen = sa.Almacen " +
                                        " WHERE i.IsEliminado = FALSE AND i.Nombre = @nombreArticulo AND sa.Sucursal = " + idSucursal + " ORDER BY i.Nombre ", myConn);
                cmd.Parameters.AddWithValue("@nombreArticulo", nombreArticulo);
                myConn.Open();
                MySqlDataAdapter myAda = new MySqlDataAdapter(cmd);
                DataSet myDS = new DataSet();
                myAda.Fill(myDS);

                if (myDS.Tables != null && myDS.Tables.Count > 0 && myDS.Tables[0].Rows != null && myDS.Tables[0].Rows.Count > 0)
                {
                    long idArt = 0;
                    if (myDS.Tables[0].Rows[0]["IdItem"] != null)
                        long.TryParse(myDS.Tables[0].Rows[0]["IdItem"].ToString(), out idArt);

                    art = new Articulo();
                    art.IdItem = idArt;
                }
            }
            catch (Exception ex)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (myConn != null)
                    myConn.Close();
            }

            return art;
        }

        /// <summary>
        /// Returns one page of type-1, non-deleted articles stocked in a warehouse of
        /// EmpresaSingleton.SucursalActiva. Each article has only IdItem, Nombre, Descripcion,
        /// Codigo and PrecioUnitario set. parameters[0] is the 1-based first row and parameters[1]
        /// the page size, and both must be boxed long values, since `as long?` yields null for any
        /// other type, int included. With fewer than two parameters, IndexOutOfRangeException is
        /// thrown before the try block and reaches the caller.
        /// </summary>
        public List<Articulo> ToSelectAllArticulosDesconectadoArtefact(string connectionString, params object[] parameters)
        {
            // MySql.Data treats @name tokens as command parameters unless Allow User Variables is
            // on. The @i counter in the query below needs this setting.
            connectionString += ";Allow User Variables=True;";
            long? startRowIndex = parameters[0] as long?;
            long? pageSize = parameters[1] as long?;
            List<Articulo> articulos = new List<Articulo>();
            Articulo articulo = new Articulo();
            MySqlCommand cmd = null;
            MySqlConnection myConn = null;
            try
            {
                myConn = new MySqlConnection(connectionString);
                // The cross-joined (SELECT @i:=0) resets the counter inside the same statement, so
                // numbering starts at 1 on every call. The upper bound is startRowIndex + pageSize - 1:
                // (1, 20) returns rows 1 to 20, and (21, 20) returns rows 21 to 40. Rows are
                // numbered in join order, and ORDER BY Nombre only sorts the
                // page that was cut.
                cmd = new MySqlCommand("SELECT * FROM (SELECT @i:=@i+1 AS RowNumber, i.IdItem, i.Nombre, i.Descripcion, i.Codigo, i.PrecioUnitario FROM articulo a INNER JOIN item i ON a.Item = i.IdItem AND i.IsEliminado = FALSE AND i.TipoItem = 1 " +
                                        " INNER JOIN almacen al ON i.IdItem = al.Producto INNER JOIN sucursaltienealmacenes sa ON al.IdAlmacen = sa.Almacen AND sa.Sucursal = " + EmpresaSingleton.SucursalActiva.IdSucursal + ", (SELECT @i:=0) iterador) AS resumen WHERE RowNumber BETWEEN " + startRowIndex + " AND " + (startRowIndex + pageSize - 1) +
                                        " ORDER BY Nombre", myConn);
                myConn.Open();
                MySqlDataAdapter myAda = new MySqlDataAdapter(cmd);
                DataSet myDS = new DataSet();
                myAda.Fill(myDS);

                if (myDS.Tables != null && myDS.Tables.Count > 0 && myDS.Tables[0].Rows != null && myDS.Tables[0].Rows.Count > 0)
                {
                    // Each row becomes a new Articulo. UnidadMedida and Foto stay unset, and
                    // RowNumber is not read. A failed query leaves the list empty rather than
                    // null, because the list was created before the try block.
                    for (int i = 0; i < myDS.Tables[0].Rows.Count; i++)
                    {
                        long idArt = 0;
                        if (myDS.Tables[0].Rows[i]["IdItem"] != null)
                            long.TryParse(myDS.Tables[0].Rows[i]["IdItem"].ToString(), out idArt);

                        string nombre = "";
                        if (myDS.Tables[0].Rows[i]["Nombre"] != null)
                            nombre = myDS.Tables[0].Rows[i]["Nombre"].ToString();

                        string descripcion = "";
                        if (myDS.Tables[0].Rows[i]["Descripcion"] != null)
                            descripcion = myDS.Tables[0].Rows[i]["Descripcion"].ToString();

                        string codigo = "";
                        if (myDS.Tables[0].Rows[i]["Codigo"] != null)
                            codigo = myDS.Tables[0].Rows[i]["Codigo"].ToString();

                        decimal precioUnitario = 0;
                        if (myDS.Tables[0].Rows[i]["PrecioUnitario"] != null)
                            decimal.TryParse(myDS.Tables[0].Rows[i]["PrecioUnitario"].ToString(), out precioUnitario);

                        articulo = new Articulo();
                        articulo.IdItem = idArt;
                        articulo.Nombre = nombre;
                        articulo.Descripcion = descripcion;
                        articulo.Codigo = codigo;
                        articulo.PrecioUnitario = precioUnitario;

                        articulos.Add(articulo);
                    }
                }
            }
            catch (Exception ex)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (myConn != null)
                    myConn.Close();
            }

            return articulos;
        }

        /// <summary>
        /// Obtiene un articulo segun su unidad d emedida
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="unidadMedia"></param>
        /// <returns></returns>
        public Articulo ToSelectByUnidadMedida(string connectionString, long unidadMedia)
        {
            // Returns an Articulo carrying only the IdItem of the first non-deleted article that
            // uses the given unit, or null when none does. A non-null result therefore shows that
            // the unit is still referenced by at least one live article.
            Articulo art = null;
            MySqlCommand cmd = null;
            MySqlConnection myConn = null;

            try
            {
                myConn = new MySqlConnection(connectionString);
                cmd = new MySqlCommand("SELECT Item FROM articulo INNER JOIN item ON articulo.Item = item.IdItem WHERE UnidadMedida = '" + unidadMedia + "' AND IsEliminado = FALSE", myConn);
                myConn.Open();
                MySqlDataAdapter myAda = new MySqlDataAdapter(cmd);
                DataSet myDS = new DataSet();
                myAda.Fill(myDS);

                // Any single matching row is enough, so only Rows[0] is read.
                if (myDS.Tables != null && myDS.Tables.Count > 0 && myDS.Tables[0].Rows != null && myDS.Tables[0].Rows.Count > 0)
                {
                    long idArt = 0;
                    if (myDS.Tables[0].Rows[0]["Item"] != null)
                        long.TryParse(myDS.Tables[0].Rows[0]["Item"].ToString(), out idArt);

                    art = new Articulo();
                    art.IdItem = idArt;
                }
            }
            catch (Exception ex)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (myConn != null)
                    myConn.Close();
            }

            return art;
        }

        /// <summary>
        /// Actualizar los datos del item y del articulo
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="articulo"></param>
        /// <returns></returns>
        public Boolean ToUpdateDesconectado(string connectionString, Articulo articulo)
        {
            // Updates the item row and its articulo row with one command inside a transaction, and
            // returns true only after the commit. Nombre, Descripcion and Codigo are bound as
            // parameters, and the other values are written into the SQL text. VenderSinExistencia
            // is not part of either statement, so it keeps its stored value. articulo and
            // articulo.UnidadMedida must not be null: both are dereferenced before the try block,
            // so a NullReferenceException there reaches the caller.
            Boolean result = false;
            // Holds the SQL keyword null, so an article without a Foto clears the column.
            // Otherwise the stream's IdStream is written.
            string foto = "null";
            if (articulo.Foto != null)
                foto = articulo.Foto.IdStream.ToString();
            MySqlCommand cmd = null;
            MySqlConnection myConn = null;
            StringBuilder sb = new StringBuilder();
            // Invariant culture keeps '.' as the decimal separator whatever the thread culture, so
            // 12,5 in a comma culture is written as 12.5. Boolean.ToString() gives True or False,
            // which MySQL reads as its TRUE and FALSE literals.
            string insert = "Update item set Nombre=@nombre, Descripcion=@descripcion, Codigo =@codigo, PrecioUnitario = " + articulo.PrecioUnitario.ToString(CultureInfo.InvariantCulture) +
                            ", IsEliminado =" + articulo.IsEliminado.ToString() + ", TipoItem =" + articulo.TipoItem + ", Foto =" + foto +
                            " where IdItem=" + articulo.IdItem + "; Update articulo set UnidadMedida=" + articulo.UnidadMedida.IdUnidadDeMedida + ", PorcentajeUtilidad =" + articulo.PorcentajeUtilidad.ToString(CultureInfo.InvariantCulture) + " where Item = " + articulo.IdItem + ";";
            sb.Append(insert);

            MySqlTransaction myTrans = null;
            try
            {
                myConn = new MySqlConnection(connectionString);
                cmd = new MySqlCommand(sb.ToString(), myConn);
                cmd.Parameters.AddWithValue("@nombre", articulo.Nombre);
                cmd.Parameters.AddWithValue("@descripcion", articulo.Descripcion);
                cmd.Parameters.AddWithValue("@codigo", articulo.Codigo);
                myConn.Open();
                // Both statements run in the single ExecuteNonQuery between BeginTransaction and
                // Commit, so they commit together. On an exception, the catch rolls back if the
                // transaction was begun.
                myTrans = myConn.BeginTransaction();
                cmd.ExecuteNonQuery();
                myTrans.Commit();
                result = true;
            }
            catch (Exception ex)
            {
                // myTrans is still null when opening the connection failed, and in that case there
                // is nothing to roll back.
                if (myTrans != null)
                    myTrans.Rollback();
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (myConn != null)
                    myConn.Close();
            }
            return result;
        }

        public long toSaveItemDesconectado(string connectionString, Articulo articulo)
        {
            // Inserts the item row, after storing the photo if there is one, and returns the new
            // IdItem. Returns 0 when the insert fails or the id cannot be parsed. It is the first
            // step of toSaveDesconectado but can also be called on its own.
            long result = 0;
            string foto = "null";
            if (articulo.Foto != null)
            {
                // The photo is stored first, through its own StreamManagement call, so that the id
                // it returns can be written into the item's Foto column. A null Foto writes SQL
                // NULL instead.
                foto = new StreamManagement().ToSaveSQL(connectionString, articulo.Foto, null, null).ToString();
            }
            MySqlCommand cmd = null;
            MySqlConnection myConn = null;
            StringBuilder sb = new StringBuilder();
            // The INSERT and SELECT LAST_INSERT_ID() run as one command on one connection. MySQL
            // keeps LAST_INSERT_ID per connection, so it returns the id generated by this insert.
            string insert = "INSERT INTO item(Nombre, Descripcion, Codigo, PrecioUnitario, IsEliminado, TipoItem, Foto) VALUES(@nombre, @descripcion, @codigo, " + articulo.PrecioUnitario.ToString(CultureInfo.InvariantCulture) +
                            ", " + articulo.IsEliminado.ToString() + ", " + articulo.TipoItem + ", " + foto + "); select LAST_INSERT_ID();";
            sb.Append(insert);

            MySqlTransaction myTrans = null;
            try
            {
                myConn = new MySqlConnection(connectionString);
                cmd = new MySqlCommand(sb.ToString(), myConn);
                cmd.Parameters.AddWithValue("@nombre", articulo.Nombre);
                cmd.Parameters.AddWithValue("@descripcion", articulo.Descripcion);
                cmd.Parameters.AddWithValue("@codigo", articulo.Codigo);
                myConn.Open();
                myTrans = myConn.BeginTransaction();
                // ExecuteScalar returns the first column of the first row of the first result set.
                // The INSERT produces no rows, so that value is the id from the SELECT.
                object InsertRealizado = cmd.ExecuteScalar();
                long.TryParse(InsertRealizado.ToString(), out result);
                myTrans.Commit();
            }
            catch (Exception ex)
            {
                // No rollback is issued here. The uncommitted transaction ends when the connection
                // closes in finally, and result stays 0 unless the failure came after the parse.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (myConn != null)
                    myConn.Close();
            }
            return result;
        }

        public long toSaveDesconectado(string connectionString, Articulo articulo)
        {
            // Creates a complete article in two steps and returns the new item id, or 0 on
            // failure. First, toSaveItemDesconectado writes the photo and the item under its own
            // connection and transaction. Only when that id is positive is the articulo row
            // inserted here, on a second connection. The item was already committed, so a failure
            // in the second step rolls back only the articulo insert and leaves the item row in
            // place.
            long result = 0;
            MySqlCommand cmd = null;
            MySqlConnection myConn = null;
            long idUltimoRegistro = 0;
            StringBuilder sb = new StringBuilder();

            MySqlTransaction myTrans = null;
            try
            {
                idUltimoRegistro = toSaveItemDesconectado(connectionString, articulo);

                if (idUltimoRegistro > 0)
                {
                    string unidadMedida = "null";
                    // A missing unit, or one with a non-positive id, writes SQL NULL into
                    // UnidadMedida instead of a number.
                    if (articulo.UnidadMedida != null && articulo.UnidadMedida.IdUnidadDeMedida > 0)
                    {
                        unidadMedida = articulo.UnidadMedida.IdUnidadDeMedida.ToString();
                    }

                    // VenderSinExistencia is inserted as false whatever the article holds.
                    // PorcentajeUtilidad uses invariant culture, so its decimal point is '.'.
                    string insert = "INSERT INTO articulo(Item, UnidadMedida, VenderSinExistencia, PorcentajeUtilidad) VALUES(" + idUltimoRegistro + ", " + unidadMedida + ", false, " + articulo.PorcentajeUtilidad.ToString(CultureInfo.InvariantCulture) + ");select LAST_INSERT_ID();";
                    sb.Append(insert);
                    myConn = new MySqlConnection(connectionString);
                    cmd = new MySqlCommand(sb.ToString(), myConn);
                    myConn.Open();
                    myTrans = myConn.BeginTransaction();
                    object InsertRealizado = cmd.ExecuteScalar();
                    long.TryParse(InsertRealizado.ToString(), out result);
                    myTrans.Commit();

                    // The articulo row's own LAST_INSERT_ID, parsed just above, is overwritten
                    // here. The caller therefore gets the item id: 57 when the item insert
                    // produced 57.
                    result = idUltimoRegistro;
                }
            }
            catch (Exception ex)
            {
                if (myTrans != null)
                    myTrans.Rollback();
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (myConn != null)
                    myConn.Close();
            }
            return result;
        }

        /// <summary>
        /// Selecciona un articulo por Id unicamente de sus tablas articulo e Item
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public Articulo ToSelectAllDesconectadoOnlyAlmacenByIdItem(string connectionString, long id)
        {
            // Returns the first row of the article with the given item id, joined to its item and
            // to a warehouse row, with the unit loaded by a second query. Unlike the other single
            // lookups, it returns a new empty Articulo, not null, when nothing matches or the
            // query fails. Deleted items are not filtered out. An article with no warehouse row is
            // not found, because of the inner join to Almacen.
            Articulo articulo = new Articulo();
            UnidadDeMedida um = new UnidadDeMedida();
            UnidadDeMedidaManagement umMana = new UnidadDeMedidaManagement();
            MySqlCommand cmd = null;
            MySqlConnection myConn = null;
            try
            {
                myConn = new MySqlConnection(connectionString);
                // Columns are read below by position, so this SELECT order must be kept: 0 Item, 1
                // UnidadMedida, 2 VenderSinExistencia (taken from the warehouse row, not
                // articulo), 3 PorcentajeUtilidad, 4 Nombre, 5 Descripcion, 6 Codigo, 7
                // PrecioUnitario, 8 TipoItem, 9 IsEliminado. Inserting a column shifts every later
                // index.
                cmd = new MySqlCommand("Select Item, UnidadMedida, al.VenderSinExistencia, PorcentajeUtilidad, Nombre, Descripcion, Codigo, PrecioUnitario, TipoItem, it.IsEliminado From articulo ar" +
                                    " INNER JOIN item it ON it.IdItem = ar.Item " +
                                    " INNER JOIN Almacen al ON ar.Item = al.Producto" +
                                    " WHERE Item = " + id, myConn);
                myConn.Open();
                MySqlDataAdapter myAda = new MySqlDataAdapter(cmd);
                DataSet myDS = new DataSet();
                myAda.Fill(myDS);

                if (myDS.Tables != null && myDS.Tables.Count > 0 && myDS.Tables[0].Rows != null && myDS.Tables[0].Rows.Count > 0)
                {
                    long idItem = 0;
                    long idUnidadMedida = 0;
                    Boolean venderSinExistencia = false;
                    decimal porcentajeUtilidad = 0;
                    string nombre = "";
                    string descripcion = "";
                    string codigo = "";
                    decimal precioUnitario = 0;
                    int tipoItem = 0;
                    Boolean isEliminado = false;


                    idItem = 0;
                    idUnidadMedida = 0;
                    venderSinExistencia = false;
                    porcentajeUtilidad = 0;
                    nombre = "";
                    descripcion = "";
                    codigo = "";
                    precioUnitario = 0;
                    tipoItem = 0;
                    isEliminado = false;
                    long.TryParse(myDS.Tables[0].Rows[0][0].ToString(), out idItem);
                    long.TryParse(myDS.Tables[0].Rows[0][1].ToString(), out idUnidadMedida);

                    // The empty-text test also covers DBNull, which leaves false. Only "1" sets
                    // true.
                    if (myDS.Tables[0].Rows[0][2] != null && !myDS.Tables[0].Rows[0][2].ToString().Equals(String.Empty))
                    {
                        if (myDS.Tables[0].Rows[0][2].ToString().Equals("1"))
                            venderSinExistencia = true;
                        else
                            venderSinExistencia = false;
                    }

                    // PorcentajeUtilidad, PrecioUnitario and TipoItem have no empty check. A
                    // DBNull gives empty text, TryParse fails, and the 0 default stays.
                    decimal.TryParse(myDS.Tables[0].Rows[0][3].ToString(), out porcentajeUtilidad);
                    if (myDS.Tables[0].Rows[0][4] != null && !myDS.Tables[0].Rows[0][4].ToString().Equals(String.Empty))
                    {
                        nombre = myDS.Tables[0].Rows[0][4].ToString();
                    }
                    if (myDS.Tables[0].Rows[0][5] != null && !myDS.Tables[0].Rows[0][5].ToString().Equals(String.Empty))
                    {
                        descripcion = myDS.Tables[0].Rows[0][5].ToString();
                    }
                    if (myDS.Tables[0].Rows[0][6] != null && !myDS.Tables[0].Rows[0][6].ToString().Equals(String.Empty))
                    {
                        codigo = myDS.Tables[0].Rows[0][6].ToString();
                    }
                    decimal.TryParse(myDS.Tables[0].Rows[0][7].ToString(), out precioUnitario);
                    int.TryParse(myDS.Tables[0].Rows[0][8].ToString(), out tipoItem);

                    if (myDS.Tables[0].Rows[0][9] != null && !myDS.Tables[0].Rows[0][9].ToString().Equals(String.Empty))
                    {
                        if (myDS.Tables[0].Rows[0][9].ToString().Equals("1"))
                            isEliminado = true;
                        else
                            isEliminado = false;
                    }

                    articulo = new Articulo();
                    articulo.Codigo = codigo;
                    articulo.Descripcion = descripcion;
                    articulo.IdItem = idItem;
                    articulo.IsEliminado = isEliminado;
                    articulo.Nombre = nombre;
                    articulo.PorcentajeUtilidad = porcentajeUtilidad;
                    articulo.PrecioUnitario = precioUnitario;
                    articulo.TipoItem = tipoItem;
                    um = new UnidadDeMedida();
                    // The unit comes from UnidadDeMedidaManagement.ToSelectDesconectado with the
                    // EmpresaSingleton connection string, not the connectionString argument. Its
                    // result replaces the UnidadDeMedida created just above.
                    um = umMana.ToSelectDesconectado(EmpresaSingleton.GetConnectionStringMYSQL(), idUnidadMedida);
                    articulo.UnidadMedida = um;
                    articulo.VenderSinExistencia = venderSinExistencia;
                }
            }
            catch (Exception ex)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (myConn != null)
                    myConn.Close();
            }
            return articulo;
        }

        public long MaxIdDesconectadoOnlyAlmacen(string connectionString)
        {
            // Returns the highest item id among articles that have an item row and at least one
            // warehouse row, or 0 when there are none. MAX over no rows gives NULL, which reads
            // back as DBNull with empty text, so TryParse leaves 0.
            long invoiceType = 0;
            MySqlCommand cmd = null;
            MySqlConnection myConn = null;
            try
            {
                myConn = new MySqlConnection(connectionString);
                cmd = new MySqlCommand("SELECT max(ar.Item) from articulo ar" +
                                        " INNER JOIN item it ON it.IdItem = ar.Item " +
                                        " INNER JOIN Almacen al ON ar.Item = al.Producto", myConn);
                myConn.Open();
                object value = cmd.ExecuteScalar();
                long.TryParse(value.ToString(), out invoiceType);
            }
            catch (Exception ex)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }

            finally
            {
                if (myConn != null)
                    myConn.Close();
            }
            return invoiceType;
        }

        /// <summary>
        /// Select todos los articulos unicamente en sus campos de Almacen
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public List<Articulo> ToSelectAllArticulosDesconectadoOnlyAlmacenes(string connectionString, long idMenor, long idMayor)
        {
            // Returns the non-deleted, type-1 articles stocked in any warehouse whose item id is
            // above idMenor and at most idMayor, sorted by Nombre: 0 and 100 return ids 1 to 100.
            // DISTINCT folds the repeated rows that appear when one article sits in several
            // warehouses with identical selected values. The unit is filled from the joined
            // columns, so no extra query runs per article.
            List<Articulo> articulos = new List<Articulo>();
            Articulo articulo = new Articulo();
            MySqlCommand cmd = null;
            MySqlConnection myConn = null;
            try
            {
                myConn = new MySqlConnection(connectionString);
                cmd = new MySqlCommand("Select DISTINCT IdItem, UnidadMedida, Nombre, it.Descripcion, Codigo, PrecioUnitario, it.IsEliminado, PorcentajeUtilidad, Signo, udm.Descripcion as DescripcionUnidad, udm.IsEliminado as IsEliminadoUnidad, udm.IsVendidoFraccion as IsVendidoFraccionUnidad From articulo ar" +
                                    " INNER JOIN item it ON it.IdItem = ar.Item " +
                                    " INNER JOIN Almacen al ON ar.Item = al.Producto" +
                                    " INNER JOIN unidaddemedida udm ON UnidadMedida = udm.IdUnidadDeMedida Where it.IsEliminado = false AND TipoItem = 1 AND IdItem > " + idMenor + " AND IdItem <= " + idMayor + " ORDER BY Nombre", myConn);
                myConn.Open();
                MySqlDataAdapter myAda = new MySqlDataAdapter(cmd);
                DataSet myDS = new DataSet();
                myAda.Fill(myDS);
                if (myDS.Tables != null && myDS.Tables.Count > 0 && myDS.Tables[0].Rows != null && myDS.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < myDS.Tables[0].Rows.Count; i++)
                    {
                        long idArt = 0;
                        // Columns are read by name here, so the aliases in the SELECT must stay in
                        // step with these lookups. "Descripcion" resolves to it.Descripcion
                        // because the unit's description is aliased as DescripcionUnidad.
                        if (myDS.Tables[0].Rows[i]["IdItem"] != null)
                            long.TryParse(myDS.Tables[0].Rows[i]["IdItem"].ToString(), out idArt);

                        long unidadMedida = 0;
                        if (myDS.Tables[0].Rows[i]["UnidadMedida"] != null)
                            long.TryParse(myDS.Tables[0].Rows[i]["UnidadMedida"].ToString(), out unidadMedida);

                        string nombre = "";
                        if (myDS.Tables[0].Rows[i]["Nombre"] != null)
                            nombre = myDS.Tables[0].Rows[i]["Nombre"].ToString();

                        string descripcion = "";
                        if (myDS.Tables[0].Rows[i]["Descripcion"] != null)
                            descripcion = myDS.Tables[0].Rows[i]["Descripcion"].ToString();

                        string codigo = "";
                        if (myDS.Tables[0].Rows[i]["Codigo"] != null)
                            codigo = myDS.Tables[0].Rows[i]["Codigo"].ToString();

                        decimal precioUnitario = 0;
                        if (myDS.Tables[0].Rows[i]["PrecioUnitario"] != null)
                            decimal.TryParse(myDS.Tables[0].Rows[i]["PrecioUnitario"].ToString(), out precioUnitario);

                        Boolean isEliminado = false;
                        if (myDS.Tables[0].Rows[i]["IsEliminado"] != null && myDS.Tables[0].Rows[i]["IsEliminado"].ToString().Equals("1"))
                            isEliminado = true;

                        decimal porcentajeUtilidad = 0;
                        if (myDS.Tables[0].Rows[i]["PorcentajeUtilidad"] != null)
                            decimal.TryParse(myDS.Tables[0].Rows[i]["PorcentajeUtilidad"].ToString(), out porcentajeUtilidad);

                        string signo = "";
                        if (myDS.Tables[0].Rows[i]["Signo"] != null)
                            signo = myDS.Tables[0].Rows[i]["Signo"].ToString();

                        string descripcionU = "";
                        if (myDS.Tables[0].Rows[i]["DescripcionUnidad"] != null)
                            descripcionU = myDS.Tables[0].Rows[i]["DescripcionUnidad"].ToString();

                        Boolean isEliminadoU = false;
                        if (myDS.Tables[0].Rows[i]["IsEliminadoUnidad"] != null && myDS.Tables[0].Rows[i]["IsEliminadoUnidad"].ToString().Equals("1"))
                            isEliminadoU = true;

                        Boolean isVendidoFraccionU = false;
                        if (myDS.Tables[0].Rows[i]["IsVendidoFraccionUnidad"] != null && myDS.Tables[0].Rows[i]["IsVendidoFraccionUnidad"].ToString().Equals("1"))
                            isVendidoFraccionU = true;

                        articulo = new Articulo();
                        articulo.IdItem = idArt;
                        articulo.Nombre = nombre;
                        articulo.Descripcion = descripcion;
                        articulo.Codigo = codigo;
                        articulo.PrecioUnitario = precioUnitario;
                        articulo.IsEliminado = isEliminado;

                        // The inner join drops articles without a matching unit row, so the else
                        // branch runs only when UnidadMedida does not parse to a positive number.
                        // Even then, UnidadMedida is left non-null.
                        if (unidadMedida > 0)
                        {
                            articulo.UnidadMedida = new UnidadDeMedida();
                            articulo.UnidadMedida.Descripcion = descripcionU;
                            articulo.UnidadMedida.IdUnidadDeMedida = unidadMedida;
                            articulo.UnidadMedida.IsEliminado = isEliminadoU;
                            articulo.UnidadMedida.IsVendidoFraccion = isVendidoFraccionU;
                            articulo.UnidadMedida.Signo = signo;
                        }
                        else
                        {
                            articulo.UnidadMedida = new UnidadDeMedida();
                        }

                        articulo.PorcentajeUtilidad = porcentajeUtilidad;

                        articulos.Add(articulo);
                    }
                }
            }
            catch (Exception ex)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (myConn != null)
                    myConn.Close();
            }
            return articulos;
        }

        public long ToSelectMaxRow(string connectionString)
        {
            // Counts item-warehouse pairs for non-deleted, type-1 items whose warehouse row is not
            // deleted, so an item stocked in two warehouses counts twice. It does not join
            // articulo and does not filter by branch.
            long result = 0;
            MySqlCommand cmd = null;
            MySqlConnection myConn = null;
            try
            {
                myConn = new MySqlConnection(connectionString);
                cmd = new MySqlCommand("SELECT  COUNT(*) AS MaxRow_Number " +
                                        " FROM item it INNER JOIN almacen al ON it.IdItem = al.Producto " +
                                        "AND it.TipoItem = 1 AND al.IsEliminado = FALSE AND it.IsEliminado = FALSE", myConn);
                myConn.Open();
                MySqlDataAdapter myAda = new MySqlDataAdapter(cmd);
                object correlativo = cmd.ExecuteScalar();
                // COUNT(*) never returns NULL, so on success the parse gets a number, which is 0
                // when nothing matches.
                long.TryParse(correlativo.ToString(), out result);
            }
            catch (Exception ex)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (myConn != null)
                    myConn.Close();
            }
            return result;

        }

        /// <summary>
        /// Selecciona los articulos unicamente de su tabla de almacen
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public List<Articulo> ToSelectAllDesconectadoOnlyAlmacen(string connectionString, long startRowIndex, long maximunRows)
        {
            // Returns one page of articles that have a non-deleted item and a non-deleted
            // warehouse row, sorted by Nombre then Codigo within the page. startRowIndex is
            // zero-based: (0, 20) selects row numbers 1 to 20, and (20, 20) selects 21 to 40.
            // VenderSinExistencia comes from the warehouse row. Every article in the list
            // references the one UnidadDeMedida created at the start of the method.
            List<Articulo> articulos = new List<Articulo>();
            Articulo articulo = new Articulo();
            UnidadDeMedida um = new UnidadDeMedida();
            UnidadDeMedidaManagement umMana = new UnidadDeMedidaManagement();
            MySqlCommand cmd = null;
            MySqlConnection myConn = null;
            try
            {
                // Allow User Variables lets the connector pass @rownum to MySQL as a user variable
                // instead of treating it as a missing parameter.
                myConn = new MySqlConnection(connectionString+ "; Allow User Variables=True;");
                // SET @rownum=0 runs first in the same command, so numbering restarts at 1 on each
                // call. Numbers are assigned as the inner query produces rows, before the outer
                // ORDER BY, so page boundaries follow that production order and ORDER BY only
                // sorts the rows already cut. The SET returns no result set, so the SELECT's rows
                // land in Tables[0].
                cmd = new MySqlCommand("SET @rownum=0; SELECT * FROM (SELECT DISTINCT Item, UnidadMedida, al.VenderSinExistencia, PorcentajeUtilidad, Nombre, Descripcion, Codigo, PrecioUnitario, TipoItem, it.IsEliminado, Foto, @rownum:=@rownum + 1 AS row_Number FROM articulo ar" +
                                    " INNER JOIN item it ON it.IdItem = ar.Item " +
                                    " INNER JOIN Almacen al ON ar.Item = al.Producto" +
                                    " AND al.IsEliminado = FALSE AND it.IsEliminado = FALSE) AS resumen WHERE resumen.row_Number BETWEEN "+(startRowIndex+1)+" AND "+(startRowIndex+maximunRows)+" ORDER BY Nombre, Codigo", myConn);
                myConn.Open();
                MySqlDataAdapter myAda = new MySqlDataAdapter(cmd);
                DataSet myDS = new DataSet();
                myAda.Fill(myDS);
                if (myDS.Tables != null && myDS.Tables.Count > 0 && myDS.Tables[0].Rows != null && myDS.Tables[0].Rows.Count > 0)
                {
                    long idItem = 0;
                    long idUnidadMedida = 0;
                    Boolean venderSinExistencia = false;
                    decimal porcentajeUtilidad = 0;
                    string nombre = "";
                    string descripcion = "";
                    string codigo = "";
                    decimal precioUnitario = 0;
                    int tipoItem = 0;
                    Boolean isEliminado = false;

                    for (int i = 0; i < myDS.Tables[0].Rows.Count; i++)
                    {
                        // The working values are reset at the top of each pass, so a field that
                        // fails to parse gets its default instead of the previous row's value.
                        idItem = 0;
                        idUnidadMedida = 0;
                        venderSinExistencia = false;
                        porcentajeUtilidad = 0;
                        nombre = "";
                        descripcion = "";
                        codigo = "";
                        precioUnitario = 0;
                        tipoItem = 0;
                        isEliminado = false;
                        // Positions 0 to 9 follow the inner SELECT order: Item, UnidadMedida,
                        // VenderSinExistencia, PorcentajeUtilidad, Nombre, Descripcion, Codigo,
                        // PrecioUnitario, TipoItem, IsEliminado. Foto is read by name, and
                        // row_Number is not read.
                        long.TryParse(myDS.Tables[0].Rows[i][0].ToString(), out idItem);
                        long.TryParse(myDS.Tables[0].Rows[i][1].ToString(), out idUnidadMedida);

                        if (myDS.Tables[0].Rows[i][2] != null && !myDS.Tables[0].Rows[i][2].ToString().Equals(String.Empty))
                        {
                            if (myDS.Tables[0].Rows[i][2].ToString().Equals("1"))
                                venderSinExistencia = true;
                            else
                                venderSinExistencia = false;
                        }

                        decimal.TryParse(myDS.Tables[0].Rows[i][3].ToString(), out porcentajeUtilidad);
                        if (myDS.Tables[0].Rows[i][4] != null && !myDS.Tables[0].Rows[i][4].ToString().Equals(String.Empty))
                        {
                            nombre = myDS.Tables[0].Rows[i][4].ToString();
                        }
                        if (myDS.Tables[0].Rows[i][5] != null && !myDS.Tables[0].Rows[i][5].ToString().Equals(String.Empty))
                        {
                            descripcion = myDS.Tables[0].Rows[i][5].ToString();
                        }
                        if (myDS.Tables[0].Rows[i][6] != null && !myDS.Tables[0].Rows[i][6].ToString().Equals(String.Empty))
                        {
                            codigo = myDS.Tables[0].Rows[i][6].ToString();
                        }
                        decimal.TryParse(myDS.Tables[0].Rows[i][7].ToString(), out precioUnitario);
                        int.TryParse(myDS.Tables[0].Rows[i][8].ToString(), out tipoItem);

                        if (myDS.Tables[0].Rows[i][9] != null && !myDS.Tables[0].Rows[i][9].ToString().Equals(String.Empty))
                        {
                            if (myDS.Tables[0].Rows[i][9].ToString().Equals("1"))
                                isEliminado = true;
                            else
                                isEliminado = false;
                        }

                        long stream = 0;
                        if (myDS.Tables[0].Rows[i]["Foto"] != null)
                            long.TryParse(myDS.Tables[0].Rows[i]["Foto"].ToString(), out stream);

                        articulo = new Articulo();
                        articulo.Codigo = codigo;
                        articulo.Descripcion = descripcion;
                        articulo.IdItem = idItem;
                        articulo.IsEliminado = isEliminado;
                        articulo.Nombre = nombre;
                        articulo.PorcentajeUtilidad = porcentajeUtilidad;
                        articulo.PrecioUnitario = precioUnitario;
                        articulo.TipoItem = tipoItem;
                        articulo.UnidadMedida = um;
                        articulo.VenderSinExistencia = venderSinExistencia;

                        articulos.Add(articulo);

                    }
                }
            }
            catch (Exception ex)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (myConn != null)
                    myConn.Close();
            }
            return articulos;
        }

        public long CountDesconectado(string connectionString, params object[] parameters)
        {
            // Counts articulo rows whose item is not deleted, across all item types, warehouses
            // and branches. It uses a single ExecuteScalar and returns 0 when the query fails.
            long result = 0;
            MySqlCommand cmd = null;
            MySqlConnection myConn = null;
            try
            {
                myConn = new MySqlConnection(connectionString);
                cmd = new MySqlCommand("SELECT COUNT(Item) FROM articulo a INNER JOIN Item i ON a.Item = i.IdItem AND i.IsEliminado = FALSE", myConn);
                myConn.Open();
                object value = cmd.ExecuteScalar();
                long.TryParse(value.ToString(), out result);

            }
            catch (Exception ex)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (myConn != null)
                    myConn.Close();
            }
            return result;
        }



    }
}
