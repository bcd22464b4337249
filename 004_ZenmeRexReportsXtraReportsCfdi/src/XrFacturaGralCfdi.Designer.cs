#pragma warning disable 1591

namespace ZenmeRex.Reports.XtraReports.Cfdi {
    
    /// <summary>
    /// Summary description for XrFacturaGralCfdi.
    /// </summary>
    public partial class XrFacturaGralCfdi : DevExpress.XtraReports.UI.XtraReport {
        private DevExpress.XtraReports.UI.XRPanel xrPanelHeaderV;
        
        private DevExpress.XtraReports.UI.XRTable xrTableSucursalV;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow53;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell132;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow54;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell129;
        
        private DevExpress.XtraReports.UI.XRTable xrTable14;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow51;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell128;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow52;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell131;
        
        private DevExpress.XtraReports.UI.XRTable xrTable13;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow49;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell123;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell147;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell126;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow50;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell125;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell149;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell127;
        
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
        
        private DevExpress.XtraReports.UI.XRPictureBox xrpbLogoV;
        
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
        
        private ZenmeRex.XSD.dsXml dsXml1;
        
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell74;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell75;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell76;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell78;
        
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell67;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell71;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
        
        private DevExpress.XtraReports.UI.XRLabel lbTextoCompH;
        
        private DevExpress.XtraReports.UI.XRBarCode brQrH;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        
        private DevExpress.XtraReports.UI.XRLabel lbLeyendaV;
        
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfoH;
        
        private DevExpress.XtraReports.UI.XRLabel lbTextoV;
        
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfoV;
        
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
        
        private DevExpress.XtraReports.UI.XRTable tablaTotalesH;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        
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
        
        private DevExpress.XtraReports.UI.XRTable tablaTotalesV;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell79;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;
        
        private DevExpress.XtraReports.UI.DetailBand Detail6;
        
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        
        private DevExpress.XtraReports.UI.XRTable xrTable112;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow299;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell728;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow298;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellNotaFacturaGlobal;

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

        private DevExpress.XtraReports.UI.DetailReportBand DetailECC;
        private DevExpress.XtraReports.UI.DetailBand Detail;

        private DevExpress.XtraReports.UI.DetailReportBand DetailEccComprobante;
        private DevExpress.XtraReports.UI.DetailBand Detail5;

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

        private DevExpress.XtraReports.UI.DetailReportBand DetailEccComprobanteTraslado;
        private DevExpress.XtraReports.UI.DetailBand Detail7;

        private DevExpress.XtraReports.UI.XRTable xrTable20;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow79;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell166;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell167;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell168;

        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTable21;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow80;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell169;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell170;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell171;

        private DevExpress.XtraReports.UI.DetailReportBand DetailDivisas;
        private DevExpress.XtraReports.UI.DetailBand Detail8;

        private DevExpress.XtraReports.UI.XRLabel xrLabel3;

        private DevExpress.XtraReports.UI.XRTable xrTable22;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow78;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell163;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow81;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell164;

        private DevExpress.XtraReports.UI.DetailReportBand DetailLeyendaFiscal;
        private DevExpress.XtraReports.UI.DetailBand Detail9;

        private DevExpress.XtraReports.UI.XRTable xrTable24;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow83;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell174;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell175;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell176;

        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.XRTable xrTable23;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow82;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell165;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell172;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell173;

        private DevExpress.XtraReports.UI.XRLabel xrLabel4;

        private DevExpress.XtraReports.UI.DetailReportBand DetailPfic;
        private DevExpress.XtraReports.UI.DetailBand Detail10;

        private DevExpress.XtraReports.UI.XRTable xrTable26;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow85;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell180;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell181;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell182;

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

        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;

        private DevExpress.XtraReports.UI.DetailReportBand DetailCFDIRegistroFiscal;
        private DevExpress.XtraReports.UI.DetailBand Detail13;

        private DevExpress.XtraReports.UI.XRTable xrTable29;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow108;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell243;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow109;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell246;

        private DevExpress.XtraReports.UI.XRLabel xrLabel9;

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

        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;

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

        private DevExpress.XtraReports.UI.DetailReportBand DetailNotarioPublico;
        private DevExpress.XtraReports.UI.DetailBand Detail25;

        private DevExpress.XtraReports.UI.XRLabel xrLabel17;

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

        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader13;
        private DevExpress.XtraReports.UI.XRTable xrTable45;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow152;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell385;

        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;

        private DevExpress.XtraReports.UI.DetailReportBand DetailPorCuentaTercero;
        private DevExpress.XtraReports.UI.DetailBand Detail27;

        private DevExpress.XtraReports.UI.XRTable xrTable51;

