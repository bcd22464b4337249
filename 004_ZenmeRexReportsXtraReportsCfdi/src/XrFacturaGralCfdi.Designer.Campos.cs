// Field declarations moved out of XrFacturaGralCfdi.Designer.cs: every one repeats a field of XrFacturaGralCfdi.cs
// (same name and type), so this file stays out of the build.
namespace ZenmeRex.Reports.XtraReports.Cfdi {
    public partial class XrFacturaGralCfdi : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Every field below is private, has no initializer, and holds null until some code in this
        /// class assigns it, so reading one earlier throws a NullReferenceException. All parts of a
        /// partial class share one declaration space. A name declared here and in another part
        /// therefore compiles only when just one of the two declarations is built, and renaming a
        /// control means renaming it in the copy that is compiled. An XRPanel holds child controls
        /// whose locations are relative to the panel, so hiding or moving the panel hides or moves
        /// all of them.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel xrPanelHeaderV;
        
        /// <summary>
        /// An XRTable keeps its rows in its Rows collection, and each row keeps its cells in its
        /// Cells collection. The table's height is the sum of its row heights, and each row's width
        /// is split among its own cells, so resizing one row or cell shifts the parts next to it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTableSucursalV;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow53;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell132;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow54;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell129;
        
        private DevExpress.XtraReports.UI.XRTable xrTable14;
        
        /// <summary>
        /// The numeric suffixes do not follow declaration order: xrTableRow53 and xrTableRow54 are
        /// declared before xrTableRow51 and xrTableRow52. A number therefore says nothing about
        /// where a row sits. A row prints where it stands in the Rows collection of its table.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow51;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell128;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow52;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell131;
        
        /// <summary>
        /// The cells declared after the first row of this table are numbered out of order too (123,
        /// 147, 126). Left-to-right position comes from the order of a row's Cells collection,
        /// never from the suffix.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable13;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow49;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell123;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell147;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell126;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow50;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell125;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell149;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell127;
        
        /// <summary>
        /// The rows declared after this table jump from xrTableRow46 to xrTableRow48. xrTableRow47
        /// is declared much further down, between xrTableCell133 and xrRFC, so sharing a number
        /// sequence says nothing about which table a row belongs to.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable11;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow44;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell120;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow45;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell116;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow46;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell118;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow48;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell122;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow71;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell150;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow72;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell151;
        
        /// <summary>
        /// An XRPictureBox draws an image taken from its image source or URL. Its Sizing mode
        /// decides whether the image is kept at its own size, stretched, or zoomed to the control's
        /// bounds, so resizing this box rescales the picture only under the stretching or zooming
        /// modes.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrpbLogoV;
        
        /// <summary>
        /// The row declared after this table has six cells, and so does the row declared after
        /// tableTitulos. Cells of separate tables are not linked, so the two tables line up column
        /// for column only while their cell widths are kept equal by hand.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tableArticulos;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        
        private DevExpress.XtraReports.UI.XRTable tableTitulos;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        
        /// <summary>
        /// dsXml1 is the only field whose type comes from this program rather than from DevExpress.
        /// Every type here is written with its full namespace, so moving or renaming
        /// ZenmeRex.XSD.dsXml has to be matched in this declaration.
        /// </summary>
        private ZenmeRex.XSD.dsXml dsXml1;
        
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        
        /// <summary>
        /// A field only holds a reference. Assigning a new XRTableCell to one of these fields
        /// leaves the old cell in its row, and the new cell appears on the page only once it is
        /// added to a row's Cells collection.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell74;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell75;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell76;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell78;
        
        /// <summary>
        /// Like xrTable7, this table is declared with one row of six cells. Each table measures its
        /// own widths, so a column change made in one table does not carry over to the other.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell67;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell71;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
        
        /// <summary>
        /// Several fields ending in H have twins ending in V: lbTextoCompV, brQrV, xrPageInfoV and
        /// tablaTotalesV. Each twin is a separate object, so text, bindings or visibility set on
        /// one never reach the other, and an edit meant for both has to be made on both.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lbTextoCompH;
        
