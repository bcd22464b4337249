/*
 * Reads and writes CFD records in the MySQL `cfds` table. It covers paged list queries that bind
 * each row through BindEntityClass and hand batches to a caller's callback, single lookups by UUID
 * or id, full and partial updates, soft deletion, inserts with their XML stream, counting checks,
 * and building Cliente records from a parsed comprobante. Most list methods build a MySqlParameter
 * list, trim optional predicates out of a resource SQL script with string.Replace, and call the
 * inherited ToSelectAll over cfds and, depending on EmpresaSingleton.CurrentDistribucion, over an
 * electronic-invoice script too. Methods that use ADO.NET directly open their own connection and
 * close it in finally. When such a method catches an exception, it passes it to
 * HandleKernelException and then returns a default value such as null, 0, -1 or false.
 */
namespace pymeClient.entities.dao.empresarial.facturacion { using System; using System.Collections.Generic; using System.Data; using System.Linq; using System.Text; using System.Threading.Tasks; using MySql.Data.MySqlClient; using entities.orm; using entities.dao; using global::entities.orm.empresarial; using static brateVex.utils.CustomizeTool; using brateVex.utils;
///<summary>
/// Objeto de acceso para la entidad CFD. 
///</summary> 
public class CfdManagment : brateVex.utils .Behaviour <pymeClient.entities.orm.empresarial.facturacion.CFD >{ 
#region Miembros para acceso a datos 
/// <summary>
/// Set to true by the constructor. When true, BindEntityClass gives each row that has a numeric XML
/// id a fully loaded stream. When false, the row only gets a placeholder Stream holding that id.
/// </summary>
public bool LoadStream { get; set; }

 /// <summary>
 /// Reads the unfiltered script_selectAll_Cfd script page by page with no parameters, binding each
 /// row through BindEntityClass and reporting progress through the callback.
 /// </summary>
 private void ToSelectAll(string connectionString, BindEnumerable<pymeClient.entities.orm.empresarial.facturacion.CFD > bindDataSourceProgress, long pageSize = 200 ) {
 ToSelectAll (connectionString, bindDataSourceProgress, Recursos.script_selectAll_Cfd, BindEntityClass, pageSize);
 }


 /// <summary>
 /// Lists issued documents by issue-date period, optionally limited to one branch. The
 /// electronic-invoice query runs first, and only when the distribution is not EEmpresaPyme. The
 /// cfds query always runs second. Both queries report into the same callback.
 /// </summary>
 public void ToSelectAllEmitidosBySucursalFromFechaExpedicion(string connectionString, BindEnumerableBreak<pymeClient.entities.orm.empresarial.facturacion.CFD > bindDataSourceProgress, long idSucursal, string rfcEmisor, DateTime periodoInicial, DateTime periodoFinal, long pageSize = 200, int rowIndexResume = 0 ) {
 var parameters = new List <MySqlParameter >();
 parameters.Add (new MySqlParameter("@PeriodoInicial", periodoInicial) );
 parameters.Add (new MySqlParameter("@PeriodoFinal", periodoFinal) );
 // @Sucursal is bound only for a positive id. For 0 or a negative id, the branch predicate is cut
 // out of each script text below, so each script must contain that exact substring or the unbound
 // @Sucursal reference stays in the SQL.
 if (idSucursal>0)
 parameters.Add(new MySqlParameter("@Sucursal", idSucursal) );
  // One counter is passed by ref to both ToSelectAll calls, so whatever value the first pass
  // leaves in it is what the second pass starts from.
  long records = 0;
 // The electronic-invoice pass is skipped for the EEmpresaPyme distribution, which then only reads
 // from cfds.
 if(EmpresaSingleton.CurrentDistribucion!= TypeDistribucion.EEmpresaPyme)
 ToSelectAll (ref records,connectionString, bindDataSourceProgress, idSucursal>0?Recursos.Script_SelectAll_EmitidosFromFacturaElectronica:Recursos.Script_SelectAll_EmitidosFromFacturaElectronica.Replace("and c.Sucursal=@Sucursal",""), BindEntityClass, pageSize, parameters.ToArray (),rowIndexResume);
 // Added only after the first call has already taken its ToArray snapshot, so the
 // electronic-invoice query gets the period and branch parameters only, while the cfds query also
 // gets @RfcEmisor.
 parameters.Add(new MySqlParameter("@RfcEmisor", rfcEmisor) );
 // The cfds script is trimmed of "c.Sucursal=@Sucursal" without a leading "and", unlike the
 // electronic-invoice script. string.Replace is exact and case-sensitive, so each literal must
 // match its own script.
 ToSelectAll (ref records, connectionString, bindDataSourceProgress, idSucursal>0?Recursos.Script_SelectAll_EmitidosFromCfd:Recursos.Script_SelectAll_EmitidosFromCfd.Replace("c.Sucursal=@Sucursal",""), BindEntityClass, pageSize, parameters.ToArray (),rowIndexResume);
 }
 public void ToSelectAllEmitidosFromFechaExpedicion(string connectionString, BindEnumerableBreak<pymeClient.entities.orm.empresarial.facturacion.CFD > bindDataSourceProgress,  string rfcEmisor, DateTime periodoInicial, DateTime periodoFinal, long pageSize = 200, int rowIndexResume = 0 ) {
 var parameters = new List <MySqlParameter >();
 parameters.Add (new MySqlParameter("@PeriodoInicial", periodoInicial) );
 parameters.Add (new MySqlParameter("@PeriodoFinal", periodoFinal) );
 long records = 0;
 if(EmpresaSingleton.CurrentDistribucion!= TypeDistribucion.EEmpresaPyme)
 ToSelectAll (ref records,connectionString, bindDataSourceProgress, Recursos.Script_SelectAll_EmitidosFromFacturaElectronica.Replace("and c.Sucursal=@Sucursal",""), BindEntityClass, pageSize, parameters.ToArray (),rowIndexResume);
 parameters.Add(new MySqlParameter("@RfcEmisor", rfcEmisor) );
 ToSelectAll (ref records, connectionString, bindDataSourceProgress, Recursos.Script_SelectAll_EmitidosFromCfd.Replace("c.Sucursal=@Sucursal",""), BindEntityClass, pageSize, parameters.ToArray (),rowIndexResume);
 }
 public void ToSelectAllEmitidosByUuids(string connectionString, BindEnumerableBreak<pymeClient.entities.orm.empresarial.facturacion.CFD > bindDataSourceProgress, string rfcEmisor, List<string> uuids, long pageSize = 200 , int rowIndexResume = 0) {
 var parameters = new List <MySqlParameter >();
 parameters.Add(new MySqlParameter("@RfcEmisor", rfcEmisor) );
 // Builds an IN-list of placeholders, one per UUID, each bound as its own parameter. For example,
 // ["A","B"] produces "@Uuid0,@Uuid1," with @Uuid0="A" and @Uuid1="B".
 var uuidsStrings = new System.Text.StringBuilder();
 if ( uuids != null )
 for ( var index = 0; index < uuids.Count; index++ ) {
        uuidsStrings.Append ( string.Format("@Uuid{0},", index ) );
        parameters.Add ( new MySqlParameter ( string.Format ( "@Uuid{0}", index ), uuids[index] ) );
 }
 long records = 0;
 // The trailing comma is dropped and the list is wrapped in parentheses and appended to the
 // script, so the script text must end where a parenthesised list is expected. For ["A","B"] the
 // suffix is "(@Uuid0,@Uuid1)". For a null or empty list it is "()".
 ToSelectAll (ref records, connectionString, bindDataSourceProgress, Recursos.Script_SelectAll_EmitidosFromCfdByUuids + string.Format ( "({0})", uuidsStrings.Length> 0?uuidsStrings.ToString().Substring ( 0, uuidsStrings.Length - 1 ):uuidsStrings.ToString () ), BindEntityClass, pageSize, parameters.ToArray (),rowIndexResume);
 if(EmpresaSingleton.CurrentDistribucion!= TypeDistribucion.EEmpresaPyme)
 ToSelectAll (ref records, connectionString, bindDataSourceProgress, Recursos.Script_SelectAll_EmitidosFromFacturaElectronicaByUidds + string.Format ( "({0})", uuidsStrings.Length> 0?uuidsStrings.ToString().Substring ( 0, uuidsStrings.Length - 1 ):uuidsStrings.ToString () ), BindEntityClass, pageSize, parameters.ToArray (),rowIndexResume);
 }

 /// <summary>
 /// Lists payroll receipts for one issuer and receiver by payment-date period. Setting
 /// todasSucursales forces idSucursal to 0, which drops the branch filter from the cfds script.
 /// </summary>
 public void ToSelectAllRecibosDeNominaEmitidosBySucursalFromFechaPago(string connectionString, BindEnumerableBreak<pymeClient.entities.orm.empresarial.facturacion.CFD > bindDataSourceProgress, long idSucursal, string rfcEmisor, DateTime periodoInicialPago, DateTime periodoFinalPago, long pageSize = 200, int rowIndexResume = 0, string rfcReceptor = "", bool todasSucursales = false ) {
  if ( todasSucursales )
  idSucursal = 0;
 var parameters = new List <MySqlParameter >();
 parameters.Add(new MySqlParameter("@RfcEmisor", rfcEmisor) );
 parameters.Add (new MySqlParameter("@PeriodoInicialPago", periodoInicialPago) );
 parameters.Add (new MySqlParameter("@PeriodoFinalPago", periodoFinalPago) );
 parameters.Add (new MySqlParameter("@RfcReceptor", rfcReceptor) );
 var scriptCfds = Recursos.Script_SelectAll_RecibosDeNominaEmitidosFromCfdBySucursal;
 // Inside this branch idSucursal is positive, so the value bound is idSucursal itself. When it is
 // 0 or less, no @Sucursal is bound and the predicate is replaced by a single space.
 if ( idSucursal>0)
 parameters.Add(new MySqlParameter("@Sucursal", ( idSucursal==0?(long?)0:idSucursal ) ) );
 else 
 scriptCfds = scriptCfds.Replace ( "and Sucursal=@Sucursal", " " );
 long records = 0;
 ToSelectAll (ref records, connectionString, bindDataSourceProgress, scriptCfds, BindEntityClass, pageSize, parameters.ToArray (),rowIndexResume);
 // The electronic-invoice script is used without any Replace and receives the same parameter array
 // as the cfds query.
 if(EmpresaSingleton.CurrentDistribucion!= TypeDistribucion.EEmpresaPyme)
 ToSelectAll (ref records, connectionString, bindDataSourceProgress, Recursos.Script_SelectAll_RecibosDeNominaEmitidosFromFacturaElectronica, BindEntityClass, pageSize, parameters.ToArray (),rowIndexResume);
 }
 /// <summary>
 /// Lists payroll receipts by issue-date period. Outside EEmpresaPyme it reads from cfds and then
 /// from the electronic-invoice script. Under EEmpresaPyme it reads from cfds and then runs two
 /// further PymeResources scripts. All passes share one counter and one parameter list.
 /// </summary>
 public void ToSelectAllRecibosDeNominaEmitidosBySucursalFromFechaExpedicion(string connectionString, BindEnumerableBreak<pymeClient.entities.orm.empresarial.facturacion.CFD > bindDataSourceProgress, long idSucursal, string rfcEmisor, DateTime periodoInicial, DateTime periodoFinal, long pageSize = 200, int rowIndexResume = 0, string rfcReceptor = "", bool todasSucursales = false ) {
 if ( todasSucursales )
 idSucursal = 0;
 var parameters = new List <MySqlParameter >();
 parameters.Add(new MySqlParameter("@RfcEmisor", rfcEmisor) );
 parameters.Add (new MySqlParameter("@PeriodoInicial", periodoInicial) );
 parameters.Add (new MySqlParameter("@PeriodoFinal", periodoFinal) );
 // @Sucursal is always bound here, as 0 when all branches are wanted. The predicate that uses it
 // is removed from the scripts below when the id is 0.
 parameters.Add (new MySqlParameter("@Sucursal", (idSucursal==0?(long?)0:idSucursal)  ) );
 parameters.Add (new MySqlParameter("@RfcReceptor", rfcReceptor) );
 long records = 0;
 var scriptCfds = Recursos.Script_SelectAll_RecibosDeNominaEmitidosFromCfdBySucursalFechaExpedicion;
 // This script's predicate is removed by its uppercase "AND" form, while the electronic-invoice
 // script below uses lowercase "and". Because Replace is case-sensitive, each literal must match
 // its script's exact casing.
 if ( idSucursal == 0 )
 scriptCfds = scriptCfds.Replace ( "AND Sucursal=@Sucursal"," " );
 ToSelectAll (ref records, connectionString, bindDataSourceProgress,scriptCfds, BindEntityClass, pageSize, parameters.ToArray (),rowIndexResume);
 if(global::entities.orm.empresarial.EmpresaSingleton.CurrentDistribucion!= global::entities.orm.empresarial.TypeDistribucion.EEmpresaPyme)
 { 
 scriptCfds = Recursos.Script_SelectAll_RecibosDeNominaEmitidosFromFacturaElectronicaExpedicion;
 if ( idSucursal == 0 )
         scriptCfds = scriptCfds.Replace ( "and c.Sucursal=@Sucursal", " " );
  ToSelectAll ( ref records, connectionString, bindDataSourceProgress, scriptCfds
, BindEntityClass, pageSize, parameters.ToArray (),
rowIndexResume );
 }else {
 // Under EEmpresaPyme both PymeResources scripts run with the full parameter list, and no
 // branch-predicate removal is applied to them.
 ToSelectAll ( ref records, connectionString, bindDataSourceProgress, PymeResources.pyme_script_nom_xpo
, BindEntityClass, pageSize, parameters.ToArray (),
rowIndexResume );
 ToSelectAll ( ref records, connectionString, bindDataSourceProgress, PymeResources.pyme_script_nom_cfd
, BindEntityClass, pageSize, parameters.ToArray (),
rowIndexResume );
 }
 }
 /// <summary>
 /// Lists payroll receipts by payment period. Branch handling matches the payment-date variant:
 /// todasSucursales zeroes the id, and a non-positive id drops the predicate from both scripts.
 /// </summary>
 public void ToSelectAllRecibosDeNominaEmitidosBySucursalFromPeriodoPago(string connectionString, BindEnumerableBreak<pymeClient.entities.orm.empresarial.facturacion.CFD > bindDataSourceProgress, long idSucursal, string rfcEmisor, DateTime periodoInicial, DateTime periodoFinal, long pageSize = 200, int rowIndexResume = 0, string rfcReceptor = "", bool todasSucursales = false ) {
 if ( todasSucursales )
 idSucursal = 0;
 var parameters = new List <MySqlParameter >();
 parameters.Add(new MySqlParameter("@RfcEmisor", rfcEmisor) );
 parameters.Add (new MySqlParameter("@PeriodoInicial", periodoInicial) );
 parameters.Add (new MySqlParameter("@PeriodoFinal", periodoFinal) );
 var scriptCfds = Recursos.Script_SelectAll_RecibosDeNominaEmitidosFromCfdBySucursalPeriodoPago;
 if ( idSucursal>0)
 parameters.Add(new MySqlParameter("@Sucursal", ( idSucursal==0?(long?)0:idSucursal ) ) );
 else 
 scriptCfds=scriptCfds.Replace ( "and Sucursal=@Sucursal", "" );
 // Parameters are matched by name, so adding @RfcReceptor after the branch decision does not
 // affect binding order.
 parameters.Add (new MySqlParameter("@RfcReceptor", rfcReceptor) );
 long records = 0;
 ToSelectAll (ref records, connectionString, bindDataSourceProgress, scriptCfds, BindEntityClass, pageSize, parameters.ToArray (),rowIndexResume);
 if (  EmpresaSingleton.CurrentDistribucion!= TypeDistribucion.EEmpresaPyme )
 ToSelectAll (ref records, connectionString, bindDataSourceProgress, idSucursal>0?Recursos.Script_SelectAll_RecibosDeNominaEmitidosFromFacturaElectronicaPeriodoPago:Recursos.Script_SelectAll_RecibosDeNominaEmitidosFromFacturaElectronicaPeriodoPago.Replace ( "and c.Sucursal=@Sucursal","" ), BindEntityClass, pageSize, parameters.ToArray (),rowIndexResume);
 }
 