        private void InitializeComponent() {
            this.DetailDonatariaH = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.lbTextoH = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrPanelHeaderV = new DevExpress.XtraReports.UI.XRPanel();
            this.xrTableSucursalV = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow53 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell132 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow54 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell129 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable14 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow51 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell128 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow52 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell131 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable13 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow49 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell123 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell147 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell126 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow50 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell125 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell149 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell127 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable11 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow44 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell120 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow45 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell116 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow46 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell118 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow48 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell122 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow71 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell150 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow72 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell151 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrpbLogoV = new DevExpress.XtraReports.UI.XRPictureBox();
            this.DetailArtSerH = new DevExpress.XtraReports.UI.DetailBand();
            this.tableArticulos = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.drFactura = new DevExpress.XtraReports.UI.DetailReportBand();
            this.GroupHeaderH = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tableTitulos = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dsXml1 = new ZenmeRex.XSD.dsXml();
            this.xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell74 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell75 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell76 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell77 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell78 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell67 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell68 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell69 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell70 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell71 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lbTextoCompH = new DevExpress.XtraReports.UI.XRLabel();
            this.brQrH = new DevExpress.XtraReports.UI.XRBarCode();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbLeyendaH = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.lbLeyendaV = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfoH = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.lbTextoV = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfoV = new DevExpress.XtraReports.UI.XRPageInfo();
            this.GroupFooterH = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow24 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell94 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow26 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell87 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow25 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow40 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell108 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow38 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell106 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow39 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell107 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow37 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell105 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tablaTotalesH = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailNomina = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail3 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow297 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCellTipoNomina = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable15 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell52 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailEmpleado = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailEmpleadoLargo = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable9 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow58 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell744 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow55 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell729 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell730 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell731 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow34 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrNombreTraba = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDireccionR = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrNumEmpleado = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow35 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell110 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell121 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell726 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell716 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell130 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell133 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow47 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrRFC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCURP = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrNSS = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPuesto = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDepartamento = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrJornada = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow56 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell732 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell733 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell734 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell737 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow57 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrContrato = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDiasTrabajados = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFechaPago = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPeriodoPago = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailEmpleadoCorto = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrNombreTrabaC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDireccionRC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRFCC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCURPC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFechaPagoC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPeriodoPagoC = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailCliente = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell51 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell55 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lbRazonCte = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell53 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lbRfcCte = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell56 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell57 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lbDireccionCte = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailDonatariaV = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail4 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable10 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow36 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell112 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell114 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow41 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell113 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell115 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow42 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell117 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow43 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell119 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooterV = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable8 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow27 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell95 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow28 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell96 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow29 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell97 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow31 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell99 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow33 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell101 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow32 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell100 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow30 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell98 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lbTextoCompV = new DevExpress.XtraReports.UI.XRLabel();
            this.brQrV = new DevExpress.XtraReports.UI.XRBarCode();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.tablaTotalesV = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell79 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell80 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ghCabeceraV = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.DetailArtSerV = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail6 = new DevExpress.XtraReports.UI.DetailBand();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooterFacturaGlobal = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable112 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow299 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell728 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow298 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellNotaFacturaGlobal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrControlStyleTitulos = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyleOdd = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyleEven = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DetailECC = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable12 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell103 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell81 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell82 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell102 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow69 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell104 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell124 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell134 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell136 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailEccComprobante = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail5 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable19 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow70 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell138 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell139 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell142 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow73 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell143 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell144 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell146 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow74 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell148 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell152 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell153 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow75 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell154 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell155 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell156 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow76 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell157 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell158 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell159 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow77 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell160 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell161 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell162 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailEccComprobanteTraslado = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail7 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable20 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow79 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell166 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell167 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell168 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable21 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow80 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell169 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell170 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell171 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailDivisas = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail8 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable22 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow78 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell163 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow81 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell164 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailLeyendaFiscal = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail9 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable24 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow83 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell174 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell175 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell176 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable23 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow82 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell165 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell172 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell173 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailPfic = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail10 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable26 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow85 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell180 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell181 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell182 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader5 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable25 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow84 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell177 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell178 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell179 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailTpe = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail11 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable27 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow86 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell183 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell184 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow88 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell187 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell188 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow90 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell185 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell199 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell200 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow87 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell186 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell189 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell190 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow91 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell194 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell195 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell196 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow89 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell191 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell192 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell193 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailSpei = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail12 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable28 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow92 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell197 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell198 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell201 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow94 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell205 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell206 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell207 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow95 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell208 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell209 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell210 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow93 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell202 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell203 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell204 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow96 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell213 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow97 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell214 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell215 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell216 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow99 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell218 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell219 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell220 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow100 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell221 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell222 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell223 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow98 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell211 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell212 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell217 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow101 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell225 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow102 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell227 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell228 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell229 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow103 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell230 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell231 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell232 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow104 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell224 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell226 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell233 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow105 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell234 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell235 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell236 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow106 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell237 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell238 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell239 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow107 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell240 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell241 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell242 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader6 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailCFDIRegistroFiscal = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail13 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable29 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow108 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell243 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow109 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell246 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailPagoEnEspecie = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail14 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable30 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow110 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell244 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell245 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell247 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow111 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell248 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell249 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell250 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow113 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell254 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell255 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell256 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow112 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell251 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell252 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell253 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailValeDespensa = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail15 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable31 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow114 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell257 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell258 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell260 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell259 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow115 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell261 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell262 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell263 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell264 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail16 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable32 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow116 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell265 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell266 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell268 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell267 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow117 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell269 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell270 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell271 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell272 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow118 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell273 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell275 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell276 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow119 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell277 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell279 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell280 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader7 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailParcialConstruccion = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail17 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable33 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow120 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell274 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell278 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow121 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell281 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell282 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow122 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell285 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell283 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell286 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell284 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow123 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell287 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell288 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell289 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell290 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow124 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell291 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell292 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell293 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell294 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow125 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell295 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell296 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell297 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell298 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailAerolinea = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail18 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable34 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow126 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell299 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell301 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow127 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell300 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell302 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail19 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable36 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow131 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell309 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell310 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader8 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable35 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow128 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell303 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell304 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailVehiculoUsado = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail20 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable37 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow129 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell305 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell306 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell308 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell307 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow130 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell311 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell312 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell313 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell314 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow133 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell319 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell320 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell321 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell322 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow134 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell323 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell324 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell325 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell326 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow135 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell327 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell328 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell329 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell330 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow132 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell315 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell316 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell317 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell318 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport2 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail21 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable39 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow137 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell334 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell335 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell336 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader9 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable38 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow136 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell331 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell332 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell333 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailConsumoCombustible = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail22 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable40 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow138 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell337 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell338 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell339 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell340 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow139 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell341 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell342 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell343 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell344 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport3 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail23 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable41 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow140 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell345 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell346 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell347 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow141 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell348 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell349 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell350 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow142 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell351 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell352 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell353 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow143 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell354 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell355 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell356 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow144 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell357 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell358 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell359 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow145 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell360 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell361 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell362 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport4 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail24 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable43 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow147 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell366 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell367 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell368 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader10 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable42 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow146 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell363 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell364 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell365 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailNotarioPublico = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail25 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport5 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail26 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable44 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow148 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell372 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow150 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell377 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell378 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell379 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell380 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow149 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell373 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell374 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell375 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell376 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport7 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail28 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable48 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow159 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell408 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell409 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell410 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell411 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell412 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader12 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable47 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow170 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell447 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow158 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell403 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell406 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell404 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell407 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell405 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport8 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail29 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable49 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow164 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell432 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow160 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell413 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell414 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell416 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell415 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow161 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell417 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell418 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell419 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell420 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow163 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell425 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell426 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell427 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow162 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell421 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell422 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell423 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport9 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail30 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable50 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow165 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell424 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow166 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell428 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell429 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell430 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell431 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow167 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell433 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell434 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell435 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell436 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow168 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell437 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell438 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell439 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow169 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell440 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell441 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell442 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport10 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail31 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable46 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow151 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell369 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell370 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell381 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell371 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow153 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell382 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell383 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell384 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell386 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow154 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell387 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell388 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell389 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell390 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow155 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell391 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell392 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell393 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell394 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow156 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell395 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell396 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell397 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell398 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow157 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell399 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell400 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell401 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell402 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader13 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable45 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow152 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell385 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DetailPorCuentaTercero = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail27 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable51 = new DevExpress.XtraReports.UI.XRTable();
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
            this.InitializeComponentPart9();
            this.InitializeComponentPart10();
            this.InitializeComponentPart11();
            this.InitializeComponentPart12();
            this.InitializeComponentPart13();
            this.InitializeComponentPart14();
            this.InitializeComponentPart15();
        }

    }
}

#pragma warning restore 1591