        /// <summary>
        /// An XRBarCode encodes its Text, or the value bound to it, using the encoding chosen by
        /// its Symbology property. With AutoModule on, the module width is scaled to fill the
        /// control's bounds. With it off, the Module value fixes that width whatever the control's
        /// size.
        /// </summary>
        private DevExpress.XtraReports.UI.XRBarCode brQrH;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        
        private DevExpress.XtraReports.UI.XRLabel lbLeyendaV;
        
        /// <summary>
        /// An XRPageInfo prints the page data chosen by its PageInfo property, formatted through
        /// its text format string. With the number-of-total kind and a format of "{0} / {1}", page
        /// 2 of a 5-page document prints "2 / 5".
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfoH;
        
        private DevExpress.XtraReports.UI.XRLabel lbTextoV;
        
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfoV;
        
        /// <summary>
        /// The seven rows declared after this table come in the order 24, 26, 25, 40, 38, 39, 37,
        /// and each has a single cell. A one-cell row gives that cell the whole row width, so the
        /// cell's width follows the table's width.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow24;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell94;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow26;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell87;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow25;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow40;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell108;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow38;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell106;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow39;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell107;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow37;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell105;
        
        /// <summary>
        /// This table is declared with one row of two cells, xrTableCell43 and xrTableCell35, and
        /// their widths together make up the row's width. tablaTotalesV is declared the same way
        /// with its own pair of cells, which are separate objects.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tablaTotalesH;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        
        /// <summary>
        /// The row declared after this table carries ten cells, all sharing one row width. Whether
        /// text that is too long for a narrow cell wraps onto more lines is set by that cell's
        /// WordWrap property, and whether the row then grows taller is set by CanGrow.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        
        /// <summary>
        /// xrCellTipoNomina is the single cell declared for the first row after this table. The ten
        /// cells declared after xrTableRow15 divide that row's width among themselves,
        /// independently of the other rows' cells.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow297;
        
        private DevExpress.XtraReports.UI.XRTableCell xrCellTipoNomina;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        
        private DevExpress.XtraReports.UI.XRTable xrTable15;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
        
        /// <summary>
        /// The rows after this table mix numbered names with descriptive ones such as
        /// xrNombreTraba, xrRFC and xrContrato. These are only field names. FindControl and the
        /// report designer go by each control's Name property, a separate string, so renaming a
        /// field alone leaves name-based lookups unchanged.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable9;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow58;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell744;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow55;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell729;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell730;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell731;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow34;
        
        private DevExpress.XtraReports.UI.XRTableCell xrNombreTraba;
        
        private DevExpress.XtraReports.UI.XRTableCell xrDireccionR;
        
        private DevExpress.XtraReports.UI.XRTableCell xrNumEmpleado;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow35;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell110;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell121;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell726;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell716;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell130;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell133;
        
        /// <summary>
        /// xrTableRow47 is declared here, among this table's rows, and its cells carry descriptive
        /// names. The numbered rows of xrTable11 above are unrelated to it despite the shared
        /// sequence.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow47;
        
        private DevExpress.XtraReports.UI.XRTableCell xrRFC;
        
        private DevExpress.XtraReports.UI.XRTableCell xrCURP;
        
        private DevExpress.XtraReports.UI.XRTableCell xrNSS;
        
        private DevExpress.XtraReports.UI.XRTableCell xrPuesto;
        
        private DevExpress.XtraReports.UI.XRTableCell xrDepartamento;
        
        private DevExpress.XtraReports.UI.XRTableCell xrJornada;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow56;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell732;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell733;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell734;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell737;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow57;
        
        private DevExpress.XtraReports.UI.XRTableCell xrContrato;
        
        private DevExpress.XtraReports.UI.XRTableCell xrDiasTrabajados;
        
        private DevExpress.XtraReports.UI.XRTableCell xrFechaPago;
        
        private DevExpress.XtraReports.UI.XRTableCell xrPeriodoPago;
        
        /// <summary>
        /// The cells declared after this table reuse names from the rows after xrTable9, with a C
        /// suffix: xrNombreTrabaC, xrDireccionRC, xrRFCC, xrCURPC, xrFechaPagoC and xrPeriodoPagoC.
        /// They are different objects, so a value given to xrRFC shows in xrRFCC only if it is set
        /// on both or both are bound to the same data field.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        
        private DevExpress.XtraReports.UI.XRTableCell xrNombreTrabaC;
        
