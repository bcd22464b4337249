// Typed DataSet of the CFDI 3.2 layout (XrFacturaGralCfdi): one table per block of the printed document, filled by
// ImprimeDesdeXml and read by the layout's bands through the table and relation names of their DataMember.
// Columns are the properties of each row class; relations join a child to its parent by the parent's Id column.
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace ZenmeRex.XSD
{
    public partial class dsXml : DataSet
    {
        /// <summary>
        /// Public properties of a DataTable type are the list of tables: the constructor finds each
        /// one by reflection, creates its table and assigns it through the private setter. Adding a
        /// property of a new Tabla-based class is therefore enough to register a table. The
        /// property name becomes the table name unless the table class sets TableName itself.
        /// </summary>
        public AdditionalInformationDataTable AdditionalInformation { get; private set; }
        public AditionalQuantityDataTable AditionalQuantity { get; private set; }
        public AerolineaDataTable Aerolinea { get; private set; }
        public AerolineaCargoDataTable AerolineaCargo { get; private set; }
        public AllowanceChargeDataTable AllowanceCharge { get; private set; }
        public AllowanceChargeLineItemDataTable AllowanceChargeLineItem { get; private set; }
        public AlternateTradeItemIdentificationDataTable AlternateTradeItemIdentification { get; private set; }
        /// <summary>
        /// The table behind this property is named "ArticulosTable", not "ArticulosFacGral",
        /// because its class sets TableName. A lookup such as Tables["ArticulosFacGral"] returns
        /// null, so code that works by name must use the class's name.
        /// </summary>
        public ArticulosFacGralDataTable ArticulosFacGral { get; private set; }
        public BuyerDataTable Buyer { get; private set; }
        public CFDIRegistroFiscalDataTable CFDIRegistroFiscal { get; private set; }
        public ComprobanteGeneralDataTable ComprobanteGeneral { get; private set; }
        public ComprobanteNominaDataTable ComprobanteNomina { get; private set; }
        public ConceptoConsumoCombustibleDataTable ConceptoConsumoCombustible { get; private set; }
        public ConceptoConsumoCombustibleDetalleDataTable ConceptoConsumoCombustibleDetalle { get; private set; }
        public ConsumoCombustibleDataTable ConsumoCombustible { get; private set; }
        public CurrencyDataTable Currency { get; private set; }
        public CustomsDataTable Customs { get; private set; }
        public CustomsLineItemDataTable CustomsLineItem { get; private set; }
        public DatosAdquirientesCopSCDataTable DatosAdquirientesCopSC { get; private set; }
        public DatosEnajenantesCopSCDataTable DatosEnajenantesCopSC { get; private set; }
        public DatosNotarioDataTable DatosNotario { get; private set; }
        public DatosOperacionDataTable DatosOperacion { get; private set; }
        public DeliveryNoteDataTable DeliveryNote { get; private set; }
        public DescInmuebleDataTable DescInmueble { get; private set; }
        public DetallistaDataTable Detallista { get; private set; }
        public DivisaDataTable Divisa { get; private set; }
        /// <summary>
        /// Ecc and its children EccConcepto and EccConceptoTraslado are joined by IdEcc and
        /// IdEccConcepto. They form a chain of their own, apart from the ConsumoCombustible tables
        /// that have the same column set.
        /// </summary>
        public EccDataTable Ecc { get; private set; }
        public EccConceptoDataTable EccConcepto { get; private set; }
        public EccConceptoTrasladoDataTable EccConceptoTraslado { get; private set; }
        public ExtendedAttributesDataTable ExtendedAttributes { get; private set; }
        /// <summary>
        /// INE is the parent of INEEntidad through IdIne.
        /// </summary>
        public INEDataTable INE { get; private set; }
        public INEEntidadDataTable INEEntidad { get; private set; }
        public InformacionAduaneraTercerosDataTable InformacionAduaneraTerceros { get; private set; }
        public InformacionFiscalTerceroDataTable InformacionFiscalTercero { get; private set; }
        public InvoiceCreatorDataTable InvoiceCreator { get; private set; }
        public LeyendaFiscalDataTable LeyendaFiscal { get; private set; }
        public LineItemDataTable LineItem { get; private set; }
        /// <summary>
        /// NotarioPublico is the parent of five tables joined by IdNotarioPublico:
        /// DatosAdquirientesCopSC, DatosEnajenantesCopSC, DatosNotario, DatosOperacion and
        /// DescInmueble.
        /// </summary>
        public NotarioPublicoDataTable NotarioPublico { get; private set; }
        public OrderIdentificationDataTable OrderIdentification { get; private set; }
        public PagoEnEspecieDataTable PagoEnEspecie { get; private set; }
        public ParcialConstruccionDataTable ParcialConstruccion { get; private set; }
        public ParteTerceroDataTable ParteTercero { get; private set; }
        public ParteTerceroAduanaDataTable ParteTerceroAduana { get; private set; }
        public PaymentTermsDataTable PaymentTerms { get; private set; }
        public PficDataTable Pfic { get; private set; }
        /// <summary>
        /// PorCuentaTercero is the parent of five tables through IdPorCuentaTercero. ParteTercero,
        /// one of them, is in turn the parent of ParteTerceroAduana, which makes a second level
        /// below it.
        /// </summary>
        public PorCuentaTerceroDataTable PorCuentaTercero { get; private set; }
        public RetencionTerceroDataTable RetencionTercero { get; private set; }
        public SellerDataTable Seller { get; private set; }
        public ShipToDataTable ShipTo { get; private set; }
        public SpecialInstructionDataTable SpecialInstruction { get; private set; }
        public SpeiTerceroDataTable SpeiTercero { get; private set; }
        public SpeiTerceroBeneficiarioDataTable SpeiTerceroBeneficiario { get; private set; }
        public SpeiTerceroOrdenanteDataTable SpeiTerceroOrdenante { get; private set; }
        public TablaHorasExtraDataTable TablaHorasExtra { get; private set; }
        public TablaIncapacidadesDataTable TablaIncapacidades { get; private set; }
        public TablaNominaDataTable TablaNomina { get; private set; }
        public TablaSubcontratacionDataTable TablaSubcontratacion { get; private set; }
        public TotalAllowanceChargeDataTable TotalAllowanceCharge { get; private set; }
        public TradeItemDescriptionInformationDataTable TradeItemDescriptionInformation { get; private set; }
        public TradeItemTaxInformationDataTable TradeItemTaxInformation { get; private set; }
        public TrasladoTerceroDataTable TrasladoTercero { get; private set; }
        public TuristaPasajeroExtranjeroDataTable TuristaPasajeroExtranjero { get; private set; }
        public TuristaPasajeroExtranjeroDatoDataTable TuristaPasajeroExtranjeroDato { get; private set; }
        public ValeDeDespensaDataTable ValeDeDespensa { get; private set; }
        public ValeDespensaConceptoDataTable ValeDespensaConcepto { get; private set; }
        public VehiculoUsadoDataTable VehiculoUsado { get; private set; }
        public VehiculoUsadoAduanaDataTable VehiculoUsadoAduana { get; private set; }

        /// <summary>
        /// Every table must exist and belong to this set before any relation is created, which is
        /// why the relations are built last. Building the set leaves every table empty; rows appear
        /// only when a caller adds them.
        /// </summary>
        public dsXml()
        {
            // The name of the set itself, kept apart from the table names. When the set is written
            // with WriteXml, this name is the root element.
            DataSetName = "dsXml";
            // GetProperties() with no flags returns public properties, and IsAssignableFrom
            // accepts any DataTable subclass, so each typed table property matches. DataSet
            // declares no public property of type DataTable, so no inherited member is picked up.
            // Reflection does not promise an order, so the position of a table in Tables should
            // not be relied on; tables are found by property or by name.
            foreach (PropertyInfo propiedad in GetType().GetProperties().Where(p => typeof(DataTable).IsAssignableFrom(p.PropertyType)))
            {
                // CreateInstance needs a public parameterless constructor, which each table class
                // has, either implicit or declared. The constructor runs Tabla's constructor,
                // which adds the columns, so the table comes back with its full schema.
                DataTable tabla = (DataTable)Activator.CreateInstance(propiedad.PropertyType);
                // A new DataTable starts with an empty TableName. If the class did not name
                // itself, the property name is used: the Buyer property gives a table named
                // "Buyer". ArticulosFacGralDataTable sets "ArticulosTable" in its constructor, so
                // this check leaves that name as it is.
                if (tabla.TableName.Length == 0)
                    tabla.TableName = propiedad.Name;
                // The table is stored in its property before CreaRelaciones runs, because
                // CreaRelaciones reads columns through these properties. A property left null
                // would make that access fail while the set is being built.
                propiedad.SetValue(this, tabla, null);
                // Tables.Add rejects a second table with a name already in use. If a table class
                // gave itself a name that matches another property, building the set would throw
                // here.
                Tables.Add(tabla);
            }
            // Every relation line reads a column by name from a table that must already be in
            // Tables, so this call has to come after the loop.
            CreaRelaciones();
        }

        /// <summary>Tabla tipada: sus columnas son las propiedades de su clase de fila.</summary>
        public abstract class Tabla<TFila> : DataTable where TFila : Fila
        {
            /// <summary>
            /// Runs when a derived table is created, before that table's own constructor body runs.
            /// For ArticulosFacGralDataTable, this means the columns already exist when its
            /// constructor renames the table.
            /// </summary>
            protected Tabla()
            {
                // DeclaredOnly keeps only the properties declared by the row class. Properties
                // inherited from Fila and DataRow, such as ItemArray or RowState, therefore never
                // become columns. A column takes the underlying type of a Nullable property,
                // because DataColumn does not accept Nullable types: int? gives an int column, and
                // string stays string. Column order follows the order reflection returns.
                foreach (PropertyInfo propiedad in typeof(TFila).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    Columns.Add(propiedad.Name, Nullable.GetUnderlyingType(propiedad.PropertyType) ?? propiedad.PropertyType);
            }

            /// <summary>
            /// Rows.Count counts only rows added to Rows. A row made with NuevaFila and never
            /// passed to Rows.Add is not counted.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// The cast always succeeds, because NewRowFromBuilder builds every row in this table
            /// as TFila. An index outside 0..Count-1 throws from the Rows collection.
            /// </summary>
            public TFila this[int indice]
            {
                get { return (TFila)Rows[indice]; }
            }

            /// <summary>
            /// NewRow returns a detached row with this table's columns, and every column holds
            /// DBNull until it is set. The caller must pass the row to Rows.Add for it to count and
            /// to be seen by relations and bands. This method is protected and is exposed under a
            /// typed public name by each table class.
            /// </summary>
            protected TFila NuevaFila()
            {
                return (TFila)NewRow();
            }

            /// <summary>
            /// Reports TFila as the row class this table builds, matching the rows that
            /// NewRowFromBuilder creates.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(TFila);
            }

            /// <summary>
            /// DataTable calls this for every row it creates, including rows from NewRow and rows
            /// loaded into the table. The row is built through a public constructor taking a
            /// DataRowBuilder, which every row class declares; a row class without that constructor
            /// would make row creation throw.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return (TFila)Activator.CreateInstance(typeof(TFila), builder);
            }
        }

        /// <summary>Fila tipada: cada propiedad lee y escribe la columna de su nombre (vacía: el valor por omisión).</summary>
        public abstract class Fila : DataRow
        {
            /// <summary>
            /// Rows can only be built by their table through the builder, so a row class cannot be
            /// created on its own.
            /// </summary>
            protected Fila(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// CallerMemberName fills in the name of the calling property, so the IdDetallista
            /// getter reads the column "IdDetallista". This works only because Tabla's constructor
            /// named each column after its property. Renaming a property renames its column as
            /// well, which breaks any binding or relation that uses the old name.
            /// </summary>
            protected T LeeColumna<T>([CallerMemberName] string columna = null)
            {
                object valor = this[columna];
                // An unset column holds DBNull and reads as default(T): 0 for int and decimal,
                // DateTime.MinValue for DateTime, and null for string. For a value type this
                // cannot be told apart from a stored zero. The unboxing cast succeeds because each
                // column was created with its property's type.
                return valor == DBNull.Value ? default(T) : (T)valor;
            }

            /// <summary>
            /// As with reading, the column name comes from the calling property's setter through
            /// CallerMemberName.
            /// </summary>
            protected void AsignaColumna(object valor, [CallerMemberName] string columna = null)
            {
                // A null string is stored as DBNull.Value, so the getter returns null again.
                // Values of int, decimal and DateTime are never null and are always stored as
                // given. Writing 0 to IdLineItem therefore stores 0, not DBNull, and such a child
                // row matches a parent whose key is 0. A row left unset, with DBNull, matches no
                // parent at all.
                this[columna] = valor ?? DBNull.Value;
            }
        }

        /// <summary>
        /// Each table class only fixes its row type and exposes NuevaFila under a public, typed
        /// name. The columns, the row building and the indexer all come from Tabla.
        /// </summary>
        public class AdditionalInformationDataTable : Tabla<AdditionalInformationRow>
        {
            /// <summary>
            /// Returns a detached row. Set its Id columns before adding it with Rows.Add, because
            /// the relations match rows on those columns.
            /// </summary>
            public AdditionalInformationRow NewAdditionalInformationRow()
            {
                return NuevaFila();
            }
        }

        public class AdditionalInformationRow : Fila
        {
            public AdditionalInformationRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// IdAdditionalInformation is this row's own key. IdDetallista links the row to its
            /// Detallista parent through the relation "Detallista_AdditionalInformation".
            /// </summary>
            public int IdAdditionalInformation { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdDetallista { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string ReferenceIdentification { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class AditionalQuantityDataTable : Tabla<AditionalQuantityRow>
        {
            public AditionalQuantityRow NewAditionalQuantityRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// A child of LineItem. Its IdLineItem must equal the IdLineItem of a LineItem row to
        /// appear under that line through "LineItem_AditionalQuantity".
        /// </summary>
        public class AditionalQuantityRow : Fila
        {
            public AditionalQuantityRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int IdAditionalQuantity { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdLineItem { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string Text { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Type { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class AerolineaDataTable : Tabla<AerolineaRow>
        {
            public AerolineaRow NewAerolineaRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// Aerolinea is the parent of AerolineaCargo through IdAerolinea. TotalCargos is a string
        /// column, shown as text, while Tua is a decimal and reads 0 when unset.
        /// </summary>
        public class AerolineaRow : Fila
        {
            public AerolineaRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int IdAerolinea { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string TotalCargos { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public decimal Tua { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
        }

        public class AerolineaCargoDataTable : Tabla<AerolineaCargoRow>
        {
            public AerolineaCargoRow NewAerolineaCargoRow()
            {
                return NuevaFila();
            }
        }

        public class AerolineaCargoRow : Fila
        {
            public AerolineaCargoRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string CodigoCargo { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            /// <summary>
            /// Joins this charge to its Aerolinea row by IdAerolinea. IdAerolineaCargo is this
            /// row's own key and is not used by any relation.
            /// </summary>
            public int IdAerolinea { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdAerolineaCargo { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public decimal Importe { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
        }

        public class AllowanceChargeDataTable : Tabla<AllowanceChargeRow>
        {
            public AllowanceChargeRow NewAllowanceChargeRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// A child of Detallista through IdDetallista. MonetaryAmountOrPercentage is a decimal,
        /// while its base and the type fields are strings, so numeric formatting of the amount
        /// belongs to the layout.
        /// </summary>
        public class AllowanceChargeRow : Fila
        {
            public AllowanceChargeRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string AllowanceChargeType { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public int IdAllowanceCharge { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdDetallista { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public decimal MonetaryAmountOrPercentage { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public string MonetaryAmountOrPercentageBase { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string SequenceNumber { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string SettlementType { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string SpecialServicesType { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class AllowanceChargeLineItemDataTable : Tabla<AllowanceChargeLineItemRow>
        {
            public AllowanceChargeLineItemRow NewAllowanceChargeLineItemRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// Has the same kind of allowance and charge fields as AllowanceCharge, but it hangs under
        /// LineItem through IdLineItem, not under Detallista. AmountPerUnit and PercentagePerUnit
        /// are string columns.
        /// </summary>
        public class AllowanceChargeLineItemRow : Fila
        {
            public AllowanceChargeLineItemRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string AllowanceChargeType { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string AmountPerUnit { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public int IdAllowanceChargeLineItem { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdLineItem { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string PercentagePerUnit { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string SequenceNumber { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string SettlementType { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string SpecialServicesType { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class AlternateTradeItemIdentificationDataTable : Tabla<AlternateTradeItemIdentificationRow>
        {
            public AlternateTradeItemIdentificationRow NewAlternateTradeItemIdentificationRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// Has the same columns as AditionalQuantity, Text and Type under IdLineItem, but it is a
        /// separate table with its own relation, "LineItem_AlternateTradeItemIdentification".
        /// </summary>
        public class AlternateTradeItemIdentificationRow : Fila
        {
            public AlternateTradeItemIdentificationRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int IdAlternateTradeItemIdentification { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdLineItem { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string Text { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Type { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class ArticulosFacGralDataTable : Tabla<ArticulosFacGralRow>
        {
            // The layout's bands and bindings know this table as ArticulosTable.
            public ArticulosFacGralDataTable()
            {
                // Tabla's constructor has already added the columns. Because this name is set
                // here, the dsXml constructor finds a non-empty TableName and keeps it instead of
                // using the property name.
                TableName = "ArticulosTable";
            }

            public ArticulosFacGralRow NewArticulosFacGralRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// ArticulosTable has no Id column that any relation uses, so its rows are read on their
        /// own.
        /// </summary>
        public class ArticulosFacGralRow : Fila
        {
            public ArticulosFacGralRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Cantidad, Codigo, Importe, PrecioUnitario and Unidad are string columns, so they
            /// hold whatever text they are given and are not summed or formatted as numbers here.
            /// </summary>
            public string Cantidad { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Codigo { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Descripcion { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Importe { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            /// <summary>
            /// Nomina is an int column and reads 0 when it was never set.
            /// </summary>
            public int Nomina { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string PrecioUnitario { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string TipoIva { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            /// <summary>
            /// TotalIva is the only decimal column in this row; when unset it reads 0 instead of
            /// null.
            /// </summary>
            public decimal TotalIva { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public string Unidad { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        /// <summary>
        /// A child of Detallista through IdDetallista. IdBuyer is this row's own key and is not
        /// used by any relation.
        /// </summary>
        public class BuyerDataTable : Tabla<BuyerRow>
        {
            public BuyerRow NewBuyerRow()
            {
                return NuevaFila();
            }
        }

        public class BuyerRow : Fila
        {
            public BuyerRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string ContactInformation { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Gln { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public int IdBuyer { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdDetallista { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
        }

        public class CFDIRegistroFiscalDataTable : Tabla<CFDIRegistroFiscalRow>
        {
            public CFDIRegistroFiscalRow NewCFDIRegistroFiscalRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// Has no Id column and takes part in no relation; Folio and Version are both stored as
        /// text.
        /// </summary>
        public class CFDIRegistroFiscalRow : Fila
        {
            public CFDIRegistroFiscalRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Folio { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Version { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class ComprobanteGeneralDataTable : Tabla<ComprobanteGeneralRow>
        {
            public ComprobanteGeneralRow NewComprobanteGeneralRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// Every column in this row is a string, including the dates, the payment fields and
        /// TotalPagarLetra. Values are shown exactly as they were set. The table has no key and
        /// takes part in no relation.
        /// </summary>
        public class ComprobanteGeneralRow : Fila
        {
            public ComprobanteGeneralRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string CadenaOriginal { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string DatosEmpresa { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string DatosSucursal { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string FechaAutorizacionDonataria { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string FechaComprobante { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string FolioFiscal { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string FolioInterno { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string FormaDePago { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string LeyendaDonataria { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string MetodoDePago { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string NumAutorizacionDonataria { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string SelloDigitalEmisor { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string SelloDigitalSat { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string TituloEmpresa { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string TituloSucursal { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string TotalPagarLetra { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class ComprobanteNominaDataTable : Tabla<ComprobanteNominaRow>
        {
            public ComprobanteNominaRow NewComprobanteNominaRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// Holds only the int column IdNomina. No relation joins it to any other table.
        /// </summary>
        public class ComprobanteNominaRow : Fila
        {
            public ComprobanteNominaRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int IdNomina { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
        }

        public class ConceptoConsumoCombustibleDataTable : Tabla<ConceptoConsumoCombustibleRow>
        {
            public ConceptoConsumoCombustibleRow NewConceptoConsumoCombustibleRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// The middle level of a three-level chain: ConsumoCombustible → ConceptoConsumoCombustible
        /// → ConceptoConsumoCombustibleDetalle. It carries its parent's key, IdConsumoCombustible,
        /// and its own key, IdConceptoConsumoCombustible. For example, a detail row with
        /// IdConceptoConsumoCombustible 3 belongs to the concept row whose own key is 3.
        /// </summary>
        public class ConceptoConsumoCombustibleRow : Fila
        {
            public ConceptoConsumoCombustibleRow(DataRowBuilder builder) : base(builder)
            {
            }

            public decimal Cantidad { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public string ClaveEstacion { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            /// <summary>
            /// When unset, Fecha reads DateTime.MinValue, not null.
            /// </summary>
            public DateTime Fecha { get { return LeeColumna<DateTime>(); } set { AsignaColumna(value); } }
            public string FolioOperacion { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public int IdConceptoConsumoCombustible { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdConsumoCombustible { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string Identificador { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public decimal Importe { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public string NombreCombustible { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Rfc { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public decimal ValorUnitario { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
        }

        public class ConceptoConsumoCombustibleDetalleDataTable : Tabla<ConceptoConsumoCombustibleDetalleRow>
        {
            public ConceptoConsumoCombustibleDetalleRow NewConceptoConsumoCombustibleDetalleRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// The bottom of the fuel chain. Its IdConceptoConsumoCombustible must match a concept row
        /// to be reached through "ConceptoConsumoCombustible_ConceptoConsumoCombustibleDetalle".
        /// </summary>
        public class ConceptoConsumoCombustibleDetalleRow : Fila
        {
            public ConceptoConsumoCombustibleDetalleRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int IdConceptoConsumoCombustible { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdConceptoConsumoCombustibleDetalle { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public decimal Importe { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public string Impuesto { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public decimal Tasa { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
        }

        public class ConsumoCombustibleDataTable : Tabla<ConsumoCombustibleRow>
        {
            public ConsumoCombustibleRow NewConsumoCombustibleRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// The top of the fuel chain. Subtotal and Total are decimals, while NumCuenta,
        /// TipoOperacion and Version are strings.
        /// </summary>
        public class ConsumoCombustibleRow : Fila
        {
            public ConsumoCombustibleRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int IdConsumoCombustible { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string NumCuenta { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public decimal Subtotal { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public string TipoOperacion { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public decimal Total { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public string Version { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class CurrencyDataTable : Tabla<CurrencyRow>
        {
            public CurrencyRow NewCurrencyRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// A child of Detallista. RateOfChange is a decimal and reads 0 when unset.
        /// </summary>
        public class CurrencyRow : Fila
        {
            public CurrencyRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string CurrencyISOCode { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Function { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public int IdCurrency { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdDetallista { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public decimal RateOfChange { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
        }

        public class CustomsDataTable : Tabla<CustomsRow>
        {
            public CustomsRow NewCustomsRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// Customs sits under Detallista through IdDetallista. CustomsLineItem, which is separate,
        /// sits under LineItem through IdLineItem.
        /// </summary>
        public class CustomsRow : Fila
        {
            public CustomsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Gln { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public int IdCustoms { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdDetallista { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
        }

        public class CustomsLineItemDataTable : Tabla<CustomsLineItemRow>
        {
            public CustomsLineItemRow NewCustomsLineItemRow()
            {
                return NuevaFila();
            }
        }

        public class CustomsLineItemRow : Fila
        {
            public CustomsLineItemRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string AlternatePartyIdentificationType { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string AlternatePartyIdentificationValue { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Gln { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public int IdCustomsLineItem { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdLineItem { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string NameAndAddress { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            /// <summary>
            /// When unset, ReferenceDate reads DateTime.MinValue.
            /// </summary>
            public DateTime ReferenceDate { get { return LeeColumna<DateTime>(); } set { AsignaColumna(value); } }
        }

        public class DatosAdquirientesCopSCDataTable : Tabla<DatosAdquirientesCopSCRow>
        {
            public DatosAdquirientesCopSCRow NewDatosAdquirientesCopSCRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// Has the same column set as DatosEnajenantesCopSC, and both hang under NotarioPublico by
        /// IdNotarioPublico through separate relations. Porcentaje is a decimal; the name and
        /// identity fields are strings.
        /// </summary>
        public class DatosAdquirientesCopSCRow : Fila
        {
            public DatosAdquirientesCopSCRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string ApellidoMaterno { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string ApellidoPaterno { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string CoproSocConyugalE { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Curp { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public int IdDatosAdquirientesCopSC { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdNotarioPublico { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string Nombre { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public decimal Porcentaje { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public string Rfc { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class DatosEnajenantesCopSCDataTable : Tabla<DatosEnajenantesCopSCRow>
        {
            public DatosEnajenantesCopSCRow NewDatosEnajenantesCopSCRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// A separate table with its own relation, "NotarioPublico_DatosEnajenantesCopSC", even
        /// though its columns match DatosAdquirientesCopSC.
        /// </summary>
        public class DatosEnajenantesCopSCRow : Fila
        {
            public DatosEnajenantesCopSCRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string ApellidoMaterno { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string ApellidoPaterno { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string CoproSocConyugalE { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Curp { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public int IdDatosEnajenantesCopSC { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdNotarioPublico { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string Nombre { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public decimal Porcentaje { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public string Rfc { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class DatosNotarioDataTable : Tabla<DatosNotarioRow>
        {
            public DatosNotarioRow NewDatosNotarioRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// A child of NotarioPublico. NumNotaria is an int column and reads 0 when unset.
        /// </summary>
        public class DatosNotarioRow : Fila
        {
            public DatosNotarioRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Adscripcion { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Curp { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string EntidadFederativa { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public int IdDatosNotario { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdNotarioPublico { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int NumNotaria { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
        }

        public class DatosOperacionDataTable : Tabla<DatosOperacionRow>
        {
            public DatosOperacionRow NewDatosOperacionRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// A child of NotarioPublico. NumInstrumentoNotarial is an int, the amounts are decimals
        /// and FechaInstrumentoNotarial is a DateTime, so each unset value reads 0 or
        /// DateTime.MinValue.
        /// </summary>
        public class DatosOperacionRow : Fila
        {
            public DatosOperacionRow(DataRowBuilder builder) : base(builder)
            {
            }

            public DateTime FechaInstrumentoNotarial { get { return LeeColumna<DateTime>(); } set { AsignaColumna(value); } }
            public int IdDatosOperacion { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdNotarioPublico { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public decimal Iva { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public decimal MontoOperacion { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public int NumInstrumentoNotarial { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public decimal Subtotal { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
        }

        public class DeliveryNoteDataTable : Tabla<DeliveryNoteRow>
        {
            public DeliveryNoteRow NewDeliveryNoteRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// A child of Detallista through IdDetallista. ReferenceDate is a DateTime, and
        /// ReferenceIdentification is text.
        /// </summary>
        public class DeliveryNoteRow : Fila
        {
            public DeliveryNoteRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int IdDeliveryNote { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdDetallista { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public DateTime ReferenceDate { get { return LeeColumna<DateTime>(); } set { AsignaColumna(value); } }
            public string ReferenceIdentification { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class DescInmuebleDataTable : Tabla<DescInmuebleRow>
        {
            public DescInmuebleRow NewDescInmuebleRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// The address columns are all strings. The row is joined to NotarioPublico only through
        /// IdNotarioPublico.
        /// </summary>
        public class DescInmuebleRow : Fila
        {
            public DescInmuebleRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Calle { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string CodigoPostal { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Colonia { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Estado { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public int IdDescInmueble { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdNotarioPublico { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string Localidad { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Municipio { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string NoExterior { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string NoInterior { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Pais { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Referencia { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string TipoInmueble { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class DetallistaDataTable : Tabla<DetallistaRow>
        {
            public DetallistaRow NewDetallistaRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// Detallista is the parent of fourteen tables keyed by IdDetallista, LineItem among them,
        /// which is itself a parent. For example, a Detallista row with IdDetallista 5 reaches the
        /// LineItem rows whose IdDetallista is 5. A LineItem row with IdLineItem 12 then reaches
        /// the TradeItemTaxInformation rows whose IdLineItem is 12.
        /// </summary>
        public class DetallistaRow : Fila
        {
            public DetallistaRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string ContentVersion { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string DocumentStatus { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string DocumentStructureVersion { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public int IdDetallista { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string RequestForPaymentIdentification { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string ShipmentDetail { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public decimal TotalAmount { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public string Type { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class DivisaDataTable : Tabla<DivisaRow>
        {
            public DivisaRow NewDivisaRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// Has only its own key and two text columns, and takes part in no relation.
        /// </summary>
        public class DivisaRow : Fila
        {
            public DivisaRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int IdDivisa { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string TipoOperacion { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Version { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class EccDataTable : Tabla<EccRow>
        {
            public EccRow NewEccRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// The parent of EccConcepto through IdEcc, under the relation name "Ecc_EccConceptos",
        /// which ends in a plural unlike the table name.
        /// </summary>
        public class EccRow : Fila
        {
            public EccRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int IdEcc { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string NumCuenta { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public decimal SubTotal { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public string TipoOperacion { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public decimal Total { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
        }

        public class EccConceptoDataTable : Tabla<EccConceptoRow>
        {
            public EccConceptoRow NewEccConceptoRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// Has the same columns as ConceptoConsumoCombustible. It is joined up by IdEcc and down to
        /// EccConceptoTraslado by IdEccConcepto.
        /// </summary>
        public class EccConceptoRow : Fila
        {
            public EccConceptoRow(DataRowBuilder builder) : base(builder)
            {
            }

            public decimal Cantidad { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public string ClaveEstacion { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public DateTime Fecha { get { return LeeColumna<DateTime>(); } set { AsignaColumna(value); } }
            public string FolioOperacion { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public int IdEcc { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdEccConcepto { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string Identificador { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public decimal Importe { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public string NombreCombustible { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Rfc { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public decimal ValorUnitario { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
        }

        public class EccConceptoTrasladoDataTable : Tabla<EccConceptoTrasladoRow>
        {
            public EccConceptoTrasladoRow NewEccConceptoTrasladoRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// The bottom of the Ecc chain. Its IdEccConcepto must equal an EccConcepto key for the row
        /// to show under that concept.
        /// </summary>
        public class EccConceptoTrasladoRow : Fila
        {
            public EccConceptoTrasladoRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int IdEccConcepto { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdEccConceptoTraslado { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public decimal Importe { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public string Impuesto { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public decimal Tasa { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
        }

        public class ExtendedAttributesDataTable : Tabla<ExtendedAttributesRow>
        {
            public ExtendedAttributesRow NewExtendedAttributesRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// A child of LineItem. ProductionDate reads DateTime.MinValue when unset.
        /// </summary>
        public class ExtendedAttributesRow : Fila
        {
            public ExtendedAttributesRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int IdExtendedAttributes { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdLineItem { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public DateTime ProductionDate { get { return LeeColumna<DateTime>(); } set { AsignaColumna(value); } }
            public string Value { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class INEDataTable : Tabla<INERow>
        {
            public INERow NewINERow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// IdIne is the key that joins INEEntidad. IdContabilidadIne is an ordinary int column that
        /// no relation uses.
        /// </summary>
        public class INERow : Fila
        {
            public INERow(DataRowBuilder builder) : base(builder)
            {
            }

            public int IdContabilidadIne { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdIne { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string TipoComite { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string TipoProceso { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Version { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class INEEntidadDataTable : Tabla<INEEntidadRow>
        {
            public INEEntidadRow NewINEEntidadRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// A child of INE through IdIne. Ambito, Clave and Contabilidad are stored as text.
        /// </summary>
        public class INEEntidadRow : Fila
        {
            public INEEntidadRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Ambito { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Clave { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Contabilidad { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public int IdIne { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdIneEntidad { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
        }

        public class InformacionAduaneraTercerosDataTable : Tabla<InformacionAduaneraTercerosRow>
        {
            public InformacionAduaneraTercerosRow NewInformacionAduaneraTercerosRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// A child of PorCuentaTercero. Fecha is a DateTime, and Aduana and Numero are strings.
        /// </summary>
        public class InformacionAduaneraTercerosRow : Fila
        {
            public InformacionAduaneraTercerosRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int IdPorCuentaTercero { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string Aduana { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public DateTime Fecha { get { return LeeColumna<DateTime>(); } set { AsignaColumna(value); } }
            public int IdInformacionAduaneraTerceros { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string Numero { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class InformacionFiscalTerceroDataTable : Tabla<InformacionFiscalTerceroRow>
        {
            public InformacionFiscalTerceroRow NewInformacionFiscalTerceroRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// Reached from PorCuentaTercero through the relation
        /// "PorCuentaTercero_InformacionFiscalTerceros". That relation name ends in a plural,
        /// unlike this table's name.
        /// </summary>
        public class InformacionFiscalTerceroRow : Fila
        {
            public InformacionFiscalTerceroRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Calle { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string CodigoPostal { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Colonia { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Estado { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public int IdInformacionFiscalTercero { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdPorCuentaTercero { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string Localidad { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Municipio { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string NoExterior { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string NoInterior { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Pais { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Referencia { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class InvoiceCreatorDataTable : Tabla<InvoiceCreatorRow>
        {
            public InvoiceCreatorRow NewInvoiceCreatorRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// A child of Detallista. Its address and party fields are all strings.
        /// </summary>
        public class InvoiceCreatorRow : Fila
        {
            public InvoiceCreatorRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string AlternatePartyIdentification { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string City { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Gln { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public int IdDetallista { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdInvoiceCreator { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string Name { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string PostalCode { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string StreetAddressOne { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class LeyendaFiscalDataTable : Tabla<LeyendaFiscalRow>
        {
            public LeyendaFiscalRow NewLeyendaFiscalRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// Has its own key, IdLeyendaFiscal, but takes part in no relation.
        /// </summary>
        public class LeyendaFiscalRow : Fila
        {
            public LeyendaFiscalRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string DisposicionFiscal { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public int IdLeyendaFiscal { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string Norma { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string TextoLeyenda { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class LineItemDataTable : Tabla<LineItemRow>
        {
            public LineItemRow NewLineItemRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// LineItem is a child of Detallista through IdDetallista and the parent of seven tables
        /// through IdLineItem. Nested values are stored flat as pairs of columns, such as
        /// AdditionalInformationType and AdditionalInformationValue. The price and line amounts are
        /// decimals.
        /// </summary>
        public class LineItemRow : Fila
        {
            public LineItemRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string AdditionalInformationType { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string AdditionalInformationValue { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public decimal GrossPriceAmount { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public int IdDetallista { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdLineItem { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string InvoicedQuantityText { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string InvoicedQuantityUnitOfMeasure { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string LogisticUnitsType { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string LogisticUnitsValue { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public decimal NetPriceAmount { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public string Number { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string PalletInformationDescriptionText { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string PalletInformationDescriptionType { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string PalletInformationQuantity { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string PalletInformationTransport { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public decimal TotalLineAmountGrossAmount { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public decimal TotalLineAmountNetAmount { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public string TradeItemIdentification { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Type { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class NotarioPublicoDataTable : Tabla<NotarioPublicoRow>
        {
            public NotarioPublicoRow NewNotarioPublicoRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// Holds only the key and Version. Its value is in IdNotarioPublico, which the five notary
        /// tables use to join it.
        /// </summary>
        public class NotarioPublicoRow : Fila
        {
            public NotarioPublicoRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int IdNotarioPublico { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string Version { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class OrderIdentificationDataTable : Tabla<OrderIdentificationRow>
        {
            public OrderIdentificationRow NewOrderIdentificationRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// A child of Detallista. ReferenceDate reads DateTime.MinValue when it was not set.
        /// </summary>
        public class OrderIdentificationRow : Fila
        {
            public OrderIdentificationRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int IdDetallista { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdOrderIdentification { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public DateTime ReferenceDate { get { return LeeColumna<DateTime>(); } set { AsignaColumna(value); } }
            public string ReferenceIdentification { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class PagoEnEspecieDataTable : Tabla<PagoEnEspecieRow>
        {
            public PagoEnEspecieRow NewPagoEnEspecieRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// Has its own key, IdPagoEnEspecie, but no relation. All other columns are strings.
        /// </summary>
        public class PagoEnEspecieRow : Fila
        {
            public PagoEnEspecieRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string CvePIC { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string FolioSolDon { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public int IdPagoEnEspecie { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string PzaArtAProd { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string PzaArtDim { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string PzaArtNombre { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string PzaArtTecn { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Version { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class ParcialConstruccionDataTable : Tabla<ParcialConstruccionRow>
        {
            public ParcialConstruccionRow NewParcialConstruccionRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// Has no Id column at all and takes part in no relation; every column is a string.
        /// </summary>
        public class ParcialConstruccionRow : Fila
        {
            public ParcialConstruccionRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Calle { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string CodigoPostal { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Colonia { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Estado { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Localidad { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Municipio { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string NoExterior { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string NoInterior { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string NumPerLicoAut { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Referencia { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Version { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class ParteTerceroDataTable : Tabla<ParteTerceroRow>
        {
            public ParteTerceroRow NewParteTerceroRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// Both a child and a parent: IdPorCuentaTercero joins the row up to PorCuentaTercero, and
        /// IdParteTercero joins ParteTerceroAduana rows down to it. Cantidad, Importe and
        /// ValorUnitario are decimals.
        /// </summary>
        public class ParteTerceroRow : Fila
        {
            public ParteTerceroRow(DataRowBuilder builder) : base(builder)
            {
            }

            public decimal Cantidad { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public string Descripcion { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public int IdParteTercero { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdPorCuentaTercero { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public decimal Importe { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public string NoIdentificacion { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Unidad { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public decimal ValorUnitario { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
        }

        public class ParteTerceroAduanaDataTable : Tabla<ParteTerceroAduanaRow>
        {
            public ParteTerceroAduanaRow NewParteTerceroAduanaRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// A child of ParteTercero, not of PorCuentaTercero. Its IdParteTercero must match a
        /// ParteTercero key.
        /// </summary>
        public class ParteTerceroAduanaRow : Fila
        {
            public ParteTerceroAduanaRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Aduana { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public DateTime Fecha { get { return LeeColumna<DateTime>(); } set { AsignaColumna(value); } }
            public int IdParteTercero { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdParteTerceroAduana { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string Numero { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class PaymentTermsDataTable : Tabla<PaymentTermsRow>
        {
            public PaymentTermsRow NewPaymentTermsRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// Apart from the two Id columns, every column is a string, including
        /// DiscountPaymentPercentage and NetPaymentTimePeriodValue.
        /// </summary>
        public class PaymentTermsRow : Fila
        {
            public PaymentTermsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string DiscountPaymentPercentage { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string DiscountPaymentType { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public int IdDetallista { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdPaymentTerms { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string NetPaymentTermsType { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string NetPaymentTimePeriod { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string NetPaymentTimePeriodValue { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string PaymentTermsEvent { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string PaymentTermsRelationTime { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class PficDataTable : Tabla<PficRow>
        {
            public PficRow NewPficRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// Has its own key, IdPfic, but no relation; the vehicle fields are text.
        /// </summary>
        public class PficRow : Fila
        {
            public PficRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string ClaveVehicular { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public int IdPfic { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string Placa { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string RFCPF { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Version { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class PorCuentaTerceroDataTable : Tabla<PorCuentaTerceroRow>
        {
            public PorCuentaTerceroRow NewPorCuentaTerceroRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// The parent row for the five third-party tables. Their IdPorCuentaTercero values must
        /// equal this row's key for them to appear under it.
        /// </summary>
        public class PorCuentaTerceroRow : Fila
        {
            public PorCuentaTerceroRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string CuentaPredial { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public int IdPorCuentaTercero { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string Nombre { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Rfc { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Version { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class RetencionTerceroDataTable : Tabla<RetencionTerceroRow>
        {
            public RetencionTerceroRow NewRetencionTerceroRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// A child of PorCuentaTercero. Importe is a decimal, and Impuesto is text.
        /// </summary>
        public class RetencionTerceroRow : Fila
        {
            public RetencionTerceroRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int IdPorCuentaTercero { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdRetencionTercero { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public decimal Importe { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public string Impuesto { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class SellerDataTable : Tabla<SellerRow>
        {
            public SellerRow NewSellerRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// A child of Detallista through IdDetallista; IdSeller is used by no relation.
        /// </summary>
        public class SellerRow : Fila
        {
            public SellerRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string AlternatePartyIdentification { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Gln { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public int IdDetallista { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdSeller { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
        }

        public class ShipToDataTable : Tabla<ShipToRow>
        {
            public ShipToRow NewShipToRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// A child of Detallista. Its address fields are strings.
        /// </summary>
        public class ShipToRow : Fila
        {
            public ShipToRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string City { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Gln { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public int IdDetallista { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdShipTo { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string Name { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string PostalCode { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string StreetAddressOne { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class SpecialInstructionDataTable : Tabla<SpecialInstructionRow>
        {
            public SpecialInstructionRow NewSpecialInstructionRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// A child of Detallista through IdDetallista. Code and Text are strings.
        /// </summary>
        public class SpecialInstructionRow : Fila
        {
            public SpecialInstructionRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Code { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public int IdDetallista { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdSpecialInstruction { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string Text { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class SpeiTerceroDataTable : Tabla<SpeiTerceroRow>
        {
            public SpeiTerceroRow NewSpeiTerceroRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// The key column is IdSpei_Tercero, with an underscore, and both child tables use the same
        /// spelling. FechaOperacion and Hora are DateTime columns and read DateTime.MinValue when
        /// unset.
        /// </summary>
        public class SpeiTerceroRow : Fila
        {
            public SpeiTerceroRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string CadenaCDA { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string ClaveSpei { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public DateTime FechaOperacion { get { return LeeColumna<DateTime>(); } set { AsignaColumna(value); } }
            public DateTime Hora { get { return LeeColumna<DateTime>(); } set { AsignaColumna(value); } }
            public int IdSpei_Tercero { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string NumeroCerticado { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Sello { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class SpeiTerceroBeneficiarioDataTable : Tabla<SpeiTerceroBeneficiarioRow>
        {
            public SpeiTerceroBeneficiarioRow NewSpeiTerceroBeneficiarioRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// A child of SpeiTercero through IdSpei_Tercero. Cuenta, IVA, MontoPago and TipoCuenta are
        /// decimal columns and read 0 when unset.
        /// </summary>
        public class SpeiTerceroBeneficiarioRow : Fila
        {
            public SpeiTerceroBeneficiarioRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string BancoReceptor { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Concepto { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public decimal Cuenta { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public decimal IVA { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public int IdSpeiTerceroBeneficiario { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdSpei_Tercero { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public decimal MontoPago { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public string Nombre { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string RFC { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public decimal TipoCuenta { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
        }

        public class SpeiTerceroOrdenanteDataTable : Tabla<SpeiTerceroOrdenanteRow>
        {
            public SpeiTerceroOrdenanteRow NewSpeiTerceroOrdenanteRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// A child of SpeiTercero through IdSpei_Tercero. Cuenta and TipoCuenta are decimal
        /// columns.
        /// </summary>
        public class SpeiTerceroOrdenanteRow : Fila
        {
            public SpeiTerceroOrdenanteRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string BancoEmisor { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public decimal Cuenta { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public int IdSpeiTerceroOrdenante { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdSpei_Tercero { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string Nombre { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string RFC { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public decimal TipoCuenta { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
        }

        public class TablaHorasExtraDataTable : Tabla<TablaHorasExtraRow>
        {
            public TablaHorasExtraRow NewTablaHorasExtraRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// Takes part in no relation. Importe is a string here, while NumDias and NumHorasExtra are
        /// ints.
        /// </summary>
        public class TablaHorasExtraRow : Fila
        {
            public TablaHorasExtraRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int IdHoraExtra { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string Importe { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public int NumDias { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int NumHorasExtra { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string TipoHoras { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class TablaIncapacidadesDataTable : Tabla<TablaIncapacidadesRow>
        {
            public TablaIncapacidadesRow NewTablaIncapacidadesRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// Takes part in no relation. DiasIncapacidad is a decimal, and Descuento is text.
        /// </summary>
        public class TablaIncapacidadesRow : Fila
        {
            public TablaIncapacidadesRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Descuento { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public decimal DiasIncapacidad { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public int IdIncapacidad { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string TipoIncapacidad { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class TablaNominaDataTable : Tabla<TablaNominaRow>
        {
            public TablaNominaRow NewTablaNominaRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// Each row holds the percepción fields and the deducción fields side by side; unset
        /// amounts read 0 and unset names read null. The table has no Id column and no relation.
        /// </summary>
        public class TablaNominaRow : Fila
        {
            public TablaNominaRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string ClaveDeduccion { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string ClavePercepcion { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public decimal ImporteDeduccion { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public decimal ImporteExentoDeduccion { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public decimal ImporteExentoPercepcion { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public decimal ImporteGravadoDeduccion { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public decimal ImporteGravadoPercepcion { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public decimal ImportePercepcion { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public string NombreDeduccion { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string NombrePercepcion { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string TipoDeduccion { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string TipoPercepcion { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public decimal TotalExentoPercepcion { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public decimal TotalGravadoPercepcion { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
        }

        public class TablaSubcontratacionDataTable : Tabla<TablaSubcontratacionRow>
        {
            public TablaSubcontratacionRow NewTablaSubcontratacionRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// Takes part in no relation. PorcentajeTiempo is a decimal, and RfcLabora is text.
        /// </summary>
        public class TablaSubcontratacionRow : Fila
        {
            public TablaSubcontratacionRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int IdSubcontratacion { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public decimal PorcentajeTiempo { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public string RfcLabora { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class TotalAllowanceChargeDataTable : Tabla<TotalAllowanceChargeRow>
        {
            public TotalAllowanceChargeRow NewTotalAllowanceChargeRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// A child of Detallista. Amount is a decimal and reads 0 when unset.
        /// </summary>
        public class TotalAllowanceChargeRow : Fila
        {
            public TotalAllowanceChargeRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string AllowanceOrChargeType { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public decimal Amount { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public int IdDetallista { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdTotalAllowanceCharge { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string SpecialServicesType { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class TradeItemDescriptionInformationDataTable : Tabla<TradeItemDescriptionInformationRow>
        {
            public TradeItemDescriptionInformationRow NewTradeItemDescriptionInformationRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// A child of LineItem through IdLineItem. Language and LongText are strings.
        /// </summary>
        public class TradeItemDescriptionInformationRow : Fila
        {
            public TradeItemDescriptionInformationRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int IdLineItem { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdTradeItemDescriptionInformation { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string Language { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string LongText { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class TradeItemTaxInformationDataTable : Tabla<TradeItemTaxInformationRow>
        {
            public TradeItemTaxInformationRow NewTradeItemTaxInformationRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// A child of LineItem. TaxAmount and TaxPercentage are decimals; the category and
        /// description fields are text.
        /// </summary>
        public class TradeItemTaxInformationRow : Fila
        {
            public TradeItemTaxInformationRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int IdLineItem { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdTradeItemTaxInformation { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string ReferenceNumber { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public decimal TaxAmount { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public string TaxCategory { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public decimal TaxPercentage { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public string TaxTypeDescription { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class TrasladoTerceroDataTable : Tabla<TrasladoTerceroRow>
        {
            public TrasladoTerceroRow NewTrasladoTerceroRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// A child of PorCuentaTercero. Importe and Tasa are decimals.
        /// </summary>
        public class TrasladoTerceroRow : Fila
        {
            public TrasladoTerceroRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int IdPorCuentaTercero { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdTrasladoTercero { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public decimal Importe { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public string Impuesto { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public decimal Tasa { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
        }

        public class TuristaPasajeroExtranjeroDataTable : Tabla<TuristaPasajeroExtranjeroRow>
        {
            public TuristaPasajeroExtranjeroRow NewTuristaPasajeroExtranjeroRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// The parent of TuristaPasajeroExtranjeroDato through IdTuristaPasajeroExtranjero.
        /// FechaTransito reads DateTime.MinValue when unset.
        /// </summary>
        public class TuristaPasajeroExtranjeroRow : Fila
        {
            public TuristaPasajeroExtranjeroRow(DataRowBuilder builder) : base(builder)
            {
            }

            public DateTime FechaTransito { get { return LeeColumna<DateTime>(); } set { AsignaColumna(value); } }
            public int IdTuristaPasajeroExtranjero { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string TipoTransito { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Version { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class TuristaPasajeroExtranjeroDatoDataTable : Tabla<TuristaPasajeroExtranjeroDatoRow>
        {
            public TuristaPasajeroExtranjeroDatoRow NewTuristaPasajeroExtranjeroDatoRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// The join column is IdTuristaPasajeroExtranjero. IdTransporte is a string data column and
        /// takes part in no relation.
        /// </summary>
        public class TuristaPasajeroExtranjeroDatoRow : Fila
        {
            public TuristaPasajeroExtranjeroDatoRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string EmpresaTransporte { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string IdTransporte { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public int IdTuristaPasajeroExtranjero { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdTuristaPasajeroExtranjeroDato { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string Nacionalidad { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string NumeroId { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string TipoId { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Via { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class ValeDeDespensaDataTable : Tabla<ValeDeDespensaRow>
        {
            public ValeDeDespensaRow NewValeDeDespensaRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// The parent of ValeDespensaConcepto through IdValeDeDespensa. Total is a decimal.
        /// </summary>
        public class ValeDeDespensaRow : Fila
        {
            public ValeDeDespensaRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int IdValeDeDespensa { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string NumeroDeCuenta { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string RegistroPatronal { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string TipoOperacion { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public decimal Total { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public string Version { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class ValeDespensaConceptoDataTable : Tabla<ValeDespensaConceptoRow>
        {
            public ValeDespensaConceptoRow NewValeDespensaConceptoRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// A child of ValeDeDespensa. Fecha reads DateTime.MinValue and Importe reads 0 when unset.
        /// </summary>
        public class ValeDespensaConceptoRow : Fila
        {
            public ValeDespensaConceptoRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Curp { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public DateTime Fecha { get { return LeeColumna<DateTime>(); } set { AsignaColumna(value); } }
            public int IdValeDeDespensa { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdValeDespensaConcepto { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string Identificador { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public decimal Importe { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public string Nombre { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string NumSeguridadSocial { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Rfc { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        public class VehiculoUsadoDataTable : Tabla<VehiculoUsadoRow>
        {
            public VehiculoUsadoRow NewVehiculoUsadoRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// The parent of VehiculoUsadoAduana through IdVehiculoUsado. The two amounts and Valor are
        /// decimals; the rest are strings.
        /// </summary>
        public class VehiculoUsadoRow : Fila
        {
            public VehiculoUsadoRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string ClaveVehicular { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public int IdVehiculoUsado { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string Marca { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Modelo { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public decimal MontoAdquisicion { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public decimal MontoEnajenacion { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
            public string Niv { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string NumeroMotor { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string NumeroSerie { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Tipo { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public string Version { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public decimal Valor { get { return LeeColumna<decimal>(); } set { AsignaColumna(value); } }
        }

        public class VehiculoUsadoAduanaDataTable : Tabla<VehiculoUsadoAduanaRow>
        {
            public VehiculoUsadoAduanaRow NewVehiculoUsadoAduanaRow()
            {
                return NuevaFila();
            }
        }

        /// <summary>
        /// A child of VehiculoUsado. Its IdVehiculoUsado must match a VehiculoUsado key.
        /// </summary>
        public class VehiculoUsadoAduanaRow : Fila
        {
            public VehiculoUsadoAduanaRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Aduana { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
            public DateTime Fecha { get { return LeeColumna<DateTime>(); } set { AsignaColumna(value); } }
            public int IdVehiculoUsado { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public int IdVehiculoUsadoAduana { get { return LeeColumna<int>(); } set { AsignaColumna(value); } }
            public string Numero { get { return LeeColumna<string>(); } set { AsignaColumna(value); } }
        }

        /// <summary>
        /// Each relation joins a parent key column to a child column of the same name. Both columns
        /// are found by name at run time, so renaming an Id property on either side leaves the
        /// lookup without a column, and building the set then fails.
        /// </summary>
        private void CreaRelaciones()
        {
            // The last argument, false, creates no constraints. The parent column may hold the
            // same value twice, and a child may be added whose key matches no parent. A child
            // whose key is DBNull has no parent. Both columns are int, and the relation needs them
            // to have the same type.
            Relations.Add("Aerolinea_AerolineaCargo", Aerolinea.Columns["IdAerolinea"], AerolineaCargo.Columns["IdAerolinea"], false);
            Relations.Add("ConceptoConsumoCombustible_ConceptoConsumoCombustibleDetalle", ConceptoConsumoCombustible.Columns["IdConceptoConsumoCombustible"], ConceptoConsumoCombustibleDetalle.Columns["IdConceptoConsumoCombustible"], false);
            Relations.Add("ConsumoCombustible_ConceptoConsumoCombustible", ConsumoCombustible.Columns["IdConsumoCombustible"], ConceptoConsumoCombustible.Columns["IdConsumoCombustible"], false);
            Relations.Add("Detallista_AdditionalInformation", Detallista.Columns["IdDetallista"], AdditionalInformation.Columns["IdDetallista"], false);
            Relations.Add("Detallista_AllowanceCharge", Detallista.Columns["IdDetallista"], AllowanceCharge.Columns["IdDetallista"], false);
            Relations.Add("Detallista_Buyer", Detallista.Columns["IdDetallista"], Buyer.Columns["IdDetallista"], false);
            Relations.Add("Detallista_Currency", Detallista.Columns["IdDetallista"], Currency.Columns["IdDetallista"], false);
            Relations.Add("Detallista_Customs", Detallista.Columns["IdDetallista"], Customs.Columns["IdDetallista"], false);
            Relations.Add("Detallista_DeliveryNote", Detallista.Columns["IdDetallista"], DeliveryNote.Columns["IdDetallista"], false);
            Relations.Add("Detallista_InvoiceCreator", Detallista.Columns["IdDetallista"], InvoiceCreator.Columns["IdDetallista"], false);
            Relations.Add("Detallista_LineItem", Detallista.Columns["IdDetallista"], LineItem.Columns["IdDetallista"], false);
            Relations.Add("Detallista_OrderIdentification", Detallista.Columns["IdDetallista"], OrderIdentification.Columns["IdDetallista"], false);
            Relations.Add("Detallista_PaymentTerms", Detallista.Columns["IdDetallista"], PaymentTerms.Columns["IdDetallista"], false);
            Relations.Add("Detallista_Seller", Detallista.Columns["IdDetallista"], Seller.Columns["IdDetallista"], false);
            Relations.Add("Detallista_ShipTo", Detallista.Columns["IdDetallista"], ShipTo.Columns["IdDetallista"], false);
            Relations.Add("Detallista_SpecialInstruction", Detallista.Columns["IdDetallista"], SpecialInstruction.Columns["IdDetallista"], false);
            Relations.Add("Detallista_TotalAllowanceCharge", Detallista.Columns["IdDetallista"], TotalAllowanceCharge.Columns["IdDetallista"], false);
            Relations.Add("EccConcepto_EccConceptoTraslado", EccConcepto.Columns["IdEccConcepto"], EccConceptoTraslado.Columns["IdEccConcepto"], false);
            // The relation is named "Ecc_EccConceptos", and that exact name is how a band reaches
            // the concept rows.
            Relations.Add("Ecc_EccConceptos", Ecc.Columns["IdEcc"], EccConcepto.Columns["IdEcc"], false);
            Relations.Add("INE_INEEntidad", INE.Columns["IdIne"], INEEntidad.Columns["IdIne"], false);
            Relations.Add("LineItem_AditionalQuantity", LineItem.Columns["IdLineItem"], AditionalQuantity.Columns["IdLineItem"], false);
            Relations.Add("LineItem_AllowanceChargeLineItem", LineItem.Columns["IdLineItem"], AllowanceChargeLineItem.Columns["IdLineItem"], false);
            Relations.Add("LineItem_AlternateTradeItemIdentification", LineItem.Columns["IdLineItem"], AlternateTradeItemIdentification.Columns["IdLineItem"], false);
            Relations.Add("LineItem_CustomsLineItem", LineItem.Columns["IdLineItem"], CustomsLineItem.Columns["IdLineItem"], false);
            Relations.Add("LineItem_ExtendedAttributes", LineItem.Columns["IdLineItem"], ExtendedAttributes.Columns["IdLineItem"], false);
            Relations.Add("LineItem_TradeItemDescriptionInformation", LineItem.Columns["IdLineItem"], TradeItemDescriptionInformation.Columns["IdLineItem"], false);
            Relations.Add("LineItem_TradeItemTaxInformation", LineItem.Columns["IdLineItem"], TradeItemTaxInformation.Columns["IdLineItem"], false);
            Relations.Add("NotarioPublico_DatosAdquirientesCopSC", NotarioPublico.Columns["IdNotarioPublico"], DatosAdquirientesCopSC.Columns["IdNotarioPublico"], false);
            Relations.Add("NotarioPublico_DatosEnajenantesCopSC", NotarioPublico.Columns["IdNotarioPublico"], DatosEnajenantesCopSC.Columns["IdNotarioPublico"], false);
            Relations.Add("NotarioPublico_DatosNotario", NotarioPublico.Columns["IdNotarioPublico"], DatosNotario.Columns["IdNotarioPublico"], false);
            Relations.Add("NotarioPublico_DatosOperacion", NotarioPublico.Columns["IdNotarioPublico"], DatosOperacion.Columns["IdNotarioPublico"], false);
            Relations.Add("NotarioPublico_DescInmueble", NotarioPublico.Columns["IdNotarioPublico"], DescInmueble.Columns["IdNotarioPublico"], false);
            Relations.Add("ParteTercero_ParteTerceroAduana", ParteTercero.Columns["IdParteTercero"], ParteTerceroAduana.Columns["IdParteTercero"], false);
            Relations.Add("PorCuentaTercero_InformacionAduaneraTerceros", PorCuentaTercero.Columns["IdPorCuentaTercero"], InformacionAduaneraTerceros.Columns["IdPorCuentaTercero"], false);
            // Named "PorCuentaTercero_InformacionFiscalTerceros" while the child table is
            // InformacionFiscalTercero. Only the name given here is registered.
            Relations.Add("PorCuentaTercero_InformacionFiscalTerceros", PorCuentaTercero.Columns["IdPorCuentaTercero"], InformacionFiscalTercero.Columns["IdPorCuentaTercero"], false);
            Relations.Add("PorCuentaTercero_ParteTercero", PorCuentaTercero.Columns["IdPorCuentaTercero"], ParteTercero.Columns["IdPorCuentaTercero"], false);
            Relations.Add("PorCuentaTercero_RetencionTercero", PorCuentaTercero.Columns["IdPorCuentaTercero"], RetencionTercero.Columns["IdPorCuentaTercero"], false);
            Relations.Add("PorCuentaTercero_TrasladoTercero", PorCuentaTercero.Columns["IdPorCuentaTercero"], TrasladoTercero.Columns["IdPorCuentaTercero"], false);
            // Joins on IdSpei_Tercero, the column name used by the parent and by both child
            // tables.
            Relations.Add("SpeiTercero_SpeiTerceroBeneficiario", SpeiTercero.Columns["IdSpei_Tercero"], SpeiTerceroBeneficiario.Columns["IdSpei_Tercero"], false);
            Relations.Add("SpeiTercero_SpeiTerceroOrdenante", SpeiTercero.Columns["IdSpei_Tercero"], SpeiTerceroOrdenante.Columns["IdSpei_Tercero"], false);
            Relations.Add("TuristaPasajeroExtranjero_TuristaPasajeroExtranjeroDato", TuristaPasajeroExtranjero.Columns["IdTuristaPasajeroExtranjero"], TuristaPasajeroExtranjeroDato.Columns["IdTuristaPasajeroExtranjero"], false);
            Relations.Add("ValeDeDespensa_ValeDespensaConcepto", ValeDeDespensa.Columns["IdValeDeDespensa"], ValeDespensaConcepto.Columns["IdValeDeDespensa"], false);
            // All relations are added in one pass with no constraints. Rows can therefore be added
            // to the tables in any order, parents before or after their children.
            Relations.Add("VehiculoUsado_VehiculoUsadoAduana", VehiculoUsado.Columns["IdVehiculoUsado"], VehiculoUsadoAduana.Columns["IdVehiculoUsado"], false);
        }
    }
}