 /// <summary>
 /// Unlike the callback-based methods, this one returns the bound rows as a list from the inherited
 /// list-returning ToSelectAll. The filters are the receiver RFC and the payment period.
 /// </summary>
 public List <pymeClient.entities.orm.empresarial.facturacion.CFD >ToSelectAllRecibosDeNominaFromCfd(string connectionString, string  rfcReceptor, DateTime periodoInicialPago, DateTime periodoFinalPago, long pageSize = 200 ) {
 var parameters = new List <MySqlParameter >();
 parameters.Add (new MySqlParameter("@RfcReceptor", rfcReceptor) );
 parameters.Add(new MySqlParameter("@PeriodoInicialPago", periodoInicialPago) );
 parameters.Add(new MySqlParameter("@PeriodoFinalPago", periodoFinalPago) );
 return ToSelectAll (connectionString, Recursos.Script_SelectAll_RecibosDeNominaEmitidosFromCfdByReceptor, BindEntityClass, pageSize, parameters.ToArray ());
 }

 /// <summary>
 /// Returns, as a list, every row the Script_SelectAll_RecibidosFromCfdByPeriodo script yields for
 /// the period, bound through BindEntityClass.
 /// </summary>
 public List <pymeClient.entities.orm.empresarial.facturacion.CFD >ToSelectAllByPeriodoFromCfd(string connectionString,  DateTime periodoInicialPago, DateTime periodoFinalPago, long pageSize = 200 ) {
 var parameters = new List <MySqlParameter >();
 parameters.Add(new MySqlParameter("@PeriodoInicialPago", periodoInicialPago) );
 parameters.Add(new MySqlParameter("@PeriodoFinalPago", periodoFinalPago) );
 return ToSelectAll (connectionString, Recursos.Script_SelectAll_RecibidosFromCfdByPeriodo, BindEntityClass, pageSize, parameters.ToArray ());
 }
 /// <summary>
 /// Passes the UUID fragment and receiver RFC to the like-UUID script and returns the bound rows as
 /// a list.
 /// </summary>
 public List <pymeClient.entities.orm.empresarial.facturacion.CFD >ToSelectAllByLikeUuidsFromCfd(string connectionString,  string rfcReceptor, string uuid, long pageSize = 200 ) {
 var parameters = new List <MySqlParameter >();
 parameters.Add(new MySqlParameter("@Uuid", uuid) );
 parameters.Add(new MySqlParameter("@rfcReceptor", rfcReceptor) );
 return ToSelectAll (connectionString, Recursos.Script_SelectAll_RecibidosFromLikeUuidsFromCfd, BindEntityClass, pageSize, parameters.ToArray ());
 }

 public void ToSelectAllRecibosDeNominaEmitidosByUuids(string connectionString, BindEnumerableBreak<pymeClient.entities.orm.empresarial.facturacion.CFD > bindDataSourceProgress, string rfcEmisor, List<string> uuids, long pageSize = 200 , int rowIndexResume = 0, string rfcReceptor = "") {
  var parameters = new List <MySqlParameter >();
 parameters.Add(new MySqlParameter("@RfcEmisor", rfcEmisor) );
 var uuidsStrings = new System.Text.StringBuilder();
 if ( uuids != null )
 for ( var index = 0; index < uuids.Count; index++ ) {
  uuidsStrings.Append ( string.Format("@Uuid{0},", index ) );
  parameters.Add ( new MySqlParameter ( string.Format ( "@Uuid{0}", index ), uuids[index] ) );
 }
 long records = 0;
 ToSelectAll (ref records,connectionString, bindDataSourceProgress, Recursos.Script_SelectAll_RecibosDeNominaEmitidosFromCfdByUuids + string.Format ( "({0})", uuidsStrings.Length> 0?uuidsStrings.ToString().Substring ( 0, uuidsStrings.Length - 1 ):uuidsStrings.ToString () ), BindEntityClass, pageSize, parameters.ToArray (),rowIndexResume);
 if(EmpresaSingleton.CurrentDistribucion!= TypeDistribucion.EEmpresaPyme)
 ToSelectAll (ref records,connectionString, bindDataSourceProgress, Recursos.Script_SelectAll_RecibosDeNominaEmitidosFromFacturaElectronicaByUidds + string.Format ( "({0})", uuidsStrings.Length> 0?uuidsStrings.ToString().Substring ( 0, uuidsStrings.Length - 1 ):uuidsStrings.ToString () ), BindEntityClass, pageSize, parameters.ToArray (),rowIndexResume);

 }

 public void ToSelectAllRecibidos(string connectionString, BindEnumerableBreak<pymeClient.entities.orm.empresarial.facturacion.CFD > bindDataSourceProgress, string rfcReceptor, DateTime periodoInicial, DateTime periodoFinal, long pageSize = 200 , int rowIndexResume = 0, string rfcEmisor = "" ) {
 var parameters = new List <MySqlParameter >();
 parameters.Add (new MySqlParameter("@RfcReceptor", rfcReceptor) );
 parameters.Add (new MySqlParameter("@PeriodoInicial", periodoInicial) );
 parameters.Add (new MySqlParameter("@PeriodoFinal", periodoFinal) );
 parameters.Add (new MySqlParameter("@RfcEmisor", rfcEmisor) );
 long records = 0;
 ToSelectAll (ref records, connectionString, bindDataSourceProgress, Recursos.Script_SelectAll_ImportsFromCfd, BindEntityClass, pageSize, parameters.ToArray (),rowIndexResume);
 }

 /// <summary>
 /// Lists received documents for the company's own RFC, read from EmpresaSingleton.Configuracion
 /// rather than passed in.
 /// </summary>
 public void ToSelectAllRecibidosSingle(string connectionString, BindEnumerableBreak<pymeClient.entities.orm.empresarial.facturacion.CFD > bindDataSourceProgress, DateTime periodoInicial, DateTime periodoFinal, string rfcEmisor, long pageSize = 200, int rowIndexResume = 0 ) {
 var parameters = new List <MySqlParameter >();
 parameters.Add (new MySqlParameter("@RfcReceptor", EmpresaSingleton.Configuracion.RfcEmpresa) );
 var scriptAll = Recursos.Script_SelectAll_ImportsFromCfdSingle ;
 // A non-empty issuer RFC is matched as a prefix by the script's like concat(@RfcEmisor,'%'), so
 // "ABC" matches any issuer RFC that starts with "ABC". For an empty value the predicate is cut
 // out, and all issuers are returned.
 if ( !string.IsNullOrEmpty(rfcEmisor) )
 parameters.Add (new MySqlParameter("@RfcEmisor", rfcEmisor) );
 else
 scriptAll  = scriptAll.Replace ("and EmisorRfc like concat(@RfcEmisor,'%')" ,"");
 parameters.Add (new MySqlParameter("@PeriodoInicial", periodoInicial) );
 parameters.Add (new MySqlParameter("@PeriodoFinal", periodoFinal) );
 long records = 0;
 ToSelectAll (ref records, connectionString, bindDataSourceProgress, scriptAll , BindEntityClass, pageSize, parameters.ToArray (),rowIndexResume);
 }

 /// <summary>
 /// Looks up received documents by UUID list in both cfds and the electronic-invoice script, and
 /// runs both passes regardless of distribution.
 /// </summary>
 public void ToSelectAllRecibidosByUuids(string connectionString, BindEnumerableBreak<pymeClient.entities.orm.empresarial.facturacion.CFD > bindDataSourceProgress, string rfcEmisor, List<string >  uuids, long pageSize = 200 , int rowIndexResume = 0) {
 var parameters = new List <MySqlParameter >();
 parameters.Add(new MySqlParameter("@RfcEmisor", rfcEmisor) );
 var uuidsStrings = new System.Text.StringBuilder();
 if ( uuids != null )
  for ( var index = 0; index < uuids.Count; index++ ) {
  uuidsStrings.Append ( string.Format("@Uuid{0},",index) );
  parameters.Add ( new MySqlParameter ( string.Format ( "@Uuid{0}", index ), uuids[index] ) );
  }
 long records = 0;
 ToSelectAll (ref records, connectionString, bindDataSourceProgress, Recursos.Script_SelectAll_RecibidosFromCfdByUuids + string.Format ( "({0})", uuidsStrings.Length> 0?uuidsStrings.ToString().Substring ( 0, uuidsStrings.Length - 1 ):uuidsStrings.ToString () ), BindEntityClass, pageSize, parameters.ToArray (),rowIndexResume);
 ToSelectAll (ref records, connectionString, bindDataSourceProgress, Recursos.Script_SelectAll_RecibidosFromFacturaElectronicaByUidds + string.Format ( "({0})", uuidsStrings.Length> 0?uuidsStrings.ToString().Substring ( 0, uuidsStrings.Length - 1 ):uuidsStrings.ToString () ), BindEntityClass, pageSize, parameters.ToArray (),rowIndexResume);
 } 
 

