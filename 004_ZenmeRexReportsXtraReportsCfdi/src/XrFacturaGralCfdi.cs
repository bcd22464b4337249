/*
 * Declares the state of a DevExpress XtraReport subclass. The first part is a set of private
 * settings: decimal count, title colors held as strings, report name, the logo as raw bytes or as
 * a URL, two decimal amounts, texts and flags. The rest is the layout's bands, tables, rows,
 * cells, labels, barcodes, pictures and styles. The layout is a master report with margin, page
 * header, page footer, report header and report footer bands, plus a long run of DetailReportBand
 * sections, most declared next to a DetailBand and often a GroupHeaderBand. Because the class is
 * partial, all its parts share these fields, and nothing declared here sets, binds or reads them.
 */
using System;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraPrinting;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Xml.XPath;

namespace ZenmeRex.Reports.XtraReports.Cfdi
{
    /// <summary>
    /// Reporte de Factura Gral. Soporta:
    /// Complemento Detallista
    /// </summary>
    public partial class XrFacturaGralCfdi : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Numero de decimales.
        /// </summary>
        private int _NumDecimales;

        /// <summary>
        /// Color de Fondo de los Titulos.
        /// </summary>
        private string _ColorFondoTitulo;
        /// <summary>
        /// Color de Letra de los Titulos.
        /// </summary>
        private string _ColorLetraTitulo;

        /// <summary>
        /// Propiedad de Nombre de Reporte.
        /// </summary>
        private string _NombreReporte;

        /// <summary>
        /// Logotipo 
        /// </summary>
        private byte[] _Logo;

        /// <summary>
        /// Logotipo (URL)
        /// </summary>
        private string _UrlLogo;

        /// <summary>
        /// Estimacion.
        /// </summary>
        private decimal _Estimacion;

        /// <summary>
        /// Amortizacion.
        /// </summary>
        private decimal _Amortizacion;

        /// <summary>
        /// Leyenda.
        /// </summary>
        private string _Leyenda;

        /// <summary>
        /// Nota Factura Global PPD
        /// </summary>
        private string _NotaFacturaGlobal;

        /// <summary>
        /// Es una vista previa?
        /// </summary>
        private bool _IsPreview;

        /// <summary>
        /// Es una factura cancelada?
        /// </summary>
        private bool _IsCancelada;

        /// <summary>
        /// String de Asentimiento de cancelación.
        /// </summary>
        private string _AckCancelacion;

        /// <summary>
        /// Bandera de impresión completa complemento de nomina.
        /// </summary>
        private bool _VersionCompletaNomina;