        private DevExpress.XtraReports.UI.XRTableCell xrDireccionRC;
        
        private DevExpress.XtraReports.UI.XRTableCell xrRFCC;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        
        private DevExpress.XtraReports.UI.XRTableCell xrCURPC;
        
        private DevExpress.XtraReports.UI.XRTableCell xrFechaPagoC;
        
        private DevExpress.XtraReports.UI.XRTableCell xrPeriodoPagoC;
        
        /// <summary>
        /// The labels lbRazonCte, lbRfcCte and lbDireccionCte are declared among this table's
        /// cells. An XRTableCell can hold child controls in its own Controls collection, and such a
        /// child is positioned relative to the cell that holds it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
        
        private DevExpress.XtraReports.UI.XRLabel lbRazonCte;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
        
        private DevExpress.XtraReports.UI.XRLabel lbRfcCte;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;
        
        private DevExpress.XtraReports.UI.XRLabel lbDireccionCte;
        
        /// <summary>
        /// The first two rows declared after this table have two cells each, and the next two have
        /// one each. Rows of one XRTable need not have the same number of cells, because each row
        /// divides only its own width.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable10;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow36;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell112;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell114;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow41;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell113;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell115;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow42;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell117;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow43;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell119;
        
        /// <summary>
        /// The seven single-cell rows here are numbered 27 to 33 but declared in the order 27, 28,
        /// 29, 31, 33, 32, 30. Their vertical order on the page is the order of the table's Rows
        /// collection.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable8;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow27;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell95;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell96;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow29;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell97;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow31;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell99;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow33;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell101;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow32;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell100;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow30;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell98;
        
        private DevExpress.XtraReports.UI.XRLabel lbTextoCompV;
        
        private DevExpress.XtraReports.UI.XRBarCode brQrV;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        
        /// <summary>
        /// This table is declared with one row of two cells, xrTableCell79 and xrTableCell80,
        /// matching the shape of tablaTotalesH. Widths, text and bindings are set separately on
        /// each of the two tables.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tablaTotalesV;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell79;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;
        
        /// <summary>
        /// A band prints only after it has been added to the report's Bands collection, or to the
        /// Bands of a DetailReportBand; holding it in a field is not enough. A DetailBand prints
        /// once for every record it iterates. A GroupHeaderBand prints before each group of
        /// records, and a GroupFooterBand prints after it.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail6;
        
        /// <summary>
        /// A group band whose GroupFields collection is empty treats all of its records as a single
        /// group, so it prints once. Adding group fields splits the records by those fields and
        /// also sorts them by those fields.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        
        private DevExpress.XtraReports.UI.XRTable xrTable112;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow299;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell728;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow298;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellNotaFacturaGlobal;

        /// <summary>
        /// An XRControlStyle carries font, colors, borders and padding. A control takes a style by
        /// naming it in StyleName, or in OddStyleName and EvenStyleName to alternate between
        /// records. Controls refer to a style by its Name string rather than by this field, and for
        /// each property the control's StylePriority flags decide whether the style or the
        /// control's own setting wins.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyleTitulos;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyleOdd;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyleEven;

        private DevExpress.XtraReports.UI.XRLabel xrLabel2;

        private DevExpress.XtraReports.UI.XRTable xrTable12;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell103;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell81;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell82;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell102;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow69;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell104;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell124;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell134;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell136;

        /// <summary>
        /// A DetailReportBand prints a nested report over its own DataMember, and its DetailBand
        /// repeats once for each row of that member. Sibling DetailReportBands print in the order
        /// of their Level property, not in the order their fields are declared here.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailECC;
        private DevExpress.XtraReports.UI.DetailBand Detail;

        /// <summary>
        /// One DetailReportBand can sit inside another. The inner band's rows are limited to the
        /// current record of the outer band only when its DataMember runs through a relation of the
        /// outer band's data; otherwise it prints all of its rows under every outer record.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailEccComprobante;
        private DevExpress.XtraReports.UI.DetailBand Detail5;