 /// <summary>
 /// Returns the first row of script_select_cfdByUUI for the given UUID, bound with BindEntityClass.
 /// It returns null when no row matches or when the query fails.
 /// </summary>
 public pymeClient.entities.orm.empresarial.facturacion.CFD ToSelectByUuid(string connectionString, string uuid) {
 var cmd = default(MySqlCommand );
 var connection = default(MySqlConnection );
 var row = default( pymeClient.entities.orm.empresarial.facturacion.CFD ) ;
 try {
 var scriptSelect = new StringBuilder ();
 scriptSelect.Append(Recursos.script_select_cfdByUUI);
 connection = new MySqlConnection(connectionString);
 cmd = new MySqlCommand(scriptSelect.ToString(),connection);
 cmd.CommandTimeout = 36000;
 connection.Open ();
 cmd.Parameters.AddWithValue("@UUID",uuid);
 // Prepare is called after Open and after the parameter is added.
 cmd.Prepare();
 var da = new MySqlDataAdapter(cmd);
 var ds = new DataSet();
 da.Fill(ds);
 // The loop breaks after its first iteration, so when the UUID matches several rows only the first
 // one the script returns is bound.
 if(ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0 )
 for (int i = 0; i < ds.Tables[0].Rows.Count; i++) {
 row = BindEntityClass(ds.Tables[0].Rows[i]);
 break;
 }
 } catch (Exception ex) {
 pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException ( ex, true, true, true );
 } finally {
 if (connection != null)
 connection.Close();
 }
 return row;
 } 


 /// <summary>
 /// Delegates to the inherited ToSelectById with the script_selectByIdCfdi script and this class's
 /// row binder.
 /// </summary>
 public pymeClient.entities.orm.empresarial.facturacion.CFD ToSelectById(string connectionString, long id) {
 return ToSelectById (connectionString, Recursos.script_selectByIdCfdi, id, BindEntityClass );
 } 
 #endregion

 /// <summary>
 /// Maps one DataRow to a CFD entity. Every column read without a Columns.Contains check must exist
 /// in the row's table, because the DataRow indexer throws ArgumentException for an unknown column
 /// name. Only the stream columns and the last four optional columns are checked.
 /// </summary>
 public override pymeClient.entities.orm.empresarial.facturacion.CFD BindEntityClass(System.Data.DataRow row)
        {
 var temp = new pymeClient.entities.orm.empresarial.facturacion.CFD();
long idTemp = 0;
// TryParse always writes its out argument, to zero or MinValue on failure, so these starting
// values never reach the entity. A failed parse, including a DBNull read as "", simply leaves the
// property at its default.
var dateTemp = DateTime.Now;
decimal temporal;
temporal = 0;
int temporalInt;
temporalInt = 0;
if ( long.TryParse ( row["IdCfdi"].ToString(), out idTemp ) )
temp.IdCfdi = idTemp;
temp.Version = row["Version"].ToString();
temp.Serie = row["Serie"].ToString();
temp.Folio = row["Folio"].ToString();
// Dates round-trip through ToString and TryParse in the current culture, so the text the column
// yields must be parseable in that culture.
if ( DateTime.TryParse ( row["FechaExpedicion"].ToString(), out dateTemp ) )
temp.FechaExpedicion = dateTemp;
if ( decimal.TryParse ( row["Subtotal"].ToString(), out temporal ) )
temp.Subtotal = temporal;
if ( decimal.TryParse ( row["Descuento"].ToString(), out temporal ) )
temp.Descuento = temporal;
if ( decimal.TryParse ( row["Total"].ToString(), out temporal ) )
temp.Total = temporal;
temp.TipoDeComprobante = row["TipoDeComprobante"].ToString();
temp.MetodoDePago =row["MetodoDePago"].ToString();
temp.FormaDePago =row["FormaDePago"].ToString();
temp.LugarExpedicion = row["LugarDeExpedicion"].ToString();
temp.EmisorRFC = row["EmisorRFC"].ToString();
temp.EmisorRazonSocial = row["EmisorRazonSocial"].ToString();
temp.EmisorDireccion = row["EmisorDireccion"].ToString();
temp.ReceptorRFC = row["ReceptorRFC"].ToString();
temp.ReceptorCorreoElectronico = row["ReceptorCorreoElectronico"].ToString();
temp.ReceptorRazonSocial = row["ReceptorRazonSocial"].ToString();
temp.ReceptorDireccion = row["ReceptorDireccion"].ToString();
temp.MotivoDescuento = row["MotivoDescuento"].ToString();
temp.SelloDigital = row["SelloDigital"].ToString();
temp.CadenaOriginal = row["CadenaOriginal"].ToString();
// Flags are set only when the column text is exactly "1". Any other text leaves the property at
// its default.
if(row["IsCancelada"].ToString().Equals("1"))
temp.IsCancelada = true;
if ( DateTime.TryParse ( row["FechaCancelacion"].ToString(), out dateTemp ) )
temp.FechaCancelacion = dateTemp;
temp.AckCancelacion = row["AckCancelacion"].ToString();
temp.Uuid = row["UUID"].ToString();
temp.NoCertificadoSat = row["NoCertificadoSat"].ToString();
temp.SelloSat = row["SelloSat"].ToString();
if ( DateTime.TryParse ( row["FechaTimbrado"].ToString(), out dateTemp ) )
temp.FechaTimbrado = dateTemp;
temp.NumCtaPago = row["NumCtaPago"].ToString();
if ( decimal.TryParse ( row["TotalImpuestosTrasladados"].ToString(), out temporal ) )
temp.TotalImpuestosTrasladados = temporal;
if ( decimal.TryParse ( row["TotalImpuestosRetenidos"].ToString(), out temporal ) )
temp.TotalImpuestosRetenidos = temporal;
if ( decimal.TryParse ( row["TotalImpuestosTrasladadosLocales"].ToString(), out temporal ) )
temp.TotalImpuestosTrasladadosLocales = temporal;
if ( decimal.TryParse ( row["TotalImpuestosRetenidosLocales"].ToString(), out temporal ) )
temp.TotalImpuestosRetenidosLocales = temporal;
if ( int.TryParse ( row["CFDType"].ToString(), out temporalInt ) )
temp.CfdiType = temporalInt;
// idTemp is reused for several long columns. Each TryParse overwrites it, so a failure here cannot
// leak the previous column's value into FolioTelvovia.
if ( long.TryParse ( row["FolioTelvovia"].ToString(), out idTemp ) )
temp.FolioTelvovia = idTemp;
// A numeric XML column is taken as a stream id. With LoadStream set, the stream comes from this
// row when it carries the stream columns, otherwise from a separate lookup.
if(long.TryParse(row["XML"].ToString(),out idTemp ))
{
temp.Xml = idTemp;
var streamManagement = new global::entities.dao.essentials.StreamManagement();
if ( this.LoadStream )
{
// All four stream columns present means the script joined the stream table, so the stream is bound
// from this same row without another query.
if ( row.Table.Columns.Contains("IdStream") && row.Table.Columns.Contains("IsEliminado") && row.Table.Columns.Contains("ContentBytes") && row.Table.Columns.Contains("Nombre")  ) 
temp.CfdiStream = streamManagement.BindEntityClass ( row ) ;
else
temp.CfdiStream = streamManagement.ToSelectDesconectadoByIdStream ( EmpresaSingleton.GetConnectionStringMYSQL (), temp.Xml.Value, null, null );

}else {
 // Without stream loading, an empty Stream is attached that carries only the XML stream id.
 temp.CfdiStream = new global::entities.orm.essentials.Stream (  );
 temp.CfdiStream.IdStream = temp.Xml.Value;
}

}
if ( long.TryParse ( row["Sucursal"].ToString(), out idTemp ) )
temp.Sucursal = idTemp;
temp.Login = row["Login"].ToString();
if ( long.TryParse ( row["IdUsuario"].ToString(), out idTemp ) )
temp.IdUsuario = idTemp;
if ( long.TryParse ( row["IdTerminal"].ToString(), out idTemp ) )
temp.IdTerminal = idTemp;
temp.LeyendaCfd = row["LeyendaCFD"].ToString();
if(row["IsPagado"].ToString().Equals("1"))
temp.IsPagado = true;
if(row["IsImport"].ToString().Equals("1"))
temp.IsImport = true;
if ( DateTime.TryParse ( row["DateImport"].ToString(), out dateTemp ) )
temp.DateImport = dateTemp;
if(row["IsEliminada"].ToString().Equals("1"))
temp.IsEliminada = true;
temp.Moneda= row["Moneda"].ToString();
if ( DateTime.TryParse ( row["FechaUltimoAnalisis"].ToString(), out dateTemp ) )
temp.FechaUltimoAnalisis = dateTemp;
temp.ObservacionesAnalisis = row["ObservacionesUltimoAnalisis"].ToString();
if(row["HaveNominaComplement"].ToString().Equals("1"))
temp.HaveNominaComplement = true;
temp.Curp = row["CURP"].ToString();
temp.Nss = row["NSS"].ToString();
temp.Departamento = row["Departamento"].ToString();
temp.Puesto = row["Puesto"].ToString();
if ( DateTime.TryParse ( row["FechaRecepcion"].ToString(), out dateTemp ) )
temp.FechaRecepcion = dateTemp;
temp.CodigoEmpleado = row["CodigoEmpleado"].ToString();
if ( DateTime.TryParse ( row["FechaPago"].ToString(), out dateTemp ) )
temp.FechaPago = dateTemp;
if ( DateTime.TryParse ( row["FechaInicialPago"].ToString(), out dateTemp ) )
temp.FechaInicialPago = dateTemp;
if ( DateTime.TryParse ( row["FechaFinalPago"].ToString(), out dateTemp ) )
temp.FechaFinalPago = dateTemp;
if ( decimal.TryParse ( row["IvaTras"].ToString(), out temporal ) )
temp.IvaTras = temporal;
if ( decimal.TryParse ( row["IvaRet"].ToString(), out temporal ) )
temp.IvaRet = temporal;
if ( decimal.TryParse ( row["IsrRet"].ToString(), out temporal ) )
temp.IsrRet = temporal;
temp.SourceMd5= row["SourceMd5"].ToString();
if ( int.TryParse ( row["SourceRow"].ToString(), out temporalInt ) )
temp.SourceRow = temporalInt;
// These columns are read only when the script returns them, so older scripts without them still
// bind.
if ( row.Table.Columns.Contains ( "Concepto" ) ) temp.Concepto = row["Concepto"].ToString();
 if ( row.Table.Columns.Contains ( "VersionComplementoNomina" ) )
 temp.VersionComplementoNomina = row["VersionComplementoNomina"].ToString ();
 if ( row.Table.Columns.Contains ( "ClaveInternaTimbrado" ) )
 temp.ClaveInternaTimbrado = row["ClaveInternaTimbrado"].ToString ();
 if ( row.Table.Columns.Contains ( "DescripcionInternaTimbrado" ) )
 temp.DescripcionInternaTimbrado = row["DescripcionInternaTimbrado"].ToString ();
return temp;
}

 /// <summary>
 /// Soft delete: the caller's object is marked IsEliminada before ToUpdate runs, so it stays marked
 /// even when the update returns false.
 /// </summary>
 public bool ToDelete(string connectionString, pymeClient.entities.orm.empresarial.facturacion.CFD cfd) {
 cfd.IsEliminada = true;
 return ToUpdate(connectionString, cfd);
 }