        /// <summary>
        /// A DetailBand prints once for each record of the data that its owning report or nested
        /// report iterates, so how many copies appear depends on the bound rows. Its counterpart
        /// DetailDonatariaV is declared as a DetailReportBand, so the two are different kinds of
        /// band and cannot be swapped by renaming.
        /// </summary>
        private DetailBand DetailDonatariaH;
        /// <summary>
        /// TopMarginBand and BottomMarginBand take their heights from the report's Margins.
        /// Changing a margin resizes the band, and anything placed in it prints inside that margin
        /// on every page.
        /// </summary>
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// Several controls come in pairs whose names differ only by a trailing H or V:
        /// lbTextoH/lbTextoV, lbLeyendaH/lbLeyendaV, lbTextoCompH/lbTextoCompV, brQrH/brQrV,
        /// xrPageInfoH/xrPageInfoV, tablaTotalesH/tablaTotalesV and GroupFooterH/GroupFooterV. Each
        /// is a separate instance, so editing the text, font, binding or position of one leaves its
        /// partner unchanged.
        /// </summary>
        private XRLabel lbTextoH;
        /// <summary>
        /// A PageHeaderBand prints at the top of every page below the top margin, so its content
        /// repeats on each page when the document runs long.
        /// </summary>
        private PageHeaderBand PageHeader;
        /// <summary>
        /// DetailArtSerH is a DetailBand while DetailArtSerV is a DetailReportBand. The H band
        /// repeats with the records of whatever report contains it. The V band walks the data
        /// member it is bound to. The two halves of this pair can therefore iterate different rows.
        /// </summary>
        private DetailBand DetailArtSerH;
        /// <summary>
        /// A DetailReportBand is a nested report. It walks its own DataMember and prints its child
        /// bands once per record of that member. Bands after it at the same level continue only
        /// once it has finished.
        /// </summary>
        private DetailReportBand drFactura;
        /// <summary>
        /// In an XRTable, the cells of a row share that row's height and together span the table's
        /// width. Widening one cell narrows a neighbour instead of making the table wider.
        /// </summary>
        private XRTable tableArticulos;
        /// <summary>
        /// When a cell's content wraps and the cell is allowed to grow, the whole row grows with
        /// it. Every cell in the row then takes the taller height, which can push the bands below
        /// further down the page.
        /// </summary>
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell6;
        /// <summary>
        /// XRPageInfo shows the run-time value chosen by its PageInfo property, such as the page
        /// number or the total page count, formatted with its format string. It is filled in as the
        /// document is built, so a "page 2 of 3" style value reflects the final page count.
        /// </summary>
        private XRPageInfo xrPageInfoH;
        /// <summary>
        /// A ReportFooterBand prints once, after the master report's last detail record. If
        /// PrintAtBottom is set, it is pushed to the bottom of the last page instead of following
        /// the detail directly.
        /// </summary>
        private ReportFooterBand ReportFooter;
        private XRLabel xrLabel5;
        /// <summary>
        /// A PageFooterBand prints at the bottom of each page, so page-level information placed
        /// here repeats on every page.
        /// </summary>
        private PageFooterBand PageFooter;
        /// <summary>
        /// lbLeyendaH has the separate partner lbLeyendaV. Any text or formatting given to one has
        /// to be given to the other as well if both layouts are to match.
        /// </summary>
        private XRLabel lbLeyendaH;
        private XRLabel lbTextoCompH;
        /// <summary>
        /// XRBarCode draws its Text in the symbology assigned to it. At a fixed control size,
        /// longer input packs more modules into the same area, so a long string can make modules
        /// too small to read unless the control is enlarged or AutoModule adjusts the module width.
        /// </summary>
        private XRBarCode brQrH;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell9;
        private ZenmeRex.XSD.dsXml dsXml1;
        private XRTable tableTitulos;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        /// <summary>
        /// A GroupFooterBand prints after the rows of its group. With no group fields it prints
        /// only once, after all detail records of the report that owns it.
        /// </summary>
        private GroupFooterBand GroupFooterH;
        private DetailReportBand DetailNomina;
        private DetailBand Detail3;
        private GroupHeaderBand GroupHeader2;
        /// <summary>
        /// A GroupHeaderBand with group fields prints again each time the grouped value changes
        /// between records. Without group fields it prints once, before the detail records of its
        /// report.
        /// </summary>
        private GroupHeaderBand GroupHeaderH;
        private DetailReportBand DetailEmpleado;
        /// <summary>
        /// DetailEmpleadoLargo is a DetailBand, while DetailEmpleadoCorto, declared further down,
        /// is a DetailReportBand. The first repeats with its container's records. The second walks
        /// its own data member.
        /// </summary>
        private DetailBand DetailEmpleadoLargo;
        private DetailReportBand DetailCliente;
        private DetailBand Detail1;
        private XRTable xrTable4;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell48;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell55;
        /// <summary>
        /// A label placed inside a table cell is a control of its own. It keeps its own text,
        /// binding and formatting, separate from the cell's Text.
        /// </summary>
        private XRLabel lbRazonCte;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell53;
        private XRLabel lbRfcCte;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell56;
        private XRTableCell xrTableCell57;
        private XRLabel lbDireccionCte;
        /// <summary>
        /// tablaTotalesH and tablaTotalesV are independent tables. A column added or resized in one
        /// has no effect on the other.
        /// </summary>
        private XRTable tablaTotalesH;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell43;
        private DetailReportBand DetailEmpleadoCorto;
        private DetailBand Detail2;
        /// <summary>
        /// XRPictureBox shows its image according to its Sizing mode, which decides whether an
        /// image bigger or smaller than the control is clipped, stretched, zoomed to fit or left at
        /// its own size.
        /// </summary>
        private XRPictureBox xrpbLogoV;
        private DetailReportBand DetailDonatariaV;
        private DetailBand Detail4;
        /// <summary>
        /// An XRPanel is a container. Moving, hiding or resizing it moves or hides the controls
        /// inside it together, and their positions are relative to the panel.
        /// </summary>
        private XRPanel xrPanelHeaderV;
        private XRTable xrTable7;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell73;
        private XRTableCell xrTableCell74;
        private XRTableCell xrTableCell75;
        private XRTableCell xrTableCell76;
        private XRTableCell xrTableCell77;
        private XRTableCell xrTableCell78;
        private XRTable xrTable6;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell67;
        private XRTableCell xrTableCell68;
        private XRTableCell xrTableCell69;
        private XRTableCell xrTableCell70;
        private XRTableCell xrTableCell71;
        private XRTableCell xrTableCell72;
        private GroupFooterBand GroupFooterV;
        private XRLabel lbTextoCompV;
        /// <summary>
        /// brQrV and brQrH are separate barcode controls. A change to the encoded text or the
        /// symbology of one is not carried over to the other.
        /// </summary>
        private XRBarCode brQrV;
        private XRLabel xrLabel14;
        private XRTable tablaTotalesV;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell79;
        private XRTableCell xrTableCell80;
        private XRLabel lbTextoV;
        private XRPageInfo xrPageInfoV;
        private XRLabel lbLeyendaV;
        /// <summary>
        /// A group header with RepeatEveryPage set prints again at the top of each page its group
        /// spans. Without it, the header appears only on the page where the group begins.
        /// </summary>
        private GroupHeaderBand ghCabeceraV;
        private DetailReportBand DetailArtSerV;
        private DetailBand Detail6;
        /// <summary>
        /// The numbers in band names do not follow print order. GroupHeader3 is declared before
        /// GroupHeader1, and Detail66 before Detail65. Within one report, group headers print in
        /// the order given by their Level property.
        /// </summary>
        private GroupHeaderBand GroupHeader3;
        private GroupFooterBand GroupFooter1;
        private XRTable xrTable2;
        private XRTableRow xrTableRow24;
        private XRTableCell xrTableCell94;
        private XRTableRow xrTableRow26;
        private XRTableCell xrTableCell87;
        private XRTableRow xrTableRow25;
        private XRTableCell xrTableCell23;
        private XRTable xrTable8;
        private XRTableRow xrTableRow27;
        private XRTableCell xrTableCell95;
        private XRTableRow xrTableRow28;
        private XRTableCell xrTableCell96;
        private XRTableRow xrTableRow29;
        private XRTableCell xrTableCell97;
        private XRTableRow xrTableRow31;
        private XRTableCell xrTableCell99;
        private XRTableRow xrTableRow33;
        private XRTableCell xrTableCell101;
        private XRTableRow xrTableRow32;
        private XRTableCell xrTableCell100;
        private XRTableRow xrTableRow30;
        private XRTableCell xrTableCell98;
        private XRTableRow xrTableRow40;
        private XRTableCell xrTableCell108;
        private XRTableRow xrTableRow38;
        private XRTableCell xrTableCell106;
        private XRTableRow xrTableRow39;
        private XRTableCell xrTableCell107;
        private XRTableRow xrTableRow37;
        private XRTableCell xrTableCell105;
        private XRTable xrTable10;
        private XRTableRow xrTableRow36;
        private XRTableCell xrTableCell112;
        private XRTableCell xrTableCell114;
        private XRTableRow xrTableRow41;
        private XRTableCell xrTableCell113;
        private XRTableCell xrTableCell115;
        private XRTableRow xrTableRow42;
        private XRTableCell xrTableCell117;
        private XRTableRow xrTableRow43;
        private XRTableCell xrTableCell119;
        private XRTable xrTable13;
        private XRTableRow xrTableRow49;
        private XRTableCell xrTableCell123;
        private XRTableCell xrTableCell126;
        private XRTableRow xrTableRow50;
        private XRTableCell xrTableCell125;
        private XRTableCell xrTableCell127;
        private XRTable xrTable11;
        private XRTableRow xrTableRow44;
        private XRTableCell xrTableCell120;
        private XRTableRow xrTableRow45;
        private XRTableCell xrTableCell116;
        private XRTableRow xrTableRow46;
        private XRTableCell xrTableCell118;
        private XRTableRow xrTableRow48;
        private XRTableCell xrTableCell122;
        private XRTable xrTable14;
        private XRTableRow xrTableRow51;
        private XRTableCell xrTableCell128;
        private XRTableRow xrTableRow52;
        private XRTableCell xrTableCell131;
        private XRTable xrTableSucursalV;
        private XRTableRow xrTableRow53;
        private XRTableCell xrTableCell132;
        private XRTableRow xrTableRow54;
        private XRTableCell xrTableCell129;
        private XRTableCell xrTableCell147;
        private XRTableCell xrTableCell149;
        private XRTableRow xrTableRow71;
        private XRTableCell xrTableCell150;
        private XRTableRow xrTableRow72;
        private XRTableCell xrTableCell151;
        /// <summary>
        /// XRControlStyle objects are named appearance settings. A control that refers to one by
        /// name takes its font, colors, borders and padding. The control's StylePriority flags
        /// decide, property by property, whether the style or the control's own value wins.
        /// </summary>
        private XRControlStyle xrControlStyleTitulos;
        /// <summary>
        /// A band or control can name one style for odd records and another for even records. The
        /// first record counts as odd, so records 1, 3 and 5 take the odd style and records 2 and 4
        /// the even one, alternating down the list.
        /// </summary>
        private XRControlStyle xrControlStyleOdd;
        private XRControlStyle xrControlStyleEven;
        private GroupFooterBand GroupFooter2;
        private XRLabel xrLabel1;
        /// <summary>
        /// A DetailReportBand can contain further DetailReportBands. That is how the child rows of
        /// each record in one member are walked: the inner report runs in full for every record of
        /// the outer one.
        /// </summary>
        private DetailReportBand DetailECC;
        private DetailBand Detail;
        private XRTable xrTable12;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell103;
        private XRTableCell xrTableCell81;
        private XRTableCell xrTableCell82;
        private XRTableCell xrTableCell102;
        private DetailReportBand DetailEccComprobante;
        private DetailBand Detail5;
        private DetailReportBand DetailEccComprobanteTraslado;
        private DetailBand Detail7;
        private XRTableRow xrTableRow69;
        private XRTableCell xrTableCell104;
        private XRTableCell xrTableCell124;
        private XRTableCell xrTableCell134;
        private XRTableCell xrTableCell136;
        private XRTable xrTable19;
        private XRTableRow xrTableRow70;
        private XRTableCell xrTableCell138;
        private XRTableCell xrTableCell139;
        private XRTableCell xrTableCell142;
        private XRTableRow xrTableRow73;
        private XRTableCell xrTableCell143;
        private XRTableCell xrTableCell144;
        private XRTableCell xrTableCell146;
        private XRTableRow xrTableRow74;
        private XRTableCell xrTableCell148;
        private XRTableCell xrTableCell152;
        private XRTableCell xrTableCell153;
        private XRTableRow xrTableRow75;
        private XRTableCell xrTableCell154;
        private XRTableCell xrTableCell155;
        private XRTableCell xrTableCell156;
        private XRTableRow xrTableRow76;
        private XRTableCell xrTableCell157;
        private XRTableCell xrTableCell158;
        private XRTableCell xrTableCell159;
        private XRTableRow xrTableRow77;
        private XRTableCell xrTableCell160;
        private XRTableCell xrTableCell161;
        private XRTableCell xrTableCell162;
        private XRTable xrTable20;
        private XRTableRow xrTableRow79;
        private XRTableCell xrTableCell166;
        private XRTableCell xrTableCell167;
        private XRTableCell xrTableCell168;
        /// <summary>
        /// A table in a group header and the detail table below it are separate XRTable objects. If
        /// their columns are meant to line up, their cell widths must be kept equal by hand,
        /// because nothing aligns them.
        /// </summary>
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable21;
        private XRTableRow xrTableRow80;
        private XRTableCell xrTableCell169;
        private XRTableCell xrTableCell170;
        private XRTableCell xrTableCell171;
        private XRLabel xrLabel2;
        /// <summary>
        /// The order of these field declarations has no effect on printing. Sibling
        /// DetailReportBands print in the order of their Level property within the containing
        /// report.
        /// </summary>
        private DetailReportBand DetailDivisas;
        private DetailBand Detail8;
        private XRLabel xrLabel3;
        private XRTable xrTable22;
        private XRTableRow xrTableRow78;
        private XRTableCell xrTableCell163;
        private XRTableRow xrTableRow81;
        private XRTableCell xrTableCell164;
        /// <summary>
        /// Setting KeepTogether on a nested report keeps its header and rows from splitting across
        /// two pages whenever the whole block fits on one page. A block taller than a page still
        /// breaks.
        /// </summary>
        private DetailReportBand DetailLeyendaFiscal;
        private DetailBand Detail9;
        private XRTable xrTable24;
        private XRTableRow xrTableRow83;
        private XRTableCell xrTableCell174;
        private XRTableCell xrTableCell175;
        private XRTableCell xrTableCell176;
        private GroupHeaderBand GroupHeader4;
        private XRTable xrTable23;
        private XRTableRow xrTableRow82;
        private XRTableCell xrTableCell165;
        private XRTableCell xrTableCell172;
        private XRTableCell xrTableCell173;
        private XRLabel xrLabel4;
        /// <summary>
        /// A DetailReportBand or one of its bands can force a new page through its PageBreak
        /// setting, either before or after the band. This changes pagination for every document the
        /// report prints.
        /// </summary>
        private DetailReportBand DetailPfic;
        private DetailBand Detail10;
        private GroupHeaderBand GroupHeader5;
        private XRTable xrTable25;
        private XRTableRow xrTableRow84;
        private XRTableCell xrTableCell177;
        private XRTableCell xrTableCell178;
        private XRTableCell xrTableCell179;
        private XRLabel xrLabel6;
        private XRTable xrTable26;
        private XRTableRow xrTableRow85;
        private XRTableCell xrTableCell180;
        private XRTableCell xrTableCell181;
        private XRTableCell xrTableCell182;
        /// <summary>
        /// Hiding a DetailReportBand also suppresses every band and every nested report inside it,
        /// so one Visible switch removes a whole section.
        /// </summary>
        private DetailReportBand DetailTpe;
        private DetailBand Detail11;
        private XRTable xrTable27;
        private XRTableRow xrTableRow86;
        private XRTableCell xrTableCell184;
        private XRTableRow xrTableRow88;
        private XRTableCell xrTableCell188;
        private XRLabel xrLabel7;
        private XRTableCell xrTableCell183;
        private XRTableCell xrTableCell187;
        private XRTableRow xrTableRow90;
        private XRTableCell xrTableCell185;
        private XRTableCell xrTableCell199;
        private XRTableCell xrTableCell200;
        private XRTableRow xrTableRow87;
        private XRTableCell xrTableCell186;
        private XRTableCell xrTableCell189;
        private XRTableCell xrTableCell190;
        private XRTableRow xrTableRow91;
        private XRTableCell xrTableCell194;
        private XRTableCell xrTableCell195;
        private XRTableCell xrTableCell196;
        private XRTableRow xrTableRow89;
        private XRTableCell xrTableCell191;
        private XRTableCell xrTableCell192;
        private XRTableCell xrTableCell193;
        /// <summary>
        /// In a band's BeforePrint event, setting e.Cancel to true skips printing that band for the
        /// current record only. The next record still evaluates it again.
        /// </summary>
        private DetailReportBand DetailSpei;
        private DetailBand Detail12;
        private XRTable xrTable28;
        private XRTableRow xrTableRow92;
        private XRTableCell xrTableCell197;
        private XRTableCell xrTableCell198;
        private XRTableCell xrTableCell201;
        private XRTableRow xrTableRow94;
        private XRTableCell xrTableCell205;
        private XRTableCell xrTableCell206;
        private XRTableCell xrTableCell207;
        private XRTableRow xrTableRow95;
        private XRTableCell xrTableCell208;
        private XRTableCell xrTableCell209;
        private XRTableCell xrTableCell210;
        private XRTableRow xrTableRow93;
        private XRTableCell xrTableCell202;
        private XRTableCell xrTableCell203;
        private XRTableCell xrTableCell204;
        private GroupHeaderBand GroupHeader6;
        private XRLabel xrLabel8;
        private XRTableRow xrTableRow96;
        private XRTableCell xrTableCell213;
        private XRTableRow xrTableRow97;
        private XRTableCell xrTableCell214;
        private XRTableCell xrTableCell215;
        private XRTableCell xrTableCell216;
        private XRTableRow xrTableRow99;
        private XRTableCell xrTableCell218;
        private XRTableCell xrTableCell219;
        private XRTableCell xrTableCell220;
        private XRTableRow xrTableRow100;
        private XRTableCell xrTableCell221;
        private XRTableCell xrTableCell222;
        private XRTableCell xrTableCell223;
        private XRTableRow xrTableRow98;
        private XRTableCell xrTableCell211;
        private XRTableCell xrTableCell212;
        private XRTableCell xrTableCell217;
        private XRTableRow xrTableRow101;
        private XRTableCell xrTableCell225;
        private XRTableRow xrTableRow102;
        private XRTableCell xrTableCell227;
        private XRTableCell xrTableCell228;
        private XRTableCell xrTableCell229;
        private XRTableRow xrTableRow103;
        private XRTableCell xrTableCell230;
        private XRTableCell xrTableCell231;
        private XRTableCell xrTableCell232;
        private XRTableRow xrTableRow104;
        private XRTableCell xrTableCell224;
        private XRTableCell xrTableCell226;
        private XRTableCell xrTableCell233;
        private XRTableRow xrTableRow105;
        private XRTableCell xrTableCell234;
        private XRTableCell xrTableCell235;
        private XRTableCell xrTableCell236;
        private XRTableRow xrTableRow106;
        private XRTableCell xrTableCell237;
        private XRTableCell xrTableCell238;
        private XRTableCell xrTableCell239;
        private XRTableRow xrTableRow107;
        private XRTableCell xrTableCell240;
        private XRTableCell xrTableCell241;
        private XRTableCell xrTableCell242;
        /// <summary>
        /// When a bound value is empty, a cell or label still prints blank space unless CanShrink
        /// lets it, and its row, collapse to the height the content needs.
        /// </summary>
        private DetailReportBand DetailCFDIRegistroFiscal;
        private DetailBand Detail13;
        private XRLabel xrLabel9;
        private XRTable xrTable29;
        private XRTableRow xrTableRow108;
        private XRTableCell xrTableCell243;
        private XRTableRow xrTableRow109;
        private XRTableCell xrTableCell246;
        /// <summary>
        /// CanGrow lets a cell or label grow downward for long text instead of clipping it. Bands
        /// grow to fit, so a long value can push later content onto the next page.
        /// </summary>
        private DetailReportBand DetailPagoEnEspecie;
        private DetailBand Detail14;
        private XRLabel xrLabel10;
        private XRTable xrTable30;
        private XRTableRow xrTableRow110;
        private XRTableCell xrTableCell244;
        private XRTableCell xrTableCell245;
        private XRTableCell xrTableCell247;
        private XRTableRow xrTableRow111;
        private XRTableCell xrTableCell248;
        private XRTableCell xrTableCell249;
        private XRTableCell xrTableCell250;
        private XRTableRow xrTableRow113;
        private XRTableCell xrTableCell254;
        private XRTableCell xrTableCell255;
        private XRTableCell xrTableCell256;
        private XRTableRow xrTableRow112;
        private XRTableCell xrTableCell251;
        private XRTableCell xrTableCell252;
        private XRTableCell xrTableCell253;
        /// <summary>
        /// A nested report's DataMember is a path, such as a relation name under its parent's
        /// member. Each record of the outer report gives the inner one its own set of child rows
        /// under that path.
        /// </summary>
        private DetailReportBand DetailValeDespensa;
        private DetailBand Detail15;
        private XRTable xrTable31;
        private XRTableRow xrTableRow114;
        private XRTableCell xrTableCell257;
        private XRTableCell xrTableCell258;
        private XRTableCell xrTableCell260;
        private XRTableCell xrTableCell259;
        private XRTableRow xrTableRow115;
        private XRTableCell xrTableCell261;
        private XRTableCell xrTableCell262;
        private XRTableCell xrTableCell263;
        private XRTableCell xrTableCell264;
        private XRTable xrTable32;
        private XRTableRow xrTableRow116;
        private XRTableCell xrTableCell265;
        private XRTableCell xrTableCell266;
        private XRTableCell xrTableCell268;
        private XRTableCell xrTableCell267;
        private XRTableRow xrTableRow117;
        private XRTableCell xrTableCell269;
        private XRTableCell xrTableCell270;
        private XRTableCell xrTableCell271;
        private XRTableCell xrTableCell272;
        private XRTableRow xrTableRow118;
        private XRTableCell xrTableCell273;
        private XRTableCell xrTableCell275;
        private XRTableCell xrTableCell276;
        private XRTableRow xrTableRow119;
        private XRTableCell xrTableCell277;
        private XRTableCell xrTableCell279;
        private XRTableCell xrTableCell280;
        /// <summary>
        /// The numbered DetailReport names, from DetailReport up to DetailReport36, say nothing
        /// about what each section prints. Only the DataMember each one is bound to shows which
        /// rows it walks.
        /// </summary>
        private DetailReportBand DetailReport;
        private DetailBand Detail16;
        private GroupHeaderBand GroupHeader7;
        private XRLabel xrLabel11;
        private DetailReportBand DetailParcialConstruccion;
        private DetailBand Detail17;
        private XRLabel xrLabel12;
        private XRTable xrTable33;
        private XRTableRow xrTableRow120;
        /// <summary>
        /// A cell's TextFormatString formats its bound value. For example, {0:n2} prints 1234.5 as
        /// 1,234.50 in a culture with comma grouping and a point as the decimal separator, while
        /// other cultures change those separators.
        /// </summary>
        private XRTableCell xrTableCell274;
        private XRTableCell xrTableCell278;
        private XRTableRow xrTableRow121;
        private XRTableCell xrTableCell281;
        private XRTableCell xrTableCell282;
        private XRTableRow xrTableRow122;
        private XRTableCell xrTableCell285;
        private XRTableCell xrTableCell283;
        private XRTableCell xrTableCell286;
        private XRTableCell xrTableCell284;
        private XRTableRow xrTableRow123;
        private XRTableCell xrTableCell287;
        private XRTableCell xrTableCell288;
        private XRTableCell xrTableCell289;
        private XRTableCell xrTableCell290;
        private XRTableRow xrTableRow124;
        private XRTableCell xrTableCell291;
        private XRTableCell xrTableCell292;
        private XRTableCell xrTableCell293;
        private XRTableCell xrTableCell294;
        private XRTableRow xrTableRow125;
        private XRTableCell xrTableCell295;
        private XRTableCell xrTableCell296;
        private XRTableCell xrTableCell297;
        private XRTableCell xrTableCell298;
        /// <summary>
        /// DetailReportBand sections that sit at the same level run one after another. For each
        /// parent record, the first one prints all its rows before the next one starts.
        /// </summary>
        private DetailReportBand DetailAerolinea;
        private DetailBand Detail18;
        private XRLabel xrLabel13;
        private XRTable xrTable34;
        private XRTableRow xrTableRow126;
        private XRTableCell xrTableCell299;
        private XRTableCell xrTableCell301;
        private XRTableRow xrTableRow127;
        private XRTableCell xrTableCell300;
        private XRTableCell xrTableCell302;
        private DetailReportBand DetailReport1;
        private DetailBand Detail19;
        private XRTable xrTable36;
        private XRTableRow xrTableRow131;
        private XRTableCell xrTableCell309;
        private XRTableCell xrTableCell310;
        private GroupHeaderBand GroupHeader8;
        private XRTable xrTable35;
        private XRTableRow xrTableRow128;
        private XRTableCell xrTableCell303;
        private XRTableCell xrTableCell304;
        private DetailReportBand DetailVehiculoUsado;
        private DetailBand Detail20;
        private XRTable xrTable37;
        private XRTableRow xrTableRow129;
        private XRTableCell xrTableCell305;
        private XRTableCell xrTableCell306;
        private XRTableCell xrTableCell308;
        private XRTableCell xrTableCell307;
        private XRTableRow xrTableRow130;
        private XRTableCell xrTableCell311;
        private XRTableCell xrTableCell312;
        private XRTableCell xrTableCell313;
        private XRTableCell xrTableCell314;
        private XRTableRow xrTableRow133;
        private XRTableCell xrTableCell319;
        private XRTableCell xrTableCell320;
        private XRTableCell xrTableCell321;
        private XRTableCell xrTableCell322;
        private XRTableRow xrTableRow134;
        private XRTableCell xrTableCell323;
        private XRTableCell xrTableCell324;
        private XRTableCell xrTableCell325;
        private XRTableCell xrTableCell326;
        private XRTableRow xrTableRow135;
        private XRTableCell xrTableCell327;
        private XRTableCell xrTableCell328;
        private XRTableCell xrTableCell329;
        private XRTableCell xrTableCell330;
        private XRTableRow xrTableRow132;
        private XRTableCell xrTableCell315;
        private XRTableCell xrTableCell316;
        private XRTableCell xrTableCell317;
        private XRTableCell xrTableCell318;
        private XRLabel xrLabel15;
        private DetailReportBand DetailReport2;
        private DetailBand Detail21;
        private XRTable xrTable39;
        private XRTableRow xrTableRow137;
        private XRTableCell xrTableCell334;
        private XRTableCell xrTableCell335;
        private XRTableCell xrTableCell336;
        private GroupHeaderBand GroupHeader9;
        private XRTable xrTable38;
        private XRTableRow xrTableRow136;
        private XRTableCell xrTableCell331;
        private XRTableCell xrTableCell332;
        private XRTableCell xrTableCell333;
        /// <summary>
        /// A cell summary with Sum and a Group running range adds the bound field over the group's
        /// records and resets at the next group. For example, rows of 10, 20.5 and 4 give 34.5.
        /// </summary>
        private DetailReportBand DetailConsumoCombustible;
        private DetailBand Detail22;
        private XRTable xrTable40;
        private XRTableRow xrTableRow138;
        private XRTableCell xrTableCell337;
        private XRTableCell xrTableCell338;
        private XRTableCell xrTableCell339;
        private XRTableCell xrTableCell340;
        private XRTableRow xrTableRow139;
        private XRTableCell xrTableCell341;
        private XRTableCell xrTableCell342;
        private XRTableCell xrTableCell343;
        private XRTableCell xrTableCell344;
        private XRLabel xrLabel16;
        private DetailReportBand DetailReport3;
        private DetailBand Detail23;
        private XRTable xrTable41;
        private XRTableRow xrTableRow140;
        private XRTableCell xrTableCell345;
        private XRTableCell xrTableCell346;
        private XRTableCell xrTableCell347;
        private XRTableRow xrTableRow141;
        private XRTableCell xrTableCell348;
        private XRTableCell xrTableCell349;
        private XRTableCell xrTableCell350;
        private XRTableRow xrTableRow142;
        private XRTableCell xrTableCell351;
        private XRTableCell xrTableCell352;
        private XRTableCell xrTableCell353;
        private XRTableRow xrTableRow143;
        private XRTableCell xrTableCell354;
        private XRTableCell xrTableCell355;
        private XRTableCell xrTableCell356;
        private XRTableRow xrTableRow144;
        private XRTableCell xrTableCell357;
        private XRTableCell xrTableCell358;
        private XRTableCell xrTableCell359;
        private XRTableRow xrTableRow145;
        private XRTableCell xrTableCell360;
        private XRTableCell xrTableCell361;
        private XRTableCell xrTableCell362;
        private DetailReportBand DetailReport4;
        private DetailBand Detail24;
        private XRTable xrTable43;
        private XRTableRow xrTableRow147;
        private XRTableCell xrTableCell366;
        private XRTableCell xrTableCell367;
        private XRTableCell xrTableCell368;
        private GroupHeaderBand GroupHeader10;
        private XRTable xrTable42;
        private XRTableRow xrTableRow146;
        private XRTableCell xrTableCell363;
        private XRTableCell xrTableCell364;
        private XRTableCell xrTableCell365;
        private DetailReportBand DetailNotarioPublico;
        private DetailBand Detail25;
        private XRLabel xrLabel17;
        private DetailReportBand DetailReport5;
        private DetailBand Detail26;
        private XRTable xrTable44;
        private XRTableRow xrTableRow148;
        private XRTableCell xrTableCell372;
        private XRTableRow xrTableRow150;
        private XRTableCell xrTableCell377;
        private XRTableCell xrTableCell378;
        private XRTableCell xrTableCell379;
        private XRTableCell xrTableCell380;
        private XRTableRow xrTableRow149;
        private XRTableCell xrTableCell373;
        private XRTableCell xrTableCell374;
        private XRTableCell xrTableCell375;
        private XRTableCell xrTableCell376;
        private DetailReportBand DetailReport7;
        private DetailBand Detail28;
        private XRTable xrTable48;
        private XRTableRow xrTableRow159;
        private XRTableCell xrTableCell408;
        private XRTableCell xrTableCell409;
        private XRTableCell xrTableCell410;
        private XRTableCell xrTableCell411;
        private XRTableCell xrTableCell412;
        private GroupHeaderBand GroupHeader12;
        private XRTable xrTable47;
        private XRTableRow xrTableRow158;
        private XRTableCell xrTableCell403;
        private XRTableCell xrTableCell406;
        private XRTableCell xrTableCell404;
        private XRTableCell xrTableCell407;
        private XRTableCell xrTableCell405;
        private DetailReportBand DetailReport8;
        private DetailBand Detail29;
        /// <summary>
        /// xrControlStyle1 is declared among the fields of a numbered detail section, but styles
        /// belong to the whole report. Any control in any band can refer to it, whatever its
        /// position in this list.
        /// </summary>
        private XRControlStyle xrControlStyle1;
        private XRTable xrTable49;
        private XRTableRow xrTableRow164;
        private XRTableCell xrTableCell432;
        private XRTableRow xrTableRow160;
        private XRTableCell xrTableCell413;
        private XRTableCell xrTableCell414;
        private XRTableCell xrTableCell416;
        private XRTableCell xrTableCell415;
        private XRTableRow xrTableRow161;
        private XRTableCell xrTableCell417;
        private XRTableCell xrTableCell418;
        private XRTableCell xrTableCell419;
        private XRTableCell xrTableCell420;
        private XRTableRow xrTableRow163;
        private XRTableCell xrTableCell425;
        private XRTableCell xrTableCell426;
        private XRTableCell xrTableCell427;
        private XRTableRow xrTableRow162;
        private XRTableCell xrTableCell421;
        private XRTableCell xrTableCell422;
        private XRTableCell xrTableCell423;
        private DetailReportBand DetailReport9;
        private DetailBand Detail30;
        private XRTable xrTable50;
        private XRTableRow xrTableRow165;
        private XRTableCell xrTableCell424;
        private XRTableRow xrTableRow166;
        private XRTableCell xrTableCell428;
        private XRTableCell xrTableCell429;
        private XRTableCell xrTableCell430;
        private XRTableCell xrTableCell431;
        private XRTableRow xrTableRow167;
        private XRTableCell xrTableCell433;
        private XRTableCell xrTableCell434;
        private XRTableCell xrTableCell435;
        private XRTableCell xrTableCell436;
        private XRTableRow xrTableRow168;
        private XRTableCell xrTableCell437;
        private XRTableCell xrTableCell438;
        private XRTableCell xrTableCell439;
        private XRTableRow xrTableRow169;
        private XRTableCell xrTableCell440;
        private XRTableCell xrTableCell441;
        private XRTableCell xrTableCell442;
        /// <summary>
        /// Unless a nested report is given its own DataSource, it uses its parent report's data
        /// source. Its DataMember then selects the table or relation path it walks.
        /// </summary>
        private DetailReportBand DetailReport10;
        private DetailBand Detail31;
        private XRTable xrTable46;
        private XRTableRow xrTableRow151;
        private XRTableCell xrTableCell369;
        private XRTableCell xrTableCell370;
        private XRTableCell xrTableCell381;
        private XRTableCell xrTableCell371;
        private XRTableRow xrTableRow153;
        private XRTableCell xrTableCell382;
        private XRTableCell xrTableCell383;
        private XRTableCell xrTableCell384;
        private XRTableCell xrTableCell386;
        private XRTableRow xrTableRow154;
        private XRTableCell xrTableCell387;
        private XRTableCell xrTableCell388;
        private XRTableCell xrTableCell389;
        private XRTableCell xrTableCell390;
        private XRTableRow xrTableRow155;
        private XRTableCell xrTableCell391;
        private XRTableCell xrTableCell392;
        private XRTableCell xrTableCell393;
        private XRTableCell xrTableCell394;
        private XRTableRow xrTableRow156;
        private XRTableCell xrTableCell395;
        private XRTableCell xrTableCell396;
        private XRTableCell xrTableCell397;
        private XRTableCell xrTableCell398;
        private XRTableRow xrTableRow157;
        private XRTableCell xrTableCell399;
        private XRTableCell xrTableCell400;
        private XRTableCell xrTableCell401;
        private XRTableCell xrTableCell402;
        private GroupHeaderBand GroupHeader13;
        private XRTable xrTable45;
        private XRTableRow xrTableRow152;
        private XRTableCell xrTableCell385;
        private XRTableRow xrTableRow170;
        private XRTableCell xrTableCell447;
        private DetailReportBand DetailPorCuentaTercero;
        private DetailBand Detail27;
        private XRTable xrTable51;
        private XRTableRow xrTableRow171;
        private XRTableCell xrTableCell443;
        private XRTableCell xrTableCell444;
        private XRTableCell xrTableCell445;
        private XRTableRow xrTableRow172;
        private XRTableCell xrTableCell446;
        private XRTableCell xrTableCell448;
        private XRTableCell xrTableCell449;
        private XRLabel xrLabel18;
        private DetailReportBand DetailReport6;
        private DetailBand Detail32;
        private XRTable xrTable52;
        private XRTableRow xrTableRow173;
        private XRTableCell xrTableCell450;
        private XRTableCell xrTableCell451;
        private XRTableCell xrTableCell453;
        private XRTableCell xrTableCell452;
        private XRTableRow xrTableRow175;
        private XRTableCell xrTableCell458;
        private XRTableCell xrTableCell459;
        private XRTableCell xrTableCell460;
        private XRTableCell xrTableCell461;
        private XRTableRow xrTableRow176;
        private XRTableCell xrTableCell462;
        private XRTableCell xrTableCell463;
        private XRTableCell xrTableCell464;
        private XRTableCell xrTableCell465;
        private XRTableRow xrTableRow177;
        private XRTableCell xrTableCell466;
        private XRTableCell xrTableCell467;
        private XRTableCell xrTableCell468;
        private XRTableCell xrTableCell469;
        private XRTableRow xrTableRow174;
        private XRTableCell xrTableCell454;
        private XRTableCell xrTableCell455;
        private XRTableCell xrTableCell456;
        private XRTableCell xrTableCell457;
        private XRTableRow xrTableRow178;
        private XRTableCell xrTableCell470;
        private XRTableCell xrTableCell471;
        private XRTableCell xrTableCell472;
        private XRTableCell xrTableCell473;
        private XRTableRow xrTableRow179;
        private XRTableCell xrTableCell477;
        private DetailReportBand DetailReport11;
        private DetailBand Detail33;
        private XRTable xrTable53;
        private XRTableRow xrTableRow180;
        private XRTableCell xrTableCell476;
        private XRTableRow xrTableRow182;
        private XRTableCell xrTableCell481;
        private XRTableCell xrTableCell482;
        private XRTableCell xrTableCell483;
        private XRTableRow xrTableRow181;
        private XRTableCell xrTableCell478;
        private XRTableCell xrTableCell479;
        private XRTableCell xrTableCell480;
        private DetailReportBand DetailReport12;
        private DetailBand Detail34;
        private XRTable xrTable54;
        private XRTableRow xrTableRow183;
        private XRTableCell xrTableCell484;
        private XRTableRow xrTableRow184;
        private XRTableCell xrTableCell485;
        private XRTableCell xrTableCell486;
        private XRTableCell xrTableCell487;
        private XRTableRow xrTableRow185;
        private XRTableCell xrTableCell488;
        private XRTableCell xrTableCell489;
        private XRTableCell xrTableCell490;
        private XRTableRow xrTableRow186;
        private XRTableCell xrTableCell474;
        private XRTableCell xrTableCell475;
        private XRTableCell xrTableCell491;
        private XRTableRow xrTableRow187;
        private XRTableCell xrTableCell492;
        private XRTableCell xrTableCell493;
        private XRTableCell xrTableCell494;
        /// <summary>
        /// If a nested report's DataMember names no member that exists in the bound data, the
        /// section has no rows to walk. Renaming a relation or table in the data therefore needs
        /// the matching DataMember changed as well.
        /// </summary>
        private DetailReportBand DetailReport13;
        private DetailBand Detail35;
        private XRTable xrTable55;
        private XRTableRow xrTableRow188;
        private XRTableCell xrTableCell495;
        private XRTableCell xrTableCell496;
        private XRTableCell xrTableCell497;
        private XRTableRow xrTableRow189;
        private XRTableCell xrTableCell498;
        private XRTableCell xrTableCell499;
        private XRTableCell xrTableCell500;
        private DetailReportBand DetailReport14;
        private DetailBand Detail36;
        private XRTable xrTable57;
        private XRTableRow xrTableRow193;
        private XRTableCell xrTableCell505;
        private XRTableCell xrTableCell506;
        private GroupHeaderBand GroupHeader11;
        private XRTable xrTable56;
        private XRTableRow xrTableRow190;
        private XRTableCell xrTableCell503;
        private XRTableRow xrTableRow191;
        private XRTableCell xrTableCell502;
        private XRTableCell xrTableCell504;
        private DetailReportBand DetailReport15;
        private DetailBand Detail37;
        private GroupHeaderBand GroupHeader14;
        private XRTable xrTable59;
        private XRTableRow xrTableRow195;
        private XRTableCell xrTableCell501;
        private XRTableCell xrTableCell507;
        private XRTableCell xrTableCell512;
        private XRTable xrTable58;
        private XRTableRow xrTableRow192;
        private XRTableCell xrTableCell508;
        private XRTableRow xrTableRow194;
        private XRTableCell xrTableCell509;
        private XRTableCell xrTableCell510;
        private XRTableCell xrTableCell511;
        /// <summary>
        /// Each record of the member this section walks yields one pass of its detail band. If the
        /// data holds several records, the whole section repeats once for each of them.
        /// </summary>
        private DetailReportBand DetailDetallista;
        private DetailBand Detail38;
        private XRLabel xrLabel19;
        private XRTable xrTable60;
        private XRTableRow xrTableRow197;
        private XRTableCell xrTableCell517;
        private XRTableCell xrTableCell518;
        private XRTableCell xrTableCell519;
        private XRTableCell xrTableCell520;
        private XRTableRow xrTableRow200;
        private XRTableCell xrTableCell529;
        private XRTableCell xrTableCell530;
        private XRTableCell xrTableCell531;
        private XRTableCell xrTableCell532;
        private XRTableRow xrTableRow198;
        private XRTableCell xrTableCell521;
        private XRTableCell xrTableCell522;
        private XRTableCell xrTableCell523;
        private XRTableCell xrTableCell524;
        private DetailReportBand DetailReport16;
        private DetailBand Detail39;
        private XRTable xrTable61;
        private XRTableRow xrTableRow204;
        private XRTableCell xrTableCell546;
        private XRTableCell xrTableCell547;
        private GroupHeaderBand GroupHeader15;
        private XRTable xrTable62;
        private XRTableRow xrTableRow206;
        private XRTableCell xrTableCell549;
        private XRTableRow xrTableRow205;
        private XRTableCell xrTableCell548;
        private XRTableCell xrTableCell550;
        private DetailReportBand DetailReport17;
        private DetailBand Detail40;
        private GroupHeaderBand GroupHeader16;
        private XRTable xrTable63;
        private XRTableRow xrTableRow207;
        private XRTableCell xrTableCell545;
        private XRTableRow xrTableRow208;
        private XRTableCell xrTableCell551;
        private XRTableCell xrTableCell552;
        private XRTable xrTable64;
        private XRTableRow xrTableRow209;
        private XRTableCell xrTableCell553;
        private XRTableCell xrTableCell555;
        private DetailReportBand DetailReport18;
        private DetailBand Detail41;
        private XRTable xrTable66;
        private XRTableRow xrTableRow212;
        private XRTableCell xrTableCell559;
        private GroupHeaderBand GroupHeader17;
        private XRTable xrTable65;
        private XRTableRow xrTableRow210;
        private XRTableCell xrTableCell554;
        private XRTableRow xrTableRow211;
        private XRTableCell xrTableCell556;
        private DetailReportBand DetailReport19;
        private DetailBand Detail42;
        private XRTable xrTable68;
        private XRTableRow xrTableRow215;
        private XRTableCell xrTableCell561;
        private XRTableCell xrTableCell563;
        private GroupHeaderBand GroupHeader18;
        private XRTable xrTable67;
        private XRTableRow xrTableRow213;
        private XRTableCell xrTableCell557;
        private XRTableRow xrTableRow214;
        private XRTableCell xrTableCell558;
        private XRTableCell xrTableCell560;
        private DetailReportBand DetailReport20;
        private DetailBand Detail43;
        private GroupHeaderBand GroupHeader19;
        private XRTable xrTable69;
        private XRTableRow xrTableRow216;
        private XRTableCell xrTableCell562;
        private XRTableRow xrTableRow217;
        private XRTableCell xrTableCell564;
        private XRTableCell xrTableCell565;
        private XRTable xrTable70;
        private XRTableRow xrTableRow218;
        private XRTableCell xrTableCell566;
        private XRTableCell xrTableCell568;
        private DetailReportBand DetailReport21;
        private DetailBand Detail44;
        private XRTable xrTable72;
        private XRTableRow xrTableRow221;
        private XRTableCell xrTableCell571;
        private XRTableCell xrTableCell573;
        private GroupHeaderBand GroupHeader20;
        private XRTable xrTable71;
        private XRTableRow xrTableRow219;
        private XRTableCell xrTableCell567;
        private XRTableRow xrTableRow220;
        private XRTableCell xrTableCell569;
        private XRTableCell xrTableCell570;
        private DetailReportBand DetailReport22;
        private DetailBand Detail45;
        private XRTable xrTable73;
        private XRTableRow xrTableRow222;
        private XRTableCell xrTableCell575;
        private XRTableRow xrTableRow224;
        private XRTableCell xrTableCell579;
        private XRTableCell xrTableCell580;
        private XRTableCell xrTableCell581;
        private XRTableRow xrTableRow226;
        private XRTableCell xrTableCell585;
        private XRTableCell xrTableCell586;
        private XRTableCell xrTableCell587;
        private XRTableRow xrTableRow223;
        private XRTableCell xrTableCell576;
        private XRTableCell xrTableCell577;
        private XRTableCell xrTableCell578;
        private XRTableRow xrTableRow225;
        private XRTableCell xrTableCell582;
        private XRTableCell xrTableCell583;
        private XRTableCell xrTableCell584;
        private DetailReportBand DetailReport23;
        private DetailBand Detail46;
        private XRTable xrTable74;
        private XRTableRow xrTableRow227;
        private XRTableCell xrTableCell572;
        private XRTableRow xrTableRow228;
        private XRTableCell xrTableCell574;
        private XRTableCell xrTableCell588;
        private XRTableCell xrTableCell589;
        private XRTableRow xrTableRow229;
        private XRTableCell xrTableCell590;
        private XRTableCell xrTableCell591;
        private XRTableCell xrTableCell592;
        private XRTableRow xrTableRow230;
        private XRTableCell xrTableCell593;
        private XRTableCell xrTableCell594;
        private XRTableCell xrTableCell595;
        private XRTableRow xrTableRow231;
        private XRTableCell xrTableCell596;
        private XRTableCell xrTableCell597;
        private XRTableCell xrTableCell598;
        private DetailReportBand DetailReport24;
        private DetailBand Detail47;
        private XRTable xrTable76;
        private XRTableRow xrTableRow234;
        private XRTableCell xrTableCell603;
        private GroupHeaderBand GroupHeader21;
        private XRTable xrTable75;
        private XRTableRow xrTableRow232;
        private XRTableCell xrTableCell599;
        private XRTableRow xrTableRow233;
        private XRTableCell xrTableCell600;
        private DetailReportBand DetailReport25;
        private DetailBand Detail48;
        private GroupHeaderBand GroupHeader22;
        private XRTable xrTable77;
        private XRTableRow xrTableRow235;
        private XRTableCell xrTableCell604;
        private XRTableRow xrTableRow236;
        private XRTableCell xrTableCell605;
        private XRTableCell xrTableCell606;
        private XRTableCell xrTableCell607;
        private XRTable xrTable78;
        private XRTableRow xrTableRow237;
        private XRTableCell xrTableCell601;
        private XRTableCell xrTableCell602;
        private XRTableCell xrTableCell608;
        private DetailReportBand DetailReport26;
        private DetailBand Detail49;
        private XRTable xrTable79;
        private XRTableRow xrTableRow238;
        private XRTableCell xrTableCell611;
        private XRTableRow xrTableRow239;
        private XRTableCell xrTableCell612;
        private XRTableCell xrTableCell613;
        private XRTableCell xrTableCell614;
        private XRTableRow xrTableRow240;
        private XRTableCell xrTableCell615;
        private XRTableCell xrTableCell616;
        private XRTableCell xrTableCell617;
        private XRTableRow xrTableRow242;
        private XRTableCell xrTableCell621;
        private XRTableCell xrTableCell622;
        private XRTableCell xrTableCell623;
        private XRTableRow xrTableRow241;
        private XRTableCell xrTableCell618;
        private XRTableCell xrTableCell619;
        private XRTableCell xrTableCell620;
        private DetailReportBand DetailReport27;
        private DetailBand Detail50;
        private XRTable xrTable80;
        private XRTableRow xrTableRow243;
        private XRTableCell xrTableCell609;
        private XRTableRow xrTableRow244;
        private XRTableCell xrTableCell610;
        private XRTableCell xrTableCell624;
        private XRTableCell xrTableCell625;
        private XRTableRow xrTableRow245;
        private XRTableCell xrTableCell626;
        private XRTableCell xrTableCell627;
        private XRTableCell xrTableCell628;
        private XRTableRow xrTableRow246;
        private XRTableCell xrTableCell629;
        private XRTableCell xrTableCell630;
        private XRTableCell xrTableCell631;
        private XRTableRow xrTableRow247;
        private XRTableCell xrTableCell632;
        private XRTableCell xrTableCell633;
        private XRTableCell xrTableCell634;
        private DetailReportBand DetailReport28;
        private DetailBand Detail51;
        private XRTable xrTable81;
        private XRTableRow xrTableRow248;
        private XRTableCell xrTableCell638;
        private XRTableRow xrTableRow249;
        private XRTableCell xrTableCell639;
        private XRTableCell xrTableCell640;
        private XRTableCell xrTableCell641;
        private XRTableCell xrTableCell642;
        private XRTableRow xrTableRow250;
        private XRTableCell xrTableCell643;
        private XRTableCell xrTableCell644;
        private XRTableCell xrTableCell645;
        private XRTableCell xrTableCell646;
        private XRTableRow xrTableRow251;
        private XRTableCell xrTableCell635;
        private XRTableCell xrTableCell636;
        private XRTableCell xrTableCell637;
        private XRTableCell xrTableCell647;
        private XRTableRow xrTableRow252;
        private XRTableCell xrTableCell648;
        private XRTableCell xrTableCell649;
        private XRTableCell xrTableCell650;
        private XRTableCell xrTableCell651;
        /// <summary>
        /// FilterString on a DetailReportBand narrows which records of its member print. It is
        /// evaluated per record and does not change the underlying data.
        /// </summary>
        private DetailReportBand DetailReport29;
        private DetailBand Detail52;
        private XRTable xrTable82;
        private XRTableRow xrTableRow254;
        private XRTableCell xrTableCell652;
        private DetailReportBand DetailReport30;
        private DetailBand Detail53;
        private GroupHeaderBand GroupHeader23;
        private XRTable xrTable83;
        private XRTableRow xrTableRow255;
        private XRTableCell xrTableCell653;
        private XRTable xrTable84;
        private XRTableRow xrTableRow253;
        private XRTableCell xrTableCell655;
        private XRTableCell xrTableCell656;
        private GroupHeaderBand GroupHeader24;
        private XRTable xrTable85;
        private XRTableRow xrTableRow256;
        private XRTableCell xrTableCell657;
        private XRTableRow xrTableRow257;
        private XRTableCell xrTableCell658;
        private XRTableCell xrTableCell659;
        private DetailReportBand DetailReport31;
        private DetailBand Detail54;
        private GroupHeaderBand GroupHeader25;
        private XRTable xrTable87;
        private XRTableRow xrTableRow260;
        private XRTableCell xrTableCell662;
        private XRTable xrTable86;
        private XRTableRow xrTableRow258;
        private XRTableCell xrTableCell654;
        private XRTableRow xrTableRow259;
        private XRTableCell xrTableCell660;
        private XRTableCell xrTableCell661;
        private XRTableCell xrTableCell663;
        private XRTableCell xrTableCell664;
        private XRTableRow xrTableRow261;
        private XRTableCell xrTableCell665;
        private XRTableCell xrTableCell666;
        private XRTableCell xrTableCell667;
        private XRTableCell xrTableCell668;
        private DetailReportBand DetailReport32;
        private DetailBand Detail55;
        private GroupHeaderBand GroupHeader26;
        private XRTable xrTable88;
        private XRTableRow xrTableRow262;
        private XRTableCell xrTableCell669;
        private XRTable xrTable89;
        private XRTableRow xrTableRow263;
        private XRTableCell xrTableCell670;
        private XRTableCell xrTableCell671;
        private XRTableCell xrTableCell672;
        private XRTableRow xrTableRow265;
        private XRTableCell xrTableCell676;
        private XRTableCell xrTableCell677;
        private XRTableCell xrTableCell678;
        private XRTableRow xrTableRow264;
        private XRTableCell xrTableCell673;
        private XRTableRow xrTableRow266;
        private XRTableCell xrTableCell679;
        private XRTableRow xrTableRow267;
        private XRTableCell xrTableCell674;
        private XRTableCell xrTableCell675;
        private XRTableCell xrTableCell680;
        private XRTableCell xrTableCell681;
        private XRTableRow xrTableRow268;
        private XRTableCell xrTableCell682;
        private XRTableCell xrTableCell683;
        private XRTableCell xrTableCell684;
        private XRTableCell xrTableCell685;
        /// <summary>
        /// XRTable rows print in the order they sit in the table, not in the order their fields are
        /// declared. Here xrTableRow270 is declared after xrTableRow269, but layout alone decides
        /// which prints first.
        /// </summary>
        private DetailReportBand DetailReport33;
        private DetailBand Detail56;
        private GroupHeaderBand GroupHeader27;
        private XRTable xrTable90;
        private XRTableRow xrTableRow269;
        private XRTableCell xrTableCell686;
        private XRTableRow xrTableRow270;
        private XRTableCell xrTableCell689;
        private XRTableCell xrTableCell687;
        private XRTable xrTable91;
        private XRTableRow xrTableRow271;
        private XRTableCell xrTableCell690;
        private XRTableCell xrTableCell691;
        private DetailReportBand DetailReport34;
        private DetailBand Detail57;
        private XRTable xrTable93;
        private XRTableRow xrTableRow274;
        private XRTableCell xrTableCell696;
        private XRTableCell xrTableCell697;
        private XRTableCell xrTableCell698;
        private XRTableCell xrTableCell699;
        private XRTableRow xrTableRow273;
        private XRTableCell xrTableCell692;
        private XRTableCell xrTableCell693;
        private XRTableCell xrTableCell695;
        private XRTableCell xrTableCell694;
        private XRTableRow xrTableRow275;
        private XRTableCell xrTableCell700;
        private XRTableCell xrTableCell701;
        private XRTableCell xrTableCell702;
        private XRTableCell xrTableCell703;
        private XRTableRow xrTableRow276;
        private XRTableCell xrTableCell704;
        private XRTableCell xrTableCell705;
        private XRTableCell xrTableCell706;
        private XRTableCell xrTableCell707;
        private GroupHeaderBand GroupHeader28;
        private XRTable xrTable92;
        private XRTableRow xrTableRow272;
        private XRTableCell xrTableCell688;
        private DetailReportBand DetailReport35;
        private DetailBand Detail58;
        private XRTable xrTable95;
        private XRTableRow xrTableRow280;
        private XRTableCell xrTableCell717;
        private XRTableCell xrTableCell718;
        private XRTableCell xrTableCell719;
        private XRTableCell xrTableCell720;
        private GroupHeaderBand GroupHeader29;
        private XRTable xrTable94;
        private XRTableRow xrTableRow277;
        private XRTableCell xrTableCell708;
        private XRTableRow xrTableRow278;
        private XRTableCell xrTableCell711;
        private XRTableCell xrTableCell713;
        private XRTableCell xrTableCell715;
        private XRTableCell xrTableCell709;
        private XRTableRow xrTableRow196;
        private XRTableCell xrTableCell513;
        private XRTableCell xrTableCell514;
        private XRTableCell xrTableCell516;
        private XRTableCell xrTableCell515;
        /// <summary>
        /// A group header with RepeatEveryPage and a long detail list keeps column headings visible
        /// on continuation pages. Without it, rows on later pages print with no heading above them.
        /// </summary>
        private DetailReportBand DetailReport36;
        private DetailBand Detail59;
        private XRTable xrTable97;
        private XRTableRow xrTableRow202;
        private XRTableCell xrTableCell533;
        private XRTableCell xrTableCell534;
        private XRTableCell xrTableCell535;
        private GroupHeaderBand GroupHeader30;
        private XRTable xrTable96;
        private XRTableRow xrTableRow199;
        private XRTableCell xrTableCell525;
        private XRTableRow xrTableRow201;
        private XRTableCell xrTableCell526;
        private XRTableCell xrTableCell527;
        private XRTableCell xrTableCell528;
        private DetailReportBand DetailAdendaADO;
        private DetailBand Detail60;
        private XRTable xrTable98;
        private XRTableRow xrTableRow203;
        private XRTableCell xrTableCell536;
        private XRTableRow xrTableRow279;
        private XRTableCell xrTableCell537;
        private XRTableCell xrTableCell539;
        private XRTableRow xrTableRow281;
        /// <summary>
        /// Unlike the numbered cells around them, these cells have descriptive names. Renaming one
        /// changes the field, so any reference to it in other parts of this partial class must
        /// change with it.
        /// </summary>
        private XRTableCell xrTableCellTipoADO;
        private XRTableCell xrTableCellValorADO;
        private DetailReportBand DetailINE;
        private DetailBand Detail61;
        private XRTable xrTable99;
        private XRTableRow xrTableRow282;
        private XRTableCell xrTableCell538;
        private XRTableCell xrTableCell540;
        private XRTableCell xrTableCell541;
        private XRTableRow xrTableRow283;
        private XRTableCell xrTableCell542;
        private XRTableCell xrTableCell543;
        private XRTableCell xrTableCell544;
        private XRTableRow xrTableRow286;
        private XRTableCell xrTableCell725;
        /// <summary>
        /// If a DetailReportBand sits inside another one, it walks child rows for each record of
        /// the outer band, so its output repeats once per outer record.
        /// </summary>
        private DetailReportBand DetailIneEntidad;
        private DetailBand Detail62;
        private XRTable xrTable102;
        private XRTableRow xrTableRow288;
        private XRTableCell xrTableCell723;
        private XRTableCell xrTableCell724;
        private XRTableCell xrTableCell727;
        private GroupHeaderBand GroupHeader31;
        private XRTable xrTable100;
        private XRTableRow xrTableRow285;
        private XRTableCell xrTableCell722;
        private XRTableRow xrTableRow284;
        private XRTableCell xrTableCell710;
        private XRTableCell xrTableCell712;
        private XRTableCell xrTableCell714;
        private GroupFooterBand GroupFooter3;
        private XRTable xrTable9;
        private XRTableRow xrTableRow58;
        private XRTableCell xrTableCell744;
        private XRTableRow xrTableRow55;
        private XRTableCell xrTableCell729;
        private XRTableCell xrTableCell730;
        private XRTableCell xrTableCell731;
        private XRTableRow xrTableRow34;
        /// <summary>
        /// These payroll cells, from xrNombreTraba to xrPeriodoPago, are named individually rather
        /// than numbered. Each is a separate field that any part of the partial class can address
        /// directly.
        /// </summary>
        private XRTableCell xrNombreTraba;
        private XRTableCell xrDireccionR;
        private XRTableCell xrNumEmpleado;
        private XRTableRow xrTableRow35;
        private XRTableCell xrTableCell110;
        private XRTableCell xrTableCell121;
        private XRTableCell xrTableCell726;
        private XRTableCell xrTableCell716;
        private XRTableCell xrTableCell130;
        private XRTableCell xrTableCell133;
        private XRTableRow xrTableRow47;
        private XRTableCell xrRFC;
        private XRTableCell xrCURP;
        private XRTableCell xrNSS;
        private XRTableCell xrPuesto;
        private XRTableCell xrDepartamento;
        private XRTableCell xrJornada;
        private XRTableRow xrTableRow56;
        private XRTableCell xrTableCell732;
        private XRTableCell xrTableCell733;
        private XRTableCell xrTableCell734;
        private XRTableCell xrTableCell737;
        private XRTableRow xrTableRow57;
        private XRTableCell xrContrato;
        private XRTableCell xrDiasTrabajados;
        private XRTableCell xrFechaPago;
        private XRTableCell xrPeriodoPago;
        private XRTable xrTable3;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell13;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell19;
        private XRTableRow xrTableRow7;
        /// <summary>
        /// The C-suffixed cells (xrNombreTrabaC, xrDireccionRC, xrRFCC, xrCURPC, xrFechaPagoC,
        /// xrPeriodoPagoC) form a smaller set than the unsuffixed ones. The unsuffixed set also has
        /// xrNSS, xrPuesto, xrDepartamento, xrJornada, xrContrato and xrDiasTrabajados, which have
        /// no C counterpart.
        /// </summary>
        private XRTableCell xrNombreTrabaC;
        private XRTableCell xrDireccionRC;
        private XRTableCell xrRFCC;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell27;
        private XRTableRow xrTableRow9;
        private XRTableCell xrCURPC;
        private XRTableCell xrFechaPagoC;
        private XRTableCell xrPeriodoPagoC;
        private XRTable xrTable5;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell28;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell39;
        private XRTable xrTable1;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell49;
        private XRTable xrTable15;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell50;
        private XRTableCell xrTableCell52;
        private DetailReportBand DetailHorasExtra;
        private DetailBand Detail63;
        private GroupHeaderBand GroupHeader32;
        private XRTable xrTable17;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell64;
        private XRTableCell xrTableCell66;
        private XRTableCell xrTableCell65;
        private XRTable xrTable16;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell60;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell63;
        private DetailReportBand DetailAccionesoTitulos;
        private DetailBand Detail64;
        private XRTable xrTable18;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell84;
        private XRTableRow xrTableRow59;
        private XRTableCell xrTableCell83;
        private XRTableCell xrTableCell86;
        private XRTableRow xrTableRow60;
        /// <summary>
        /// xrCellAccTitValor and xrCellAccTitPrecio are named cells, so code elsewhere in the class
        /// can reach them by field name. A numbered cell can only be found by its place in the
        /// layout.
        /// </summary>
        private XRTableCell xrCellAccTitValor;
        private XRTableCell xrCellAccTitPrecio;
        private DetailReportBand DetailIncapacidades;
        private DetailBand Detail66;
        private XRTable xrTable103;
        private XRTableRow xrTableRow63;
        private XRTableCell xrTableCell93;
        private XRTableCell xrTableCell109;
        private XRTableCell xrTableCell111;
        private GroupHeaderBand GroupHeader34;
        private XRTable xrTable101;
        private XRTableRow xrTableRow61;
        private XRTableCell xrTableCell89;
        private XRTableRow xrTableRow62;
        private XRTableCell xrTableCell90;
        private XRTableCell xrTableCell91;
        private XRTableCell xrTableCell92;
        private DetailReportBand DetailJubilaciones;
        private DetailBand Detail65;
        private XRTable xrTable104;
        private XRTableRow xrTableRow64;
        /// <summary>
        /// These five named cells are independent controls. Moving one to another row or table
        /// keeps its field name and any binding it carries.
        /// </summary>
        private XRTableCell xrCellJubiTotalUnaExhibicion;
        private XRTableCell xrCellJubiTotalParcial;
        private XRTableCell xrCellJubiMontoDiario;
        private XRTableCell xrCellJubiIngresoAcumulable;
        private XRTableCell xrCellJubiIngresoNoAcumulable;
        private GroupHeaderBand GroupHeader33;
        private XRTable xrTable105;
        private XRTableRow xrTableRow65;
        private XRTableCell xrTableCell721;
        private XRTableRow xrTableRow66;
        private XRTableCell xrTableCell736;
        private XRTableCell xrTableCell738;
        private XRTableCell xrTableCell739;
        private XRTableCell xrTableCell740;
        private XRTableCell xrTableCell741;
        private DetailReportBand DetailSeparacionIndemnizacion;
        private DetailBand Detail67;
        private XRTable xrTable107;
        private XRTableRow xrTableRow287;
        /// <summary>
        /// Like the other named payroll cells, these keep their identity if the table around them
        /// is reorganized. Deleting a row also deletes the cells inside it, though, so the fields
        /// would stop referring to anything in the layout.
        /// </summary>
        private XRTableCell xrCellSepIndTotalPagado;
        private XRTableCell xrCellSepIndNumAnioServicio;
        private XRTableCell xrCellSepIndUltimoSueldo;
        private XRTableCell xrCellSepIndIngresoAcumulable;
        private XRTableCell xrCellSepIndIngresoNoAcumulable;
        /// <summary>
        /// A ReportHeaderBand prints once, at the start of the master report. It is declared among
        /// the payroll fields, but that position has no effect on where it prints.
        /// </summary>
        private ReportHeaderBand ReportHeader;
        private XRTable xrTable106;
        private XRTableRow xrTableRow67;
        private XRTableCell xrTableCell85;
        private XRTableRow xrTableRow68;
        private XRTableCell xrTableCell88;
        private XRTableCell xrTableCell135;
        private XRTableCell xrTableCell137;
        private XRTableCell xrTableCell140;
        private XRTableCell xrTableCell141;
        private DetailReportBand DetailSubcontratacion;
        private DetailBand Detail68;
        private GroupHeaderBand GroupHeader35;
        private XRTable xrTable109;
        private XRTableRow xrTableRow292;
        private XRTableCell xrTableCell746;
        private XRTableCell xrTableCell747;
        private XRTable xrTable108;
        private XRTableRow xrTableRow289;
        private XRTableCell xrTableCell145;
        private XRTableRow xrTableRow290;
        private XRTableCell xrTableCell735;
        private XRTableCell xrTableCell745;
        private DetailReportBand DetailSubsidioEmpleo;
        private DetailBand Detail69;
        private XRTable xrTable110;
        private XRTableRow xrTableRow291;
        private XRTableCell xrTableCell743;
        private XRTableRow xrTableRow294;
        /// <summary>
        /// A single named cell in its own row can be shown, hidden or re-bound without touching the
        /// neighbouring tables.
        /// </summary>
        private XRTableCell xrCellSubEmpCausado;
        private DetailReportBand DetailCompensacionSaldoFavor;
        private DetailBand Detail70;
        private XRTable xrTable111;
        private XRTableRow xrTableRow293;
        private XRTableCell xrTableCell748;
        private XRTableRow xrTableRow295;
        private XRTableCell xrTableCell749;
        private XRTableCell xrTableCell750;
        private XRTableCell xrTableCell751;
        private XRTableRow xrTableRow296;
        private XRTableCell xrCellComSalFavSaldo;
        private XRTableCell xrCellComSalFavAnio;
        private XRTableCell xrCellComSalFavRemanente;
        private XRTableRow xrTableRow297;
        /// <summary>
        /// xrCellTipoNomina is addressed by name like the other named payroll cells. Its text does
        /// not depend on which of the surrounding tables prints.
        /// </summary>
        private XRTableCell xrCellTipoNomina;
        /// <summary>
        /// A GroupFooterBand with PrintAtBottom set is pushed to the bottom of the page where its
        /// group ends, instead of following the last detail row.
        /// </summary>
        private GroupFooterBand GroupFooterFacturaGlobal;
        private XRTable xrTable112;
        private XRTableRow xrTableRow298;
        /// <summary>
        /// xrTableCellNotaFacturaGlobal is one of the few named cells in the layout. Any code that
        /// fills it depends on that field name staying the same.
        /// </summary>
        private XRTableCell xrTableCellNotaFacturaGlobal;
        private XRTableRow xrTableRow299;
        /// <summary>
        /// Numbered cells such as xrTableCell728 carry no meaning in their names. When one needs
        /// changing, it has to be found through its parent row and table in the layout.
        /// </summary>
        private XRTableCell xrTableCell728;
    }
}