        /// <summary>
        /// The six rows declared after this table have three cells each. Cells in the same position
        /// in different rows are separate objects, so keeping a column aligned means giving each of
        /// those cells the same width.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable19;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow70;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell138;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell139;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell142;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow73;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell143;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell144;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell146;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow74;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell148;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell152;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell153;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow75;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell154;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell155;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell156;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow76;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell157;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell158;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell159;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow77;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell160;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell161;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell162;

        /// <summary>
        /// Setting a DetailReportBand's Visible property to false, or cancelling its BeforePrint
        /// event, suppresses every band it contains at once. That single switch hides a whole
        /// section without touching each table inside it.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailEccComprobanteTraslado;
        private DevExpress.XtraReports.UI.DetailBand Detail7;

        private DevExpress.XtraReports.UI.XRTable xrTable20;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow79;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell166;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell167;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell168;

        /// <summary>
        /// When a GroupHeaderBand has RepeatEveryPage set, it prints again at the top of each page
        /// its group runs onto. Controls placed in it then reappear above the continued records.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        /// <summary>
        /// This table and xrTable20 each have one row of three cells. Because the two tables are
        /// separate, their columns line up only while matching cells keep equal widths.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable21;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow80;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell169;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell170;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell171;

        /// <summary>
        /// Whether a DetailReportBand still prints its other bands when its data member has no rows
        /// is set by its ReportPrintOptions.PrintOnEmptyDataSource property. Its DetailBand has no
        /// record to repeat in that case.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailDivisas;
        private DevExpress.XtraReports.UI.DetailBand Detail8;

        private DevExpress.XtraReports.UI.XRLabel xrLabel3;

        private DevExpress.XtraReports.UI.XRTable xrTable22;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow78;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell163;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow81;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell164;

        /// <summary>
        /// Setting a DetailBand's KeepTogether property moves a record's content to the next page
        /// instead of splitting it, when that content does not fit in the space left on the current
        /// page.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailLeyendaFiscal;
        private DevExpress.XtraReports.UI.DetailBand Detail9;

        private DevExpress.XtraReports.UI.XRTable xrTable24;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow83;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell174;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell175;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell176;

        /// <summary>
        /// A GroupHeaderBand's GroupUnion setting can keep the header on the same page as its first
        /// detail record. Without it, a header can print alone at the foot of a page while its
        /// records start on the next one.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.XRTable xrTable23;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow82;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell165;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell172;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell173;

        private DevExpress.XtraReports.UI.XRLabel xrLabel4;

        /// <summary>
        /// An expression binding on a cell or label is evaluated against the current record each
        /// time its band repeats. For example, a cell bound to a field prints that field's value
        /// for the row being printed, so the same control shows a different value on every
        /// repetition.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailPfic;
        private DevExpress.XtraReports.UI.DetailBand Detail10;

        private DevExpress.XtraReports.UI.XRTable xrTable26;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow85;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell180;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell181;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell182;

        /// <summary>
        /// Fields added to a GroupHeaderBand's GroupFields also sort its records. Records are
        /// grouped by equal values of those fields, and the header prints once per distinct value.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
        private DevExpress.XtraReports.UI.XRTable xrTable25;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow84;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell177;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell178;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell179;

        private DevExpress.XtraReports.UI.XRLabel xrLabel6;

        private DevExpress.XtraReports.UI.DetailReportBand DetailTpe;
        private DevExpress.XtraReports.UI.DetailBand Detail11;

        private DevExpress.XtraReports.UI.XRLabel xrLabel7;

        /// <summary>
        /// The rows declared after this table have two or three cells. xrTableRow86 and
        /// xrTableRow88 each split their width in two, and the later rows split theirs in three,
        /// with no link between the cells of different rows.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable27;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow86;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell183;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell184;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow88;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell187;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell188;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow90;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell185;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell199;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell200;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow87;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell186;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell189;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell190;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow91;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell194;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell195;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell196;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow89;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell191;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell192;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell193;

        /// <summary>
        /// A band's height grows to fit its content only where its controls' CanGrow property lets
        /// them expand. A table row whose cell grows becomes taller, and the rows below it move
        /// down.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailSpei;
        private DevExpress.XtraReports.UI.DetailBand Detail12;