 /// <summary>
 /// Writes every CFD property to the row through script_update_CFD inside a transaction opened
 /// here. It returns true only after the commit, and false when an exception was caught.
 /// </summary>
 public bool ToUpdate(string connectionString, pymeClient.entities.orm.empresarial.facturacion.CFD cfd) {
 var cmd = default(MySqlCommand);
 var connection = default(MySqlConnection);
 var transaction = default(MySqlTransaction);
 var updated = false;
 try {
 // Allow User Variables=True is appended to whatever connection string the caller passes, which
 // lets the script use @-prefixed session variables alongside the bound parameters.
 connection = new MySqlConnection(connectionString + "; Allow User Variables=True;");
 
 cmd = new MySqlCommand(Recursos.script_update_CFD, connection);




// Every property is bound as it stands, including defaults such as 0 and unset dates. Calling this
// on a partly loaded entity writes those defaults over the stored values.
cmd.Parameters.AddWithValue("@IdCfdi", cfd.IdCfdi);
cmd.Parameters.AddWithValue("@Version", cfd.Version);
cmd.Parameters.AddWithValue("@Serie", cfd.Serie);
cmd.Parameters.AddWithValue("@Folio", cfd.Folio);
cmd.Parameters.AddWithValue("@FechaExpedicion", cfd.FechaExpedicion);
cmd.Parameters.AddWithValue("@SubTotal", cfd.Subtotal);
cmd.Parameters.AddWithValue("@Descuento", cfd.Descuento);
cmd.Parameters.AddWithValue("@Total", cfd.Total);
cmd.Parameters.AddWithValue("@TipoDeComprobante", cfd.TipoDeComprobante);
cmd.Parameters.AddWithValue("@MetodoDePago", cfd.MetodoDePago);
cmd.Parameters.AddWithValue("@FormadePago", cfd.FormaDePago);
cmd.Parameters.AddWithValue("@LugarDeExpedicion", cfd.LugarExpedicion);
cmd.Parameters.AddWithValue("@EmisorRFC", cfd.EmisorRFC);
cmd.Parameters.AddWithValue("@EmisorRazonSocial", cfd.EmisorRazonSocial);
cmd.Parameters.AddWithValue("@EmisorDireccion", cfd.EmisorDireccion);
cmd.Parameters.AddWithValue("@ReceptorRFC", cfd.ReceptorRFC);
cmd.Parameters.AddWithValue("@ReceptorCorreoElectronico", cfd.ReceptorCorreoElectronico);
cmd.Parameters.AddWithValue("@ReceptorRazonSocial", cfd.ReceptorRazonSocial);
cmd.Parameters.AddWithValue("@ReceptorDireccion", cfd.ReceptorDireccion);
cmd.Parameters.AddWithValue("@MotivoDescuento", cfd.MotivoDescuento);
cmd.Parameters.AddWithValue("@SelloDigital", cfd.SelloDigital);
cmd.Parameters.AddWithValue("@CadenaOriginal", cfd.CadenaOriginal);
cmd.Parameters.AddWithValue("@IsCancelada", cfd.IsCancelada);
cmd.Parameters.AddWithValue("@FechaCancelacion", cfd.FechaCancelacion);
cmd.Parameters.AddWithValue("@AckCancelacion", cfd.AckCancelacion);
cmd.Parameters.AddWithValue("@UUID", cfd.Uuid);
cmd.Parameters.AddWithValue("@NoCertificadoSat", cfd.NoCertificadoSat);
cmd.Parameters.AddWithValue("@SelloSat", cfd.SelloSat);
cmd.Parameters.AddWithValue("@FechaTimbrado", cfd.FechaTimbrado);
cmd.Parameters.AddWithValue("@NumCtaPago", cfd.NumCtaPago);
cmd.Parameters.AddWithValue("@TotalImpuestosTrasladados", cfd.TotalImpuestosTrasladados);
cmd.Parameters.AddWithValue("@TotalImpuestosRetenidos", cfd.TotalImpuestosRetenidos);
cmd.Parameters.AddWithValue("@TotalImpuestosTrasladadosLocales", cfd.TotalImpuestosTrasladadosLocales);
cmd.Parameters.AddWithValue("@TotalImpuestosRetenidosLocales", cfd.TotalImpuestosRetenidosLocales);
cmd.Parameters.AddWithValue("@CFDType", cfd.CfdiType);
cmd.Parameters.AddWithValue("@FolioTelvovia", cfd.FolioTelvovia);
cmd.Parameters.AddWithValue("@XML", cfd.Xml);
cmd.Parameters.AddWithValue("@Sucursal", cfd.Sucursal);
cmd.Parameters.AddWithValue("@Login", cfd.Login);
cmd.Parameters.AddWithValue("@IdUsuario", cfd.IdUsuario);
cmd.Parameters.AddWithValue("@IdTerminal", cfd.IdTerminal);
cmd.Parameters.AddWithValue("@LeyendaCFD", cfd.LeyendaCfd);
cmd.Parameters.AddWithValue("@IsPagado", cfd.IsPagado);
cmd.Parameters.AddWithValue("@IsImport", cfd.IsImport);
cmd.Parameters.AddWithValue("@DateImport", cfd.DateImport);
cmd.Parameters.AddWithValue("@IsEliminada", cfd.IsEliminada);
cmd.Parameters.AddWithValue("@Moneda", cfd.Moneda);
cmd.Parameters.AddWithValue("@FechaUltimoAnalisis", cfd.FechaUltimoAnalisis);
cmd.Parameters.AddWithValue("@ObservacionesUltimoAnalisis", cfd.ObservacionesAnalisis);
cmd.Parameters.AddWithValue("@HaveNominaComplement", cfd.HaveNominaComplement);
cmd.Parameters.AddWithValue("@CURP", cfd.Curp);
cmd.Parameters.AddWithValue("@NSS", cfd.Nss);
cmd.Parameters.AddWithValue("@Departamento", cfd.Departamento);
cmd.Parameters.AddWithValue("@Puesto", cfd.Puesto);
cmd.Parameters.AddWithValue("@FechaRecepcion", cfd.FechaRecepcion);
cmd.Parameters.AddWithValue("@CodigoEmpleado", cfd.CodigoEmpleado);
cmd.Parameters.AddWithValue("@FechaPago", cfd.FechaPago);
cmd.Parameters.AddWithValue("@FechaInicialPago", cfd.FechaInicialPago);
cmd.Parameters.AddWithValue("@FechaFinalPago", cfd.FechaFinalPago);
cmd.Parameters.AddWithValue("@IvaTras", cfd.IvaTras);
cmd.Parameters.AddWithValue("@IvaRet", cfd.IvaRet);
cmd.Parameters.AddWithValue("@IsrRet", cfd.IsrRet);
cmd.Parameters.AddWithValue("@SourceMd5", cfd.SourceMd5);
cmd.Parameters.AddWithValue("@SourceRow", cfd.SourceRow);
 cmd.Parameters.AddWithValue ( "@VersionComplementoNomina", cfd.VersionComplementoNomina );
 cmd.Parameters.AddWithValue ( "@ClaveInternaTimbrado", cfd.ClaveInternaTimbrado );
 cmd.Parameters.AddWithValue ( "@DescripcionInternaTimbrado", cfd.DescripcionInternaTimbrado );
connection.Open();
cmd.Prepare();
transaction = connection.BeginTransaction();
cmd.ExecuteNonQuery();
// True means the statement ran and the transaction committed. The affected-row count from
// ExecuteNonQuery is not checked, so an id that matches no row still yields true.
if ( transaction != null ) transaction.Commit();
updated = true;
 } catch (Exception ex) {
 // A transaction exists only when the failure came at or after BeginTransaction. In that case it
 // is rolled back before the exception is reported.
 if (transaction != null) {
 transaction.Rollback();
 pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException ( ex, true, true, false );
 }
 }
 finally {
 if (connection != null)
 connection.Close();
 }
 return updated;
 }

 /// <summary>
 /// Partial update for payroll 1.2 data: only IdCfdi and the payroll fields are bound, for
 /// script_update_Cfd_Nomina12. The same open, prepare, transaction, commit and false-on-exception
 /// pattern as ToUpdate applies.
 /// </summary>
 public bool ToUpdateNomina12( string connectionString, pymeClient.entities.orm.empresarial.facturacion.CFD cfd ) {
 var cmd = default(MySqlCommand);
 var connection = default(MySqlConnection);
 var transaction = default(MySqlTransaction);
 var updated = false;
 try {
 connection = new MySqlConnection(connectionString + "; Allow User Variables=True;");

 cmd = new MySqlCommand(Recursos.script_update_Cfd_Nomina12 , connection);
 cmd.Parameters.AddWithValue ( "@IdCfdi", cfd.IdCfdi );
 cmd.Parameters.AddWithValue ( "@HaveNominaComplement", cfd.HaveNominaComplement );
 cmd.Parameters.AddWithValue ( "@CURP", cfd.Curp );
 cmd.Parameters.AddWithValue ( "@NSS", cfd.Nss );
 cmd.Parameters.AddWithValue ( "@Departamento", cfd.Departamento );
 cmd.Parameters.AddWithValue ( "@Puesto", cfd.Puesto );
 cmd.Parameters.AddWithValue ( "@FechaRecepcion", cfd.FechaRecepcion );
 cmd.Parameters.AddWithValue ( "@CodigoEmpleado", cfd.CodigoEmpleado );
 cmd.Parameters.AddWithValue ( "@FechaPago", cfd.FechaPago );
 cmd.Parameters.AddWithValue ( "@FechaInicialPago", cfd.FechaInicialPago );
 cmd.Parameters.AddWithValue ( "@FechaFinalPago", cfd.FechaFinalPago );
 cmd.Parameters.AddWithValue ( "@VersionComplementoNomina", cfd.VersionComplementoNomina );

 connection.Open ();
 cmd.Prepare ();
 transaction = connection.BeginTransaction ();
 cmd.ExecuteNonQuery ();
 if ( transaction != null ) transaction.Commit ();
 updated = true;
 } catch ( Exception ex ) {
 if ( transaction != null ) {
 transaction.Rollback ();
 pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException ( ex, true, true, false );
 }
 } finally {
 if ( connection != null )
 connection.Close ();
 }
 return updated;
 }

 /// <summary>
 /// Inserts a CFD, saving its unsaved XML stream first, and returns the new IdCfdi, or 0 when an
 /// exception was caught. A caller-supplied connection is used as is and left open. A
 /// caller-supplied transaction is neither committed here nor closed.
 /// </summary>
 public long ToSave(string connectionString, pymeClient.entities.orm.empresarial.facturacion.CFD cfd, MySqlConnection connection = null, MySqlTransaction transaction = null ) {
 var cmd = default(MySqlCommand);
 var ownerTransaccion = default(MySqlTransaction);
 var ownerConnection = default ( MySqlConnection );
 try {
 // Ownership rule: only a connection created here is opened here, and only that one is closed in
 // finally.
 ownerConnection = connection ?? new MySqlConnection ( connectionString + "; Allow User Variables=True;" );
 if ( connection == null )
 ownerConnection.Open ();
 // Without a caller transaction, one is begun on the connection in use, including a caller's
 // connection, and committed here after the insert.
 ownerTransaccion = transaction ?? ownerConnection.BeginTransaction ();

 // The stream is saved first so its new id can be stored as the CFD's XML reference. It goes
 // through the same connection and transaction, so both rows commit or roll back together. A
 // stream that already has an id is not saved again.
 if ( cfd.CfdiStream != null && cfd.CfdiStream.IdStream == 0 )
 cfd.CfdiStream.IdStream = new global::entities.dao.essentials.StreamManagement ().ToSaveSQL ( connectionString, cfd.CfdiStream, ownerConnection, ownerTransaccion );

 cmd = new MySqlCommand(Recursos.script_insert_CFD, ownerConnection);
 cmd.CommandTimeout = 36000;




cmd.Parameters.AddWithValue("@Version", cfd.Version);
cmd.Parameters.AddWithValue("@Serie", cfd.Serie);
cmd.Parameters.AddWithValue("@Folio", cfd.Folio);
cmd.Parameters.AddWithValue("@FechaExpedicion", cfd.FechaExpedicion);
cmd.Parameters.AddWithValue("@SubTotal", cfd.Subtotal);
cmd.Parameters.AddWithValue("@Descuento", cfd.Descuento);
cmd.Parameters.AddWithValue("@Total", cfd.Total);
cmd.Parameters.AddWithValue("@TipoDeComprobante", cfd.TipoDeComprobante);
cmd.Parameters.AddWithValue("@MetodoDePago", cfd.MetodoDePago);
cmd.Parameters.AddWithValue("@FormadePago", cfd.FormaDePago);
cmd.Parameters.AddWithValue("@LugarDeExpedicion", cfd.LugarExpedicion);
cmd.Parameters.AddWithValue("@EmisorRFC", cfd.EmisorRFC);
cmd.Parameters.AddWithValue("@EmisorRazonSocial", cfd.EmisorRazonSocial);
cmd.Parameters.AddWithValue("@EmisorDireccion", cfd.EmisorDireccion);
cmd.Parameters.AddWithValue("@ReceptorRFC", cfd.ReceptorRFC);
cmd.Parameters.AddWithValue("@ReceptorCorreoElectronico", cfd.ReceptorCorreoElectronico);
cmd.Parameters.AddWithValue("@ReceptorRazonSocial", cfd.ReceptorRazonSocial);
cmd.Parameters.AddWithValue("@ReceptorDireccion", cfd.ReceptorDireccion);
cmd.Parameters.AddWithValue("@MotivoDescuento", cfd.MotivoDescuento);
cmd.Parameters.AddWithValue("@SelloDigital", cfd.SelloDigital);
cmd.Parameters.AddWithValue("@CadenaOriginal", cfd.CadenaOriginal);
cmd.Parameters.AddWithValue("@IsCancelada", cfd.IsCancelada);
cmd.Parameters.AddWithValue("@FechaCancelacion", cfd.FechaCancelacion);
cmd.Parameters.AddWithValue("@AckCancelacion", cfd.AckCancelacion);
cmd.Parameters.AddWithValue("@UUID", cfd.Uuid);
cmd.Parameters.AddWithValue("@NoCertificadoSat", cfd.NoCertificadoSat);
cmd.Parameters.AddWithValue("@SelloSat", cfd.SelloSat);
cmd.Parameters.AddWithValue("@FechaTimbrado", cfd.FechaTimbrado);
cmd.Parameters.AddWithValue("@NumCtaPago", cfd.NumCtaPago);
cmd.Parameters.AddWithValue("@TotalImpuestosTrasladados", cfd.TotalImpuestosTrasladados);
cmd.Parameters.AddWithValue("@TotalImpuestosRetenidos", cfd.TotalImpuestosRetenidos);
cmd.Parameters.AddWithValue("@TotalImpuestosTrasladadosLocales", cfd.TotalImpuestosTrasladadosLocales);
cmd.Parameters.AddWithValue("@TotalImpuestosRetenidosLocales", cfd.TotalImpuestosRetenidosLocales);
cmd.Parameters.AddWithValue("@CFDType", cfd.CfdiType);
 // A folio of 0 is stored as NULL. The same mapping applies to a non-positive Sucursal and to a
 // missing or unsaved stream for XML.
 cmd.Parameters.AddWithValue ( "@FolioTelvovia", cfd.FolioTelvovia != 0 ? cfd.FolioTelvovia : null );
 // The XML reference comes from CfdiStream.IdStream, not from the Xml property, so after the
 // stream save above it holds the newly assigned stream id.
 cmd.Parameters.AddWithValue ( "@XML", cfd.CfdiStream != null && cfd.CfdiStream.IdStream > 0 ? ( long? ) cfd.CfdiStream.IdStream : null );
 cmd.Parameters.AddWithValue ( "@Sucursal", cfd.Sucursal > 0 ? cfd.Sucursal : null );
 cmd.Parameters.AddWithValue("@Login", cfd.Login);
 cmd.Parameters.AddWithValue("@IdUsuario", cfd.IdUsuario);
 cmd.Parameters.AddWithValue("@IdTerminal", cfd.IdTerminal);
 cmd.Parameters.AddWithValue("@LeyendaCFD", cfd.LeyendaCfd);
 cmd.Parameters.AddWithValue("@IsPagado", cfd.IsPagado);
 cmd.Parameters.AddWithValue("@IsImport", cfd.IsImport);
 cmd.Parameters.AddWithValue("@DateImport", cfd.DateImport);
 cmd.Parameters.AddWithValue("@IsEliminada", cfd.IsEliminada);
 cmd.Parameters.AddWithValue("@Moneda", cfd.Moneda);
 cmd.Parameters.AddWithValue("@FechaUltimoAnalisis", cfd.FechaUltimoAnalisis);
 cmd.Parameters.AddWithValue("@ObservacionesUltimoAnalisis", cfd.ObservacionesAnalisis);
 cmd.Parameters.AddWithValue("@HaveNominaComplement", cfd.HaveNominaComplement);
 cmd.Parameters.AddWithValue("@CURP", cfd.Curp);
 cmd.Parameters.AddWithValue("@NSS", cfd.Nss);
 cmd.Parameters.AddWithValue("@Departamento", cfd.Departamento);
 cmd.Parameters.AddWithValue("@Puesto", cfd.Puesto);
 cmd.Parameters.AddWithValue("@FechaRecepcion", cfd.FechaRecepcion);
 cmd.Parameters.AddWithValue("@CodigoEmpleado", cfd.CodigoEmpleado);
 cmd.Parameters.AddWithValue("@FechaPago", cfd.FechaPago);
 cmd.Parameters.AddWithValue("@FechaInicialPago", cfd.FechaInicialPago);
 cmd.Parameters.AddWithValue("@FechaFinalPago", cfd.FechaFinalPago);
 cmd.Parameters.AddWithValue("@IvaTras", cfd.IvaTras);
 cmd.Parameters.AddWithValue("@IvaRet", cfd.IvaRet);
 cmd.Parameters.AddWithValue("@IsrRet", cfd.IsrRet);
 cmd.Parameters.AddWithValue("@SourceMd5", cfd.SourceMd5);
 cmd.Parameters.AddWithValue("@SourceRow", cfd.SourceRow);
 cmd.Parameters.AddWithValue ( "@VersionComplementoNomina", cfd.VersionComplementoNomina );
 cmd.Parameters.AddWithValue ( "@ClaveInternaTimbrado", cfd.ClaveInternaTimbrado );
 cmd.Parameters.AddWithValue ( "@DescripcionInternaTimbrado", cfd.DescripcionInternaTimbrado );
 // Sin Prepare(): el script lleva el INSERT y el SELECT del id, que Connector/NET 8 no prepara en el servidor.
 // The insert script must return the new id as a scalar. A null result throws and goes to the
 // catch below.
 object scalarId = cmd.ExecuteScalar();
 // long.Parse throws on a null or non-numeric scalar. The catch then resets IdCfdi to 0 and rolls
 // back.
 cfd.IdCfdi= long.Parse ( scalarId.ToString () );
 // Only a transaction begun here is committed. A caller's transaction is left for the caller to
 // commit.
 if ( ownerTransaccion != null && transaction == null ) ownerTransaccion.Commit();
 } catch (Exception ex) {
 // The entity's IdCfdi is cleared even if it held a value before the call, so callers can test the
 // return value or the entity for 0.
 cfd.IdCfdi = 0;
 if (ownerTransaccion != null) {
 // ownerTransaccion may be the caller's own transaction, in which case this rollback discards all
 // the caller's uncommitted work on it, not just this insert.
 ownerTransaccion.Rollback();
 pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException ( ex, true, true, true );
 }
 }
 finally {
 if (ownerConnection != null && connection == null)
 ownerConnection.Close();
 }
 return cfd.IdCfdi;
 }


 /// <summary>
 /// Returns the existing record's id when the UUID is already stamped, and otherwise saves a new
 /// one. The lookup finds the existing record by cfd.Uuid; a UUID stamped only on an electronic
 /// invoice (facturaelectronica), with no cfds record, gives 0.
 /// </summary>
 public long ToSelectCreate(string connectionString, pymeClient.entities.orm.empresarial.facturacion.CFD cfd) {
 long r = 0;
 if ( this.ExisteTimbre ( connectionString, cfd.Uuid ) )
 r = ( ToSelectByUuid(connectionString,cfd.Uuid) ?? new pymeClient.entities.orm.empresarial.facturacion.CFD () ).IdCfdi;
 else
 r = ToSave(connectionString, cfd);
 return r;
  }
 /// <summary>
 /// Counts rows with the given folioTelvovia that are not deleted and have a non-zero XML
 /// reference. It returns -1 when the query fails before the count is parsed.
 /// </summary>
 public static long CountByFolio ( string connectionString, long idFolio ) {
 var idTemp = ( long ) -1;
 var cmd = default ( MySqlCommand );
 var connection = default ( MySqlConnection );
 try {
 connection = new MySqlConnection ( connectionString );
 // idFolio is a long, so the formatted SQL contains only its digits. For example, 42 yields
 // "folioTelvovia=42".
 cmd = new MySqlCommand (
 string.Format ( " select count(*) as Total from cfds where folioTelvovia={0} and isEliminada=false and Ifnull(Xml,0)<>0 ;", idFolio ),
  connection );
 cmd.CommandTimeout = 36000;
 connection.Open ();
 var value = cmd.ExecuteScalar ();
 // TryParse overwrites idTemp, to 0 if parsing fails, so -1 survives only when an exception
 // skipped this line.
 long.TryParse ( value.ToString (), out idTemp );

 } catch ( Exception ex ) {
 pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException ( ex, true, true, true );
  } finally {
 if ( connection != null )
 connection.Close ();
 }
 return idTemp;
 }

 /// <summary>
 /// Counts version 3.3 rows for one series, folio number and issuer RFC that are not deleted and
 /// have an XML reference, and returns -1 on failure.
 /// </summary>
 public static long CountCfdsByFolioByEmisor ( string connectionString, string serie, long numeroFolio, string rfcEmisor ) {
 var idTemp = ( long ) -1;
 var cmd = default ( MySqlCommand );
 var connection = default ( MySqlConnection );
 try {
 connection = new MySqlConnection ( connectionString );
 cmd = new MySqlCommand (
 " select count(*) as Total from cfds where ifnull(serie,'')=@Serie and Folio=@Folio and  `EmisorRFC`=@RfcEmisor and isEliminada=false and Ifnull(Xml,0)<>0 and version='3.3' ",
  connection );
 // A null series is sent as "" and compared with ifnull(serie,''), so stored NULL series match it.
 // The folio is bound as text, so numeroFolio 15 is compared as "15".
 cmd.Parameters.AddWithValue ( "@Serie", serie ?? string.Empty );
 cmd.Parameters.AddWithValue ( "@Folio", numeroFolio.ToString () );
 cmd.Parameters.AddWithValue ( "@RfcEmisor", rfcEmisor ?? string.Empty );
 cmd.CommandTimeout = 36000;
 connection.Open ();
 var value = cmd.ExecuteScalar ();
 long.TryParse ( value.ToString (), out idTemp );

 } catch ( Exception ex ) {
 pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException ( ex, true, true, true );
 } finally {
 if ( connection != null )
 connection.Close ();
 }
 return idTemp;
 }

 /// <summary>
 /// True when the row with this id is not deleted, has the payroll complement flag, and has
 /// complement version 1.2. False when no such row exists or the query fails.
 /// </summary>
 public static bool IsNomina12 ( string connectionString, long idCfdi ) {
 var r = false;
 var result = ( long ) -1;
 var cmd = default ( MySqlCommand );
 var connection = default ( MySqlConnection );
 try {
 connection = new MySqlConnection ( connectionString );
 cmd = new MySqlCommand (
 string.Format ( " select count(*) as Total from cfds where ifnull(`HaveNominaComplement`,false)=true and isEliminada=false and VersionComplementoNomina='1.2' and idCfdi={0} ", idCfdi ),
  connection );
 cmd.CommandTimeout = 36000;
 connection.Open ();
 var value = cmd.ExecuteScalar ();
 long.TryParse ( value.ToString (), out result );
 r = result > 0;

 } catch ( Exception ex ) {
 pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException ( ex, true, true, true );
 } finally {
 if ( connection != null )
 connection.Close ();
 }
 return r;
 }




 /// <summary>
 /// Streams only the UUID strings produced by Script_SelectAllUuidsEmitidos through the inherited
 /// overload that takes no binder. The period parameters are named in lowercase here, unlike the
 /// entity queries.
 /// </summary>
 public void ToSelectAllUuidsEmitidosFromCfds(string connectionString, BindEnumerableBreak<string> bindDataSourceProgress,  string rfcEmisor, DateTime periodoInicial, DateTime periodoFinal, long pageSize = 200, int rowIndexResume = 0 ) {
 var parameters = new List <MySqlParameter >();
 parameters.Add(new MySqlParameter("@RfcEmisor", rfcEmisor) );
 parameters.Add(new MySqlParameter("@periodoInicial", periodoInicial) );
 parameters.Add(new MySqlParameter("@periodoFinal", periodoFinal) );
 ToSelectAll (connectionString, bindDataSourceProgress, Recursos.Script_SelectAllUuidsEmitidos, pageSize,parameters.ToArray (),rowIndexResume);
 }



 public void ToSelectAllUuidsRecibidosFromCfds(string connectionString, BindEnumerableBreak<string> bindDataSourceProgress, string rfcEmisor, DateTime periodoInicial, DateTime periodoFinal, long pageSize = 200, int rowIndexResume = 0 ) {
 var parameters = new List <MySqlParameter >();
 parameters.Add(new MySqlParameter("@RfcEmisor", rfcEmisor) );
 parameters.Add(new MySqlParameter("@periodoInicial", periodoInicial) );
 parameters.Add(new MySqlParameter("@periodoFinal", periodoFinal) );
 ToSelectAll (connectionString, bindDataSourceProgress, Recursos.Script_SelectAllUuidsRecibidos, pageSize,parameters.ToArray (),rowIndexResume);
 }