        private DevExpress.XtraReports.UI.XRTable xrTable28;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow92;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell197;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell198;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell201;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow94;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell205;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell206;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell207;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow95;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell208;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell209;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell210;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow93;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell202;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell203;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell204;

        /// <summary>
        /// xrTableRow96 and xrTableRow101 each hold a single cell, while the other rows around them
        /// hold three. A lone cell spans the row's full width, so its text can run across all three
        /// columns of the neighbouring rows.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow96;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell213;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow97;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell214;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell215;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell216;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow99;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell218;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell219;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell220;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow100;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell221;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell222;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell223;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow98;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell211;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell212;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell217;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow101;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell225;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow102;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell227;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell228;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell229;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow103;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell230;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell231;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell232;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow104;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell224;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell226;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell233;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow105;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell234;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell235;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell236;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow106;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell237;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell238;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell239;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow107;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell240;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell241;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell242;

        /// <summary>
        /// Like the other group headers, this band prints ahead of the records it heads. xrLabel8
        /// is declared right after it, but nothing in these declarations fixes which band a control
        /// sits in; that is decided by the Controls collection the control is added to.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;

        /// <summary>
        /// A DetailReportBand's DataMember string has to name a member that exists in its data
        /// source, or the band has no rows to iterate.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailCFDIRegistroFiscal;
        private DevExpress.XtraReports.UI.DetailBand Detail13;

        private DevExpress.XtraReports.UI.XRTable xrTable29;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow108;

        /// <summary>
        /// xrTableCell243 is declared directly before xrTableRow109, without a blank line. The
        /// grouping of declarations in this list has no effect on which row a cell belongs to.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell243;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow109;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell246;

        private DevExpress.XtraReports.UI.XRLabel xrLabel9;

        /// <summary>
        /// The four rows declared after this band's table have three cells each. Cell widths are
        /// set per row, so widening one cell only rebalances the cells of its own row.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailPagoEnEspecie;
        private DevExpress.XtraReports.UI.DetailBand Detail14;

        private DevExpress.XtraReports.UI.XRTable xrTable30;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow110;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell244;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell245;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell247;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow111;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell248;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell249;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell250;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow113;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell254;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell255;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell256;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow112;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell251;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell252;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell253;

        private DevExpress.XtraReports.UI.XRLabel xrLabel10;

        /// <summary>
        /// The two rows declared after this table have four cells each. Note that xrTableCell260 is
        /// declared before xrTableCell259, so even neighbouring numbers do not give the order of
        /// the cells.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailValeDespensa;
        private DevExpress.XtraReports.UI.DetailBand Detail15;

        private DevExpress.XtraReports.UI.XRTable xrTable31;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow114;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell257;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell258;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell260;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell259;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow115;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell261;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell262;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell263;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell264;

        /// <summary>
        /// The names DetailReport and DetailReport1 to DetailReport10 carry no hint of content.
        /// Each band's DataMember property is what ties it to its data.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail16;

        private DevExpress.XtraReports.UI.XRTable xrTable32;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow116;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell265;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell266;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell268;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell267;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow117;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell269;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell270;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell271;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell272;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow118;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell273;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell275;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell276;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow119;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell277;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell279;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell280;

        /// <summary>
        /// Like the other GroupHeaderBand fields, this one is null until assigned. Setting its
        /// properties before assignment throws rather than having no effect.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;

        /// <summary>
        /// The rows declared after this table first have two cells and then four. Each row divides
        /// its width independently, so the two-cell rows are not aligned with the four-cell rows
        /// unless their widths are matched.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailParcialConstruccion;
        private DevExpress.XtraReports.UI.DetailBand Detail17;

        private DevExpress.XtraReports.UI.XRTable xrTable33;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow120;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell274;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell278;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow121;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell281;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell282;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow122;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell285;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell283;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell286;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell284;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow123;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell287;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell288;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell289;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell290;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow124;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell291;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell292;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell293;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell294;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow125;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell295;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell296;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell297;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell298;