 /// <summary>
 /// Returns true when the remote lookup answers "VIGENTE", false for "CANCELADO", and null for an
 /// empty or any other answer. Any non-empty answer is copied to observaciones, and an empty one
 /// leaves observaciones unchanged.
 /// </summary>
 public static bool? IsVigenteCfd(bool isCanceladaCfdiOrigen, string emisorRfc,string receptorRfc,decimal total,string uuid,ref string observaciones, string versionCfdi ,string sello )
 {
 // r holds the canceled state: false for VIGENTE and true for CANCELADO. The return value negates
 // it.
 bool?r = null;

 var statusCFD = pymeClient.Brokers.Rest.Cfdi.DrateLinApiClient.ConsultaVigenciaCfdiSat (EmpresaSingleton.Configuracion.CodeAuth, emisorRfc, uuid,versionCfdi,receptorRfc,sello,total );

 if ( !string.IsNullOrEmpty ( statusCFD ) )
 {
 observaciones = statusCFD;
 // The answer is upper-cased before matching, so "Cancelado" and "cancelado" both select the
 // CANCELADO case.
 switch ( statusCFD.ToUpper () )
 {
 case "VIGENTE":
 r = false;
 break;
 case "CANCELADO":
 r = true;
 break;
 }
 }
 if ( r.HasValue )
 {
 // When the remote state disagrees with the state the caller holds, the local record is updated
 // through FacturaElectronicaManagement. For example, isCanceladaCfdiOrigen false with a CANCELADO
 // answer calls ChangeStatusToCancelCfdi with true, and the method returns false.
 if(isCanceladaCfdiOrigen != r.Value)
 {
 var factura = new global::entities.dao.empresarial.facturacion.FacturaElectronicaManagement ();
 factura.ChangeStatusToCancelCfdi ( global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL () ,uuid,string.Empty,r.Value);
 }
 }
 return r== null? r :! r.Value;
 }

 /// <summary>
 /// Sets a fresh CFD as the inherited Entity and turns on full stream loading for BindEntityClass.
 /// </summary>
 public CfdManagment () {
 this.Entity = new pymeClient.entities.orm.empresarial.facturacion.CFD ();
 LoadStream = true;
 }

 /// <summary>
 /// Counts imported documents in a period by formatting dates, and an optional user filter, into
 /// SelectCFDISImportsByPeriodCount. It returns 0 on failure.
 /// </summary>
 internal long ToSelectAllImportadasByPeriodoUsuarioCount ( string connectionString, DateTime fechaInicialPeriodo, DateTime fechaFinalPeriodo, long IdUsuario ) {
 long total = 0;
 var cmd = default ( MySqlCommand );
 var connection = default ( MySqlConnection );
 try {
 var filtroUsuario = string.Empty;
 // The user filter is appended as literal SQL text only for a positive id. For IdUsuario 7 the
 // fragment is " and IdUsuario=7", and for 0 it is empty, so all users are counted.
 if ( IdUsuario > 0 )
 filtroUsuario = " and IdUsuario=" + IdUsuario.ToString ();
 connection = new MySqlConnection ( connectionString + "; Allow User Variables=True;" );
 // The resource format string must hold {0} and {1} for the dates and {2} for the user filter. The
 // dates are rendered as MySQL literals by ConnectionUtil.
 cmd = new MySqlCommand ( string.Format ( Recursos.SelectCFDISImportsByPeriodoCount, ConnectionUtil.GetDateInMysqlToString ( fechaInicialPeriodo ), ConnectionUtil.GetDateInMysqlToString ( fechaFinalPeriodo ), filtroUsuario ), connection );
 connection.Open ();
 var value = cmd.ExecuteScalar ();
 long.TryParse ( value.ToString (), out total );
 } catch ( Exception ex ) {
 total = 0;
 pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException ( ex, true, true, false );
 } finally {
 if ( connection != null )
 connection.Close ();
 }
 return total;
 }

 /// <summary>
 /// Returns one range of imported documents as a raw DataTable, or null on failure. The format
 /// slots are {0} and {1} for the dates, {2} and {3} for rangoMenor and rangoMayor, and {4} for the
 /// user filter.
 /// </summary>
 internal DataTable ToSelectAllImportadasByPeriodo ( string connectionString, DateTime fechaInicialPeriodo, DateTime fechaFinalPeriodo, long IdUsuario, long rangoMenor, long rangoMayor, bool searchPolizas = false ) {
 var table = default ( DataTable );
 var cmd = default ( MySqlCommand );
 var connection = default ( MySqlConnection );
 var ds = default ( DataSet );
 try {
 var scriptSelect = new StringBuilder ();
 var filtroUsuario = string.Empty;
 if ( IdUsuario > 0 )
 filtroUsuario = " and IdUsuario=" + IdUsuario.ToString ();
 scriptSelect.Append ( string.Format ( Recursos.SelectCFDISImportsByPeriodo, ConnectionUtil.GetDateInMysqlToString ( fechaInicialPeriodo ), ConnectionUtil.GetDateInMysqlToString ( fechaFinalPeriodo ), rangoMenor, rangoMayor, filtroUsuario ) );
 connection = new MySqlConnection ( connectionString + "; Allow User Variables=True;" );
 cmd = new MySqlCommand ( scriptSelect.ToString (), connection );
 connection.Open ();
 var da = new MySqlDataAdapter ( cmd );
 ds = new DataSet ();
 da.Fill ( ds );
 var asientoManagement = new pymeClient.entities.dao.empresarial.contabilidad.AsientoManagement ();
 if ( ds.Tables.Count > 0 ) {
 // With searchPolizas set, each row's Polizas column is overwritten with the entry count from
 // AsientoManagement for that row's UIDD value. One extra query runs per row, and the script must
 // return both columns.
 if ( searchPolizas )
 foreach ( DataRow item in ds.Tables[0].Rows )
 item["Polizas"] = asientoManagement.GetCountAsientosByUidd ( connectionString, item["UIDD"].ToString () );
 table = ds.Tables[0];
 }
 } catch ( Exception ex ) {
 pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException ( ex, true, true, false );
 } finally {
 if ( connection != null )
 connection.Close ();
 }
 return table;
 }

 /// <summary>
 /// Streams every non-deleted, non-canceled row that has the given SourceMd5 to the callback, in
 /// batches. Each row is a partly filled CFD with its XML stream loaded.
 /// </summary>
 public void ToSelectAllBySourceMd5 ( string connectionString, string sourceMd5, BindEnumerable<pymeClient.entities.orm.empresarial.facturacion.CFD> bindDataSourceProgress, long pageSize = 200 ) {
 var cmd = default ( MySqlCommand );
 var connection = default ( MySqlConnection );
 var transaction = default ( MySqlTransaction );
 try {
 var scriptSelect = new StringBuilder ();
 var scriptBase = "SELECT SQL_CALC_FOUND_ROWS  c.* FROM `cfds` c where  IFNULL(SourceMD5,'')=@SourceMd5 and c.`IsEliminada`=FALSE  and isCancelada=false ";
 scriptSelect.Append ( scriptBase );
 // The first query fetches a single row plus FOUND_ROWS. SQL_CALC_FOUND_ROWS makes that second
 // result the total match count, which later batches are measured against.
 scriptSelect.Append ( " limit 1; " );
 scriptSelect.Append ( "SELECT IFNUll(FOUND_ROWS(),0)  as Total;" );
 connection = new MySqlConnection ( connectionString );
 cmd = new MySqlCommand ( scriptSelect.ToString (), connection );
 cmd.CommandTimeout = 36000;
 cmd.Parameters.AddWithValue ( "@SourceMd5", sourceMd5 ?? string.Empty );
 connection.Open ();
 transaction = connection.BeginTransaction ();
 var da = new MySqlDataAdapter ( cmd );
 var ds = new DataSet ();
 da.Fill ( ds );
 long total = -1;
 long rowIndex = 0;
 var hasMore = true;
 // Paging trace: for a total of 450 and pageSize 200, the batches are limit 1 (one row), then
 // "limit 1 , 200", "limit 201 , 200" and "limit 401 , 200" (49 rows). rowIndex then reaches 450
 // and the loop stops.
 while ( hasMore ) {
 if ( rowIndex > 0 ) {
 scriptSelect.Clear ();
 scriptSelect.Append ( scriptBase );
 scriptSelect.Append ( string.Format ( " limit {0} , {1};", rowIndex, pageSize ) );
 // Later batches run on the open connection inside the transaction, so each stream lookup below
 // can reuse that connection and transaction.
 cmd = new MySqlCommand ( scriptSelect.ToString (), connection, transaction );
 cmd.CommandTimeout = 36000;
 cmd.Parameters.AddWithValue ( "@SourceMd5", sourceMd5 ?? string.Empty );
 da = new MySqlDataAdapter ( cmd );
 ds = new DataSet ();
 da.Fill ( ds );
 }
 hasMore = false;
 if ( ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0 ) {
 var rows = new List<pymeClient.entities.orm.empresarial.facturacion.CFD> ();
 // The total is read only from the first query's second result. Later batches return one table, so
 // total keeps its first value.
 if ( ds.Tables.Count == 2 )
 total = ds.Tables[1].Rows[0].Field<long> ( "Total" );
 // The percentage is computed in long arithmetic and truncated before it becomes a float. For 450
 // rows, the first batch gives (1+0)*100/450 = 0, and the second gives (200+1)*100/450 = 44.
 float percent = ( ds.Tables[0].Rows.Count + rowIndex ) * 100L / total;
 for ( int index = 0; index < ds.Tables[0].Rows.Count; index++ ) {
 var source = ds.Tables[0].Rows[index];
 var cfd = new pymeClient.entities.orm.empresarial.facturacion.CFD ();
 long idTemp = 0;
 long.TryParse ( source["IdCfdi"].ToString (), out idTemp );
 cfd.IdCfdi = idTemp;
 cfd.Version = source["Version"].ToString ();
 cfd.Serie = source["Serie"].ToString ();
 cfd.Folio = source["Folio"].ToString ();
 cfd.Uuid = source["UUID"].ToString ();
 cfd.SourceMd5 = source["SourceMd5"].ToString ();
 if ( ds.Tables[0].Columns.Contains ( "VersionComplementoNomina" ) )
 cfd.VersionComplementoNomina = source["VersionComplementoNomina"].ToString ();
 if ( ds.Tables[0].Columns.Contains ( "ClaveInternaTimbrado" ) )
 cfd.ClaveInternaTimbrado = source["ClaveInternaTimbrado"].ToString ();
 if ( ds.Tables[0].Columns.Contains ( "DescripcionInternaTimbrado" ) )
 cfd.DescripcionInternaTimbrado = source["DescripcionInternaTimbrado"].ToString ();
 int temporalInt = 0;
 if ( int.TryParse ( source["SourceRow"].ToString (), out temporalInt ) )
 cfd.SourceRow = temporalInt;
 idTemp = 0;
 long.TryParse ( source["XML"].ToString (), out idTemp );
 cfd.Xml = idTemp;
 if ( idTemp > 0 )
 cfd.CfdiStream = new global::entities.dao.essentials.StreamManagement ().ToSelectDesconectadoByIdStream ( connectionString, idTemp, connection, transaction );
 rows.Add ( cfd );
 }
 bindDataSourceProgress ( percent, rows );
 rowIndex += ds.Tables[0].Rows.Count;
 // An empty batch leaves hasMore false, so the loop also ends if rows disappear between queries.
 hasMore = rowIndex < total;
 }
 }
 if ( transaction != null ) transaction.Commit ();
 } catch ( Exception ex ) {
 if ( transaction != null ) transaction.Rollback ();
 pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException ( ex, true, true, true );
 } finally {
 if ( connection != null )
 connection.Close ();
 }
 }

 /// <summary>
 /// Returns IdCfdi, SourceMd5, SourceRow and the stream bytes for non-deleted rows with the given
 /// SourceMd5. Because the join is inner, rows without a matching stream are left out. It returns
 /// null on failure.
 /// </summary>
 internal DataTable ToSelectAllIBySourceMd5 ( string connectionString, string sourceMd5 ) {
 var table = default ( DataTable );
 var cmd = default ( MySqlCommand );
 var connection = default ( MySqlConnection );
 var ds = default ( DataSet );
 try {
 var scriptSelect = new StringBuilder ();
 scriptSelect.Append ( "SELECT `IdCfdi`, `SourceMd5`, `SourceRow`,s.`ContentBytes` FROM `cfds` c INNER JOIN stream s ON c.`XML`=s.`IdStream` AND c.`IsEliminada`=FALSE AND  IFNULL(SourceMD5,'')=@SourceMd5" );
 connection = new MySqlConnection ( connectionString + "; Allow User Variables=True;" );
 cmd = new MySqlCommand ( scriptSelect.ToString (), connection );
 cmd.Parameters.AddWithValue ( "@SourceMd5", sourceMd5 ?? string.Empty );
 connection.Open ();
 var da = new MySqlDataAdapter ( cmd );
 ds = new DataSet ();
 da.Fill ( ds );
 if ( ds.Tables.Count > 0 )
 table = ds.Tables[0];
 } catch ( Exception ex ) {
 pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException ( ex, true, true, false );
 } finally {
 if ( connection != null )
 connection.Close ();
 }
 return table;
 }

 /// <summary>
 /// Stores one parsed comprobante. A new UUID is parsed into a CFD, preferring nomina12 over
 /// nomina, and saved, and its id is returned. An existing UUID returns -1, unless payroll 1.2 data
 /// can be added to a record that lacks it, in which case that record's id is returned.
 /// </summary>
 private long StoredCfdiImport ( string connectionString, LandaNia.Cfdi.v32.Comprobante cfdi, LandaNia.Complementos.TimbreFiscalDigital.v10.TimbreFiscalDigital timbre, LandaNia.Complementos.ImpuestosLocales.v10.ImpuestosLocales impuestosLocales, Schemas.CFDI.Nomina nomina, bool isCancelada, byte[] xml, string observacionesImport, string sourceMd5 = "", int sourceRow = 0, MySqlConnection connection = null, MySqlTransaction transaction = null, bool saveMetadata = false, Schemas.CFDI.Version12.Nomina nomina12 = null, string claveInternaTimbrado = "", string descripcionInternaTimbrado = "" ) {
 long idCfdi = 0;
 var cfdManagment = new CfdManagment ();
 if ( !cfdManagment.ExisteTimbre ( connectionString, timbre.UUID ) ) {
 var cfd = default ( pymeClient.entities.orm.empresarial.facturacion.CFD );
 if ( nomina12 != null )
 cfd = DRATELIN.Utils.CfdiUtil.ParserFromComprobante32ToCfd ( cfdi, nomina12, string.Empty, string.Empty, isCancelada, string.Empty, timbre.UUID, timbre.noCertificadoSAT, timbre.selloSAT, timbre.FechaTimbrado, impuestosLocales, true, claveInternaTimbrado, descripcionInternaTimbrado );
 else
 cfd = DRATELIN.Utils.CfdiUtil.ParserFromComprobante32ToCfd ( cfdi, nomina, string.Empty, string.Empty, isCancelada, string.Empty, timbre.UUID, timbre.noCertificadoSAT, timbre.selloSAT, timbre.FechaTimbrado, impuestosLocales, true, claveInternaTimbrado, descripcionInternaTimbrado );
 // When the parser attached no stream, the raw XML bytes are wrapped in a new Stream named after
 // the UUID. For example, UUID "X" gives "X.xml", and its length is 0 when xml is null.
 if ( cfd.CfdiStream == null ) {
 cfd.CfdiStream = new global::entities.orm.essentials.Stream ();
 cfd.CfdiStream.ContentBytes = xml;
 cfd.CfdiStream.ContentType = string.Empty;
 cfd.CfdiStream.IsEliminado = false;
 cfd.CfdiStream.Length = xml != null ? xml.Length : 0;
 cfd.CfdiStream.Nombre = timbre.UUID + ".xml";
 cfd.CfdiStream.LocateFileSystem = false;
 cfd.CfdiStream.Path = string.Empty;
 }
 idCfdi = cfdManagment.ToSave ( connectionString, cfd );
 } else {
 // -1 marks an already-stored UUID, which keeps it apart from the 0 that ToSave returns on
 // failure.
 idCfdi = -1;
 if ( nomina12 != null ) {
 var existente = ToSelectByUuid ( connectionString, timbre.UUID );
 // The update runs only when the stored record does not already pass IsNomina12, so importing the
 // same payroll file twice leaves the first update in place and returns -1.
 if ( existente != null && !IsNomina12 ( connectionString, existente.IdCfdi ) ) {
 existente.HaveNominaComplement = true;
 existente.Curp = nomina12.Receptor.Curp;
 existente.Nss = nomina12.Receptor.NumSeguridadSocial;
 existente.Departamento = nomina12.Receptor.Departamento;
 existente.Puesto = nomina12.Receptor.Puesto;
 existente.FechaRecepcion = DateTime.Now;
 existente.CodigoEmpleado = nomina12.Receptor.NumEmpleado;
 existente.FechaPago = nomina12.FechaPago;
 existente.FechaInicialPago = nomina12.FechaInicialPago;
 existente.FechaFinalPago = nomina12.FechaFinalPago;
 existente.VersionComplementoNomina = nomina12.Version;
 if ( ToUpdateNomina12 ( connectionString, existente ) )
 idCfdi = existente.IdCfdi;
 }
 }
 }
 return idCfdi;
 }

 /// <summary>
 /// Builds an unsaved Cliente with IdTipoCliente 1 from the comprobante's Receptor, or returns null
 /// when there is no Receptor. Address catalog rows that are missing are inserted along the way.
 /// </summary>
 internal global::entities.orm.empresarial.Cliente ConvertToClienteFromXML ( string connectionString, LandaNia.Cfdi.v32.Comprobante cfdi ) {
 var cliente = default ( global::entities.orm.empresarial.Cliente );
 if ( cfdi.Receptor != null ) {
 cliente = new global::entities.orm.empresarial.Cliente ();
 cliente.Nombre = string.Empty;
 cliente.ApellidoPaterno = string.Empty;
 cliente.ApellidoMaterno = string.Empty;
 cliente.NombreCompleto = cfdi.Receptor.nombre;
 cliente.Sexo = "H";
 cliente.FechaNacimiento = DateTime.Now;
 cliente.IsEliminado = false;
 cliente.IdTipoCliente = 1;
 cliente.RFC = cfdi.Receptor.rfc;
 var domicilio = cfdi.Receptor.Domicilio;
 if ( domicilio != null ) {
 var paisManagement = new global::entities.dao.essentials.PaisManagement ();
 var estadoManagement = new global::entities.dao.essentials.EstadoManagement ();
 var ciudadManagement = new global::entities.dao.essentials.CiudadManagement ();
 var localidadManagement = new global::entities.dao.essentials.LocalidadManagement ();
 cliente.Direccion = new global::entities.orm.essentials.Direccion ();
 cliente.Direccion.Calle = domicilio.calle;
 cliente.Direccion.Colonia = domicilio.colonia;
 cliente.Direccion.NumeroExterior = domicilio.noExterior;
 cliente.Direccion.NumeroInterior = domicilio.noInterior;
 cliente.Direccion.CodigoPostal = domicilio.codigoPostal;
 cliente.Direccion.IsEliminado = false;
 // The address resolves level by level: country by name, then state within the country,
 // municipality within the state, and locality within the municipality. Each level is looked up,
 // created if absent, and used only when its id is positive, so a failed save stops the deeper
 // levels.
 if ( !string.IsNullOrEmpty ( domicilio.pais ) ) {
 var pais = paisManagement.ToSelectDesconectadoByNombre ( connectionString, domicilio.pais );
 if ( pais == null ) {
 pais = new global::entities.orm.essentials.Pais ();
 pais.IsEliminado = false;
 pais.Nombre = domicilio.pais;
 pais.IdPais = paisManagement.ToSaveSQL ( connectionString, pais );
 }
 if ( pais.IdPais > 0 ) {
 cliente.Direccion.Pais = pais;
 if ( !string.IsNullOrEmpty ( domicilio.estado ) ) {
 var estado = estadoManagement.ToSelectDesconectado ( connectionString, domicilio.estado, pais.IdPais );
 if ( estado == null ) {
 estado = new global::entities.orm.essentials.Estado ();
 estado.IsEliminado = false;
 estado.Nombre = domicilio.estado;
 estado.Pais = pais;
 estado.IdEstado = estadoManagement.toSaveSQL ( connectionString, estado );
 }
 if ( estado.IdEstado > 0 ) {
 cliente.Direccion.Estado = estado;
 if ( !string.IsNullOrEmpty ( domicilio.municipio ) ) {
 var ciudad = ciudadManagement.ToSelectDesconectado ( connectionString, domicilio.municipio, estado.IdEstado );
 if ( ciudad == null ) {
 ciudad = new global::entities.orm.essentials.Ciudad ();
 ciudad.Estado = estado;
 ciudad.Nombre = domicilio.municipio;
 ciudad.IsEliminado = false;
 ciudad.IdCiudad = ciudadManagement.toSaveSQL ( connectionString, ciudad );
 }
 if ( ciudad.IdCiudad > 0 ) {
 cliente.Direccion.Ciudad = ciudad;
 if ( !string.IsNullOrEmpty ( domicilio.localidad ) ) {
 var localidad = localidadManagement.ToSelectDesconectado ( connectionString, domicilio.localidad, ciudad.IdCiudad );
 if ( localidad == null ) {
 localidad = new global::entities.orm.essentials.Localidad ();
 localidad.Ciudad = ciudad;
 localidad.Nombre = domicilio.localidad;
 localidad.IsEliminado = false;
 localidad.IdLocalidad = localidadManagement.toSaveSQL ( connectionString, localidad );
 }
 if ( localidad.IdLocalidad > 0 )
 cliente.Direccion.Localidad = localidad;
 }
 }
 }
 }
 }
 }
 }
 }
 }
 return cliente;
 }

 /// <summary>
 /// Mirror of ConvertToClienteFromXML for the Emisor and its DomicilioFiscal. It sets IdTipoCliente
 /// to 2 and follows the same country, state, municipality and locality cascade, which also inserts
 /// missing catalog rows.
 /// </summary>
 internal global::entities.orm.empresarial.Cliente ConvertToProveedorFromXML ( string connectionString, LandaNia.Cfdi.v32.Comprobante cfdi ) {
 var proveedor = default ( global::entities.orm.empresarial.Cliente );
 if ( cfdi.Emisor != null ) {
 proveedor = new global::entities.orm.empresarial.Cliente ();
 proveedor.Nombre = string.Empty;
 proveedor.ApellidoPaterno = string.Empty;
 proveedor.ApellidoMaterno = string.Empty;
 proveedor.NombreCompleto = cfdi.Emisor.nombre;
 proveedor.Sexo = "H";
 proveedor.FechaNacimiento = DateTime.Now;
 proveedor.IsEliminado = false;
 proveedor.IdTipoCliente = 2;
 proveedor.RFC = cfdi.Emisor.rfc;
 var domicilio = cfdi.Emisor.DomicilioFiscal;
 if ( domicilio != null ) {
 var paisManagement = new global::entities.dao.essentials.PaisManagement ();
 var estadoManagement = new global::entities.dao.essentials.EstadoManagement ();
 var ciudadManagement = new global::entities.dao.essentials.CiudadManagement ();
 var localidadManagement = new global::entities.dao.essentials.LocalidadManagement ();
 proveedor.Direccion = new global::entities.orm.essentials.Direccion ();
 proveedor.Direccion.Calle = domicilio.calle;
 proveedor.Direccion.Colonia = domicilio.colonia;
 proveedor.Direccion.NumeroExterior = domicilio.noExterior;
 proveedor.Direccion.NumeroInterior = domicilio.noInterior;
 proveedor.Direccion.CodigoPostal = domicilio.codigoPostal;
 proveedor.Direccion.IsEliminado = false;
 if ( !string.IsNullOrEmpty ( domicilio.pais ) ) {
 var pais = paisManagement.ToSelectDesconectadoByNombre ( connectionString, domicilio.pais );
 if ( pais == null ) {
 pais = new global::entities.orm.essentials.Pais ();
 pais.IsEliminado = false;
 pais.Nombre = domicilio.pais;
 pais.IdPais = paisManagement.ToSaveSQL ( connectionString, pais );
 }
 if ( pais.IdPais > 0 ) {
 proveedor.Direccion.Pais = pais;
 if ( !string.IsNullOrEmpty ( domicilio.estado ) ) {
 var estado = estadoManagement.ToSelectDesconectado ( connectionString, domicilio.estado, pais.IdPais );
 if ( estado == null ) {
 estado = new global::entities.orm.essentials.Estado ();
 estado.IsEliminado = false;
 estado.Nombre = domicilio.estado;
 estado.Pais = pais;
 estado.IdEstado = estadoManagement.toSaveSQL ( connectionString, estado );
 }
 if ( estado.IdEstado > 0 ) {
 proveedor.Direccion.Estado = estado;
 if ( !string.IsNullOrEmpty ( domicilio.municipio ) ) {
 var ciudad = ciudadManagement.ToSelectDesconectado ( connectionString, domicilio.municipio, estado.IdEstado );
 if ( ciudad == null ) {
 ciudad = new global::entities.orm.essentials.Ciudad ();
 ciudad.Estado = estado;
 ciudad.Nombre = domicilio.municipio;
 ciudad.IsEliminado = false;
 ciudad.IdCiudad = ciudadManagement.toSaveSQL ( connectionString, ciudad );
 }
 if ( ciudad.IdCiudad > 0 ) {
 proveedor.Direccion.Ciudad = ciudad;
 if ( !string.IsNullOrEmpty ( domicilio.localidad ) ) {
 var localidad = localidadManagement.ToSelectDesconectado ( connectionString, domicilio.localidad, ciudad.IdCiudad );
 if ( localidad == null ) {
 localidad = new global::entities.orm.essentials.Localidad ();
 localidad.Ciudad = ciudad;
 localidad.Nombre = domicilio.localidad;
 localidad.IsEliminado = false;
 localidad.IdLocalidad = localidadManagement.toSaveSQL ( connectionString, localidad );
 }
 if ( localidad.IdLocalidad > 0 )
 proveedor.Direccion.Localidad = localidad;
 }
 }
 }
 }
 }
 }
 }
 }
 }
 return proveedor;
 }