        private DevExpress.XtraReports.UI.XRLabel xrLabel12;

        /// <summary>
        /// A DetailReportBand's bands can be repeated or kept on one page through their own
        /// properties. Settings made on this band affect only its own nested report, not the main
        /// detail or other nested bands.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailAerolinea;
        private DevExpress.XtraReports.UI.DetailBand Detail18;

        private DevExpress.XtraReports.UI.XRTable xrTable34;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow126;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell299;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell301;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow127;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell300;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell302;

        private DevExpress.XtraReports.UI.XRLabel xrLabel13;

        /// <summary>
        /// This band is declared with its DetailBand and with a GroupHeaderBand further on. Only
        /// the Bands collection of the DetailReportBand decides which of these bands it prints, not
        /// where the fields appear in this list.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand Detail19;

        private DevExpress.XtraReports.UI.XRTable xrTable36;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow131;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell309;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell310;

        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader8;
        private DevExpress.XtraReports.UI.XRTable xrTable35;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow128;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell303;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell304;

        /// <summary>
        /// The six rows declared after this table have four cells each. With that many equal-shaped
        /// rows, widths have to be changed consistently across all six rows to keep the columns
        /// straight.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailVehiculoUsado;
        private DevExpress.XtraReports.UI.DetailBand Detail20;

        private DevExpress.XtraReports.UI.XRTable xrTable37;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow129;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell305;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell306;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell308;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell307;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow130;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell311;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell312;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell313;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell314;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow133;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell319;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell320;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell321;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell322;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow134;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell323;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell324;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell325;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell326;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow135;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell327;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell328;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell329;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell330;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow132;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell315;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell316;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell317;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell318;

        private DevExpress.XtraReports.UI.XRLabel xrLabel15;

        /// <summary>
        /// Every band and control in one report needs a unique Name property, and the report
        /// designer rejects duplicates. That holds regardless of what the fields holding them are
        /// called.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        private DevExpress.XtraReports.UI.DetailBand Detail21;

        private DevExpress.XtraReports.UI.XRTable xrTable39;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow137;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell334;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell335;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell336;

        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader9;
        private DevExpress.XtraReports.UI.XRTable xrTable38;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow136;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell331;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell332;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell333;

        /// <summary>
        /// Both rows declared after this table have four cells. A row's height applies to all of
        /// its cells together, so a tall value in one cell makes the whole row taller when CanGrow
        /// allows it.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailConsumoCombustible;
        private DevExpress.XtraReports.UI.DetailBand Detail22;

        private DevExpress.XtraReports.UI.XRTable xrTable40;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow138;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell337;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell338;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell339;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell340;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow139;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell341;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell342;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell343;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell344;

        private DevExpress.XtraReports.UI.XRLabel xrLabel16;

        /// <summary>
        /// The six rows declared after this table have three cells each. Borders are set per cell,
        /// so a grid look across the table needs the Borders property set on every cell, or on the
        /// table for its cells to inherit.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport3;
        private DevExpress.XtraReports.UI.DetailBand Detail23;

        private DevExpress.XtraReports.UI.XRTable xrTable41;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow140;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell345;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell346;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell347;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow141;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell348;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell349;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell350;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow142;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell351;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell352;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell353;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow143;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell354;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell355;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell356;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow144;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell357;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell358;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell359;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow145;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell360;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell361;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell362;

        /// <summary>
        /// A DetailReportBand repeats its DetailBand for each row of its DataMember. Its
        /// GroupHeaderBand prints once before those repetitions unless group fields split them into
        /// groups.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport4;
        private DevExpress.XtraReports.UI.DetailBand Detail24;

        private DevExpress.XtraReports.UI.XRTable xrTable43;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow147;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell366;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell367;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell368;

        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader10;
        private DevExpress.XtraReports.UI.XRTable xrTable42;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow146;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell363;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell364;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell365;

        /// <summary>
        /// Only a DetailBand field is declared right after this band, and then xrLabel17. A
        /// DetailReportBand prints only the bands in its own Bands collection.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailNotarioPublico;
        private DevExpress.XtraReports.UI.DetailBand Detail25;

        private DevExpress.XtraReports.UI.XRLabel xrLabel17;

        /// <summary>
        /// The rows declared after this table have one cell or four cells. Cells in different rows
        /// have no link to each other, so a single-cell row can hold a heading or note above
        /// four-cell rows without affecting their widths.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport5;
        private DevExpress.XtraReports.UI.DetailBand Detail26;

        private DevExpress.XtraReports.UI.XRTable xrTable44;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow148;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell372;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow150;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell377;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell378;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell379;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell380;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow149;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell373;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell374;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell375;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell376;

        private DevExpress.XtraReports.UI.DetailReportBand DetailReport7;
        private DevExpress.XtraReports.UI.DetailBand Detail28;

        private DevExpress.XtraReports.UI.XRTable xrTable48;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow159;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell408;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell409;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell410;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell411;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell412;

        /// <summary>
        /// In the table declared after this header, xrTableRow170 has one cell and xrTableRow158
        /// has five. The five-cell row of xrTable48 lines up with xrTableRow158 only if their cell
        /// widths match one for one.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader12;
        private DevExpress.XtraReports.UI.XRTable xrTable47;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow170;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell447;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow158;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell403;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell406;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell404;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell407;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell405;

        /// <summary>
        /// The rows declared after this table have one, four or three cells. Each row's cells are
        /// laid out only within that row.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport8;
        private DevExpress.XtraReports.UI.DetailBand Detail29;

        private DevExpress.XtraReports.UI.XRTable xrTable49;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow164;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell432;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow160;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell413;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell414;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell416;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell415;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow161;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell417;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell418;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell419;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell420;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow163;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell425;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell426;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell427;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow162;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell421;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell422;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell423;

        /// <summary>
        /// This band is declared like the other numbered DetailReport bands. Its content and data
        /// come only from its own Bands collection and DataMember.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport9;
        private DevExpress.XtraReports.UI.DetailBand Detail30;

        private DevExpress.XtraReports.UI.XRTable xrTable50;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow165;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell424;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow166;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell428;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell429;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell430;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell431;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow167;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell433;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell434;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell435;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell436;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow168;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell437;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell438;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell439;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow169;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell440;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell441;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell442;

        /// <summary>
        /// The six rows declared after this table have four cells each. Here too the cell numbers
        /// run out of order (381 before 371, 386 after 384), so a cell's column is found from its
        /// place in the row's Cells collection.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport10;
        private DevExpress.XtraReports.UI.DetailBand Detail31;

        private DevExpress.XtraReports.UI.XRTable xrTable46;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow151;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell369;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell370;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell381;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell371;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow153;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell382;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell383;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell384;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell386;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow154;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell387;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell388;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell389;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell390;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow155;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell391;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell392;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell393;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell394;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow156;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell395;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell396;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell397;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell398;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow157;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell399;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell400;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell401;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell402;

        /// <summary>
        /// The table declared after this header has one row with one cell, spanning the table's
        /// full width. A heading written there can run across all of the columns of the four-cell
        /// rows above.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader13;
        private DevExpress.XtraReports.UI.XRTable xrTable45;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow152;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell385;

        /// <summary>
        /// An XRControlStyle that no control names in its StyleName, OddStyleName or EvenStyleName
        /// has no effect on the output. Giving a control this style means using the style's Name
        /// string, not this field's name.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;

        /// <summary>
        /// Like the other DetailReportBands, this one prints its DetailBand once for each row of
        /// its own DataMember. Hiding the band or cancelling its BeforePrint event removes that
        /// whole section from the output.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailPorCuentaTercero;
        private DevExpress.XtraReports.UI.DetailBand Detail27;

        /// <summary>
        /// This last table follows the same rules as the others. It prints only through the
        /// Controls collection of a band, and its rows and cells print in the order of their
        /// collections.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable51;

    }
}