 /// <summary>
 /// True when a non-deleted row with an XML reference exists for the exact reception timestamp and
 /// employee code. False when there is none or the query fails.
 /// </summary>
 public bool ExisteTimbreByFechaEnvio ( string connectionString, DateTime fechaRecepcion, string codigoEmpleado ) {
 long idCfdi = 0;
 var cmd = default ( MySqlCommand );
 var connection = default ( MySqlConnection );
 try {
 connection = new MySqlConnection ( connectionString );
 cmd = new MySqlCommand ( "SELECT IdCfdi from cfds where fechaRecepcion=" + ConnectionUtil.GetDateInMysqlToString ( fechaRecepcion ) + " and IsEliminada=false and IFNULL(XML,0)>0 and CodigoEmpleado=@CodigoEmpleado;", connection );
 cmd.Parameters.AddWithValue ( "@CodigoEmpleado", codigoEmpleado ?? string.Empty );
 connection.Open ();
 // ExecuteScalar yields null when no row matches, which leaves idCfdi at 0. With several matches
 // only the first IdCfdi is read.
 var value = cmd.ExecuteScalar ();
 if ( value != null )
 long.TryParse ( value.ToString (), out idCfdi );
 } catch ( Exception ex ) {
 pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException ( ex, true, true, false );
 } finally {
 if ( connection != null )
 connection.Close ();
 }
 return idCfdi > 0;
 }

 /// <summary>
 /// Counts non-deleted, non-canceled rows with the given SourceMd5. A null hash is sent as "", and
 /// 0 is returned on failure.
 /// </summary>
 public int CountFromSourceMd5 ( string connectionString, string sourceMd5 ) {
 int total = 0;
 var cmd = default ( MySqlCommand );
 var connection = default ( MySqlConnection );
 try {
 connection = new MySqlConnection ( connectionString );
 cmd = new MySqlCommand ( "Select Ifnull(count(*),0) as Total from cfds where SourceMd5=@SourceMd5 and IsEliminada=false and IsCancelada=false;", connection );
 cmd.Parameters.AddWithValue ( "@SourceMd5", sourceMd5 ?? string.Empty );
 cmd.CommandTimeout = 36000;
 connection.Open ();
 var value = cmd.ExecuteScalar ();
 if ( value != null )
 int.TryParse ( value.ToString (), out total );
 } catch ( Exception ex ) {
 pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException ( ex, true, true, false );
 } finally {
 if ( connection != null )
 connection.Close ();
 }
 return total;
 }

 /// <summary>
 /// True when the UUID has an IdCfdi in cfds, with no IsEliminada filter, so deleted rows count
 /// too. Otherwise it is true when FacturaElectronicaManagement returns a positive id for the UUID.
 /// </summary>
 [Obsolete]
 public bool ExisteTimbre ( string connectionString, string uuid ) {
 long idCfdi = 0;
 var cmd = default ( MySqlCommand );
 var connection = default ( MySqlConnection );
 try {
 connection = new MySqlConnection ( connectionString );
 cmd = new MySqlCommand ( "SELECT IdCfdi from cfds where UUID=@UUID ;", connection );
 cmd.Parameters.AddWithValue ( "@UUID", uuid ?? string.Empty );
 cmd.CommandTimeout = 36000;
 connection.Open ();
 var value = cmd.ExecuteScalar ();
 long.TryParse ( value != null ? value.ToString () : "0", out idCfdi );
 // The fallback lookup runs only when cfds gave no id, so a stamp stored only as an electronic
 // invoice still counts as existing.
 if ( idCfdi == 0 ) {
 var facturaManagement = new global::entities.dao.empresarial.facturacion.FacturaElectronicaManagement ();
 idCfdi = facturaManagement.ToSelectIdFromUuid ( connectionString, uuid );
 }
 } catch ( Exception ex ) {
 pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException ( ex, true, true, true );
 } finally {
 if ( connection != null )
 connection.Close ();
 }
 return idCfdi > 0;
 }

 /// <summary>
 /// Returns one page of non-deleted rows for a receiver whose payment start or end date falls in
 /// fechaPago's month and year, mapped into any ICFD type. The total match count is returned
 /// through totalRows.
 /// </summary>
 internal List<T> ToSelectPageByRfcReceptor<T> ( string connectionString, string rfcReceptor, DateTime fechaPago, int currentPage, out int totalRows, int pageSize = 50 ) where T : pymeClient.entities.orm.empresarial.facturacion.ICFD, new() {
 var rows = new List<T> ();
 var cmd = default ( MySqlCommand );
 var connection = default ( MySqlConnection );
 var transaction = default ( MySqlTransaction );
 var total = 0;
 try {
 var scriptSelect = new StringBuilder ();
 // Pages are zero-based. For pageSize 50 and currentPage 2 the query uses "limit 100 , 50". The
 // cast to long keeps the product from overflowing int.
 long rowIndex = (long) pageSize * currentPage;
 // Month and year are formatted as integers, so March 2024 matches rows whose FechaInicialPago or
 // FechaFinalPago is in month 3 of 2024.
 var scriptBase = string.Format ( "SELECT SQL_CALC_FOUND_ROWS  c.* FROM `cfds` c where c.`IsEliminada`=FALSE AND  IFNULL(ReceptorRfc,'')=@RfcReceptor and ((Month(FechaInicialPago)={0} and Year(FechaInicialPago)={1}) or (Month(FechaFinalPago)={0} and Year(FechafinalPago)={1})) ", fechaPago.Month, fechaPago.Year );
 scriptSelect.Append ( scriptBase );
 scriptSelect.Append ( string.Format ( " limit {0} , {1};", rowIndex, pageSize ) );
 scriptSelect.Append ( "SELECT IFNUll(FOUND_ROWS(),0)  as Total;" );
 connection = new MySqlConnection ( connectionString );
 cmd = new MySqlCommand ( scriptSelect.ToString (), connection );
 cmd.Parameters.AddWithValue ( "@RfcReceptor", rfcReceptor ?? string.Empty );
 connection.Open ();
 transaction = connection.BeginTransaction ();
 var da = new MySqlDataAdapter ( cmd );
 var ds = new DataSet ();
 da.Fill ( ds );
 // The total is read only when the page has rows, so a page past the end reports totalRows 0 even
 // when earlier pages have data.
 if ( ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0 ) {
 total = ds.Tables.Count == 2 ? int.Parse ( ds.Tables[1].Rows[0]["Total"].ToString () ) : 0;
 for ( int index = 0; index < ds.Tables[0].Rows.Count; index++ ) {
 var source = ds.Tables[0].Rows[index];
 var item = new T ();
 long idTemp = 0;
 long.TryParse ( source["IdCfdi"].ToString (), out idTemp );
 item.IdCfdi = idTemp;
 item.Version = source["Version"].ToString ();
 item.Serie = source["Serie"].ToString ();
 item.Folio = source["Folio"].ToString ();
 item.Uuid = source["UUID"].ToString ();
 DateTime dateTemp;
 if ( DateTime.TryParse ( source["FechaExpedicion"].ToString (), out dateTemp ) )
 item.FechaExpedicion = dateTemp;
 decimal temporal;
 if ( decimal.TryParse ( source["Subtotal"].ToString (), out temporal ) )
 item.Subtotal = temporal;
 if ( decimal.TryParse ( source["Descuento"].ToString (), out temporal ) )
 item.Descuento = temporal;
 if ( decimal.TryParse ( source["Total"].ToString (), out temporal ) )
 item.Total = temporal;
 item.TipoDeComprobante = source["TipoDeComprobante"].ToString ();
 item.MetodoDePago = source["MetodoDePago"].ToString ();
 item.FormaDePago = source["FormaDePago"].ToString ();
 item.LugarExpedicion = source["LugarDeExpedicion"].ToString ();
 item.EmisorRFC = source["EmisorRFC"].ToString ();
 item.EmisorRazonSocial = source["EmisorRazonSocial"].ToString ();
 item.EmisorDireccion = source["EmisorDireccion"].ToString ();
 item.ReceptorRFC = source["ReceptorRFC"].ToString ();
 item.ReceptorCorreoElectronico = source["ReceptorCorreoElectronico"].ToString ();
 item.ReceptorRazonSocial = source["ReceptorRazonSocial"].ToString ();
 item.ReceptorDireccion = source["ReceptorDireccion"].ToString ();
 item.MotivoDescuento = source["MotivoDescuento"].ToString ();
 item.SelloDigital = source["SelloDigital"].ToString ();
 item.CadenaOriginal = source["CadenaOriginal"].ToString ();
 if ( source["IsCancelada"].ToString ().Equals ( "1" ) )
 item.IsCancelada = true;
 if ( DateTime.TryParse ( source["FechaCancelacion"].ToString (), out dateTemp ) )
 item.FechaCancelacion = dateTemp;
 item.AckCancelacion = source["AckCancelacion"].ToString ();
 if ( DateTime.TryParse ( source["FechaPago"].ToString (), out dateTemp ) )
 item.FechaPago = dateTemp;
 if ( DateTime.TryParse ( source["FechaInicialPago"].ToString (), out dateTemp ) )
 item.FechaInicialPago = dateTemp;
 if ( DateTime.TryParse ( source["FechaFinalPago"].ToString (), out dateTemp ) )
 item.FechaFinalPago = dateTemp;
 item.SourceMd5 = source["SourceMd5"].ToString ();
 int temporalInt = 0;
 if ( int.TryParse ( source["SourceRow"].ToString (), out temporalInt ) )
 item.SourceRow = temporalInt;
 idTemp = 0;
 long.TryParse ( source["XML"].ToString (), out idTemp );
 item.Xml = idTemp;
 if ( idTemp > 0 )
 item.CfdiStream = new global::entities.dao.essentials.StreamManagement ().ToSelectDesconectadoByIdStream ( connectionString, idTemp, connection, transaction );
 rows.Add ( item );
 }
 }
 if ( transaction != null ) transaction.Commit ();
 } catch ( Exception ex ) {
 if ( transaction != null ) transaction.Rollback ();
 pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException ( ex, true, true, true );
 } finally {
 if ( connection != null )
 connection.Close ();
 }
 totalRows = total;
 return rows;
 }

 /// <summary>
 /// Runs the migration export in batches: it counts the pending rows, then executes the export
 /// script once per page of 500 and logs the running sum of what each run returns. It returns true
 /// when no exception was caught, including when there was nothing to migrate.
 /// </summary>
 public bool ImportFacturaElectronicaCfds ( string connectionString ) {
 var imported = false;
 try {
 long? total = ExecuteScalarLong ( connectionString, MigracionPlusPyme.ExportPlusFacturaElectronicaCfdsCount, null, null, null );
 if ( total.HasValue && total > 0 ) {
 long? migrados = 0;
 int pageSize = 500;
 // pages is total divided by 500, rounded up. For 1201, integer division gives 2, which differs
 // from 2.402, so pages becomes 3. For 1000 the values match and pages stays 2.
 long? pages = total / pageSize;
 if ( ( decimal? ) pages != ( decimal ) total.Value / pageSize )
 pages = pages + 1;
 for ( int page = 0; page < pages; page++ ) {
 // Every iteration runs the same script with no offset, so each execution must itself move the
 // next batch. Otherwise the same rows would be processed on every pass.
 migrados = migrados + ExecuteScalarLong ( connectionString, MigracionPlusPyme.ExportPlusFacturaElectronicaCfds, null, null, null );
 Console.WriteLine ( string.Format ( "Migrados: {0}", migrados ) );
 }
 }
 imported = true;
 } catch ( Exception ex ) {
 pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException ( ex, true, true, false );
 }
 return imported;
 }
 } 

}
