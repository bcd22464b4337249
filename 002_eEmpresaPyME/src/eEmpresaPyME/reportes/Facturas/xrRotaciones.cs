/*
 * Builds a stock-rotation report for a branch when the report asks for its data. The constructor
 * only stores the result rows, the branch, the title and the session. InitializeComponent then
 * hooks XrFacturaVer1DataSourceDemanded. That handler fills the page header from the company
 * record and the branch. It then loads the typed dataset dsRotacion with one master RepRotacion
 * row and one Rotacion row per input row, taking the first array and then the second.
 * CalculaPromedio and DiaSemana turn each row's sold quantity, profit and registration date into
 * weekly averages and a purchase suggestion.
 */
using System;
using eEmpresaPyME.entities.dataset;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.orm.empresarial;

namespace eEmpresaPyME.reportes.Facturas
{
 /// <summary>
 /// Summary description for xrRotaciones.
 /// </summary>
 public class xrRotaciones : DevExpress.XtraReports.UI.XtraReport
 {
  /// <summary>
  /// Rows are read by position: 0 last purchase, 1 description, 2 available quantity, 4 units sold,
  /// 5 profit, 6 registration date and 7 a detail flag.
  /// </summary>
  private readonly DevExpress.Xpo.DB.SelectStatementResultRow[] _res;
  /// <summary>
  /// Rows read with the same positions as _res, but their last purchase, quantity and suggestion
  /// columns are always blanked.
  /// </summary>
  private readonly DevExpress.Xpo.DB.SelectStatementResultRow[] _resComp;
  private readonly SucursalXpo _suc;
  private string _titulo;

  /// <summary>
  /// Used only to fetch the company record through EmpresaSingleton.
  /// </summary>
  private DevExpress.Xpo.UnitOfWork _session;

  private DevExpress.XtraReports.UI.DetailBand DetailGeneral;
  private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
  private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
  private XRShape xrShape3;
  private XRPictureBox xrpbLogo;
  private XRShape xrShape4;
  private XRLabel xrLabel12;
  private XRLabel lbTituloE;
  private PageHeaderBand PageHeader;
  private GroupHeaderBand ghTitulos;
  private DetailBand DetailArticulos;
  private DetailReportBand DetailReport2;
  private XRTable tableTitulos;
  private XRTableRow xrTableRow1;
  private XRTableCell xrTableCell1;
  private XRTableCell xrTableCell2;
  private XRTableCell xrTableCell3;
  private XRTableCell xrTableCell10;
  private XRTableCell xrTableCell11;
  private XRTableCell xrTableCell12;
  private XRLabel lbTituloS1;
  private XRLabel lbTituloE1;
  private XRLabel lbFecha;
  private XRLabel lbTituloS;
  private ReportFooterBand ReportFooter;
  private XRPageInfo xrPageInfo1;
  private XRTable tableArticulos;
  private XRTableRow xrTableRow2;
  private XRTableCell xrTableCell4;
  private XRTableCell xrTableCell5;
  private XRTableCell xrTableCell6;
  private XRTableCell xrTableCell8;
  private XRTableCell xrTableCell7;
  private XRTableCell xrTableCell9;
  private XRLabel lbLeyenda;
  private PageFooterBand PageFooter;
  private dsRotacion dsRotacion1;
  private XRLabel xrlbPie;
  private XRLabel lbTituloRep;

  /// <summary>
  /// Required designer variable.
  /// </summary>
  private System.ComponentModel.IContainer components = null;

  /// <summary>
  /// Nothing is read here: the arrays are consumed later, when DataSourceDemanded fires the handler
  /// that InitializeComponent wires up.
  /// </summary>
  public xrRotaciones(DevExpress.Xpo.DB.SelectStatementResultRow[] res, DevExpress.Xpo.DB.SelectStatementResultRow[] resComp,SucursalXpo suc, string titulo, DevExpress.Xpo.UnitOfWork session)
  {
      _session = session;
      _titulo = titulo;
   _res = res;
     _resComp = resComp;
   _suc = suc;
   InitializeComponent();
  }


     
  void XrFacturaVer1DataSourceDemanded(object sender, EventArgs e)
  {
      // Replaces the designer footer text so it also covers composite products.
      xrlbPie.Text = "El cálculo de la rotación para cada producto se realiza a partir de la fecha de registro del producto en su inventario hasta la fecha actual de su computadora." + 
          "\nPara los productos compuestos, no se generarán sugerencias, y no hay fecha de última compra. Ya que dependen de otros productos del inventario.";
      try
      {
          // If this returns null, the company block is skipped and lbTituloE keeps its designer
          // text.
          EmpresaXpo emp = EmpresaSingleton.GetInstance(_session);
    
       if (emp != null)
       {
           if (emp.Imagen != null)
           {
               xrpbLogo.Image = UtilCODE.ImageUtil.ByteArrayToImage(emp.Imagen.ContentBytes);
           }
           string txt = string.Empty;
        lbTituloE1.Text = "DOMICILIO FISCAL";
        txt += emp.RazonSocial + "\n";
        if(emp.Direccion != null)
        {
         txt += emp.Direccion.Calle + "\n";
         if (emp.Direccion.NumeroInterior != null && !emp.Direccion.NumeroInterior.Trim().Equals(""))
         {
          txt += "No. Interior " + emp.Direccion.NumeroInterior + "\n";
         }
         if (emp.Direccion.NumeroExterior != null && !emp.Direccion.NumeroExterior.Trim().Equals(""))
         {
          txt += "No. Exterior " + emp.Direccion.NumeroExterior + "\n";
         }
         if (emp.Direccion.Colonia != null && !emp.Direccion.Colonia.Trim().Equals(""))
         {
          txt += emp.Direccion.Colonia + "\n";
         }

         // Locality, city, state and country are joined on one line, each followed by a comma
         // except the country.
         if (emp.Direccion.Localidad != null)
         {
          txt += emp.Direccion.Localidad.Nombre + ",";
         }

         if (emp.Direccion.Ciudad != null)
         {
          txt += " " + emp.Direccion.Ciudad.Nombre + ",";
         }

         if (emp.Direccion.Estado != null)
         {
          txt += " " + emp.Direccion.Estado.Nombre + ",";
         }
         if (emp.Direccion.Pais != null)
         {
          txt += " " + emp.Direccion.Pais.Nombre;
         }

         if (emp.Direccion.CodigoPostal != null && !emp.Direccion.CodigoPostal.Equals(string.Empty))
         {
          txt += "\nC.P. " + emp.Direccion.CodigoPostal;
         }
        }

        txt += "\n" + emp.RFC;
        if(emp.STelefonos !=null && !emp.STelefonos.Trim().Equals(string.Empty))
        {
         txt += "\n \n Teléfono(s):" + emp.STelefonos;
        }
        lbTituloE.Text = txt;
       }

    
       // The branch block is filled only when a branch was passed; otherwise the designer
       // placeholders remain.
       if(_suc!=null)
       {
           string txt = string.Empty;
        lbTituloS1.Text = "DOMICILIO ESTABLECIMIENTO";
        // As in the company block, the branch's address lines are added only when Direccion is set.
        if (_suc.Direccion != null)
        {
        txt += _suc.Direccion.Calle+"\n";
        if (_suc.Direccion.NumeroInterior != null && !_suc.Direccion.NumeroInterior.Trim().Equals(""))
        {
         txt += "No. Interior " + _suc.Direccion.NumeroInterior + "\n";
        }
        if (_suc.Direccion.NumeroExterior != null && !_suc.Direccion.NumeroExterior.Trim().Equals(""))
        {
         txt += "No. Exterior " + _suc.Direccion.NumeroExterior + "\n";
        }
        if (_suc.Direccion.Colonia != null && !_suc.Direccion.Colonia.Trim().Equals(""))
        {
         txt += _suc.Direccion.Colonia + "\n";
        }
        
        if (_suc.Direccion.Localidad != null)
        {
         txt += _suc.Direccion.Localidad.Nombre + ",";
        }

        if (_suc.Direccion.Ciudad != null)
        {
         txt += " " + _suc.Direccion.Ciudad.Nombre + ",";
        }

        if (_suc.Direccion.Estado != null)
        {
         txt += " " + _suc.Direccion.Estado.Nombre + ",";
        }
        if (_suc.Direccion.Pais != null)
        {
         txt += " " + _suc.Direccion.Pais.Nombre;
        }

        if (_suc.Direccion.CodigoPostal != null && !_suc.Direccion.CodigoPostal.Equals(string.Empty))
        {
         txt += "\nC.P. " + _suc.Direccion.CodigoPostal;
        }
        }

        lbTituloS.Text = txt;
       }
       // Prints a 24-hour clock followed by the AM/PM designator.
       lbFecha.Text=DateTime.Now.ToString("dd/MM/yyyy HH:mm tt");
       lbTituloRep.Text = _titulo;
       lbLeyenda.Text = string.Empty;
    
       // Shared by both loops, so IdRotacion numbers rows 1, 2, 3… across both arrays without
       // repeating.
       long cont = 1;
       // The report's own DataMember is RepRotacion, so this single master row makes the body,
       // including DetailReport2 over all Rotacion rows, print once.
       dsRotacion.RepRotacionRow rowRep = dsRotacion1.RepRotacion.NewRepRotacionRow();
       rowRep.IdRepRotacion = 1;
       dsRotacion1.RepRotacion.AddRepRotacionRow(rowRep);
       if(_res!=null)
       {
           foreach (DevExpress.Xpo.DB.SelectStatementResultRow row in _res)
                {
                    dsRotacion.RotacionRow rowDS = dsRotacion1.Rotacion.NewRotacionRow();
                    rowDS.UltCompra = ((object[])row.Values)[0].ToString();
                    rowDS.Descripcion = ((object[])row.Values)[1].ToString();
                    decimal res;
                    res = 0;
                    // On a parse failure TryParse leaves res at 0, so the row shows 0.000.
                    decimal.TryParse(((object[])row.Values)[2].ToString(), out res);
                    rowDS.CantidadDisp = res.ToString("n3");
                    rowDS.IdRotacion = cont;
                    decimal vendidos;
                    vendidos = 0;
                    decimal.TryParse(((object[])row.Values)[4].ToString(), out vendidos);
                    decimal utilidad;
                    utilidad = 0;
                    decimal.TryParse(((object[])row.Values)[5].ToString(), out utilidad);
                    rowDS.Utliidad = utilidad.ToString("c2");
                    // DateTime.Now is the fallback when the value is null, so the 7-day check in
                    // CalculaPromedio yields its "too new" suggestion. A value that fails to parse
                    // instead leaves DateTime.MinValue, which the 365-day cap turns into 52 weeks.
                    DateTime fReg=DateTime.Now;
                    if(((object[])row.Values)[6]!=null)
                    DateTime.TryParse(((object[])row.Values)[6].ToString(),out fReg);
                    string bDetalle = ((object[])row.Values)[7].ToString();
                    // This must run before the blanking below, because CalculaPromedio writes
                    // Sugerencia and Utliidad, and only the blanking decides what stays.
                    CalculaPromedio(ref rowDS, vendidos, fReg, res, utilidad);
                    // Rows whose detail flag is anything but "1" keep only the description, the
                    // sales average and the profit.
                    if (!bDetalle.Equals("1"))
                    {
                        rowDS.UltCompra = "";
                        rowDS.CantidadDisp = "";
                        rowDS.Sugerencia = "";
                    }
                    cont++;
                    dsRotacion1.Rotacion.AddRotacionRow(rowDS);
                }
       }
       if(_resComp!=null)
       {
           foreach (DevExpress.Xpo.DB.SelectStatementResultRow row in _resComp)
                {
                    dsRotacion.RotacionRow rowDS = dsRotacion1.Rotacion.NewRotacionRow();
                    rowDS.Descripcion = ((object[])row.Values)[1].ToString();
                    rowDS.IdRotacion = cont;
                    decimal vendidos;
                    vendidos = 0;
                    decimal.TryParse(((object[])row.Values)[4].ToString(), out vendidos);
                    decimal utilidad;
                    utilidad = 0;
                    decimal.TryParse(((object[])row.Values)[5].ToString(), out utilidad);
                    rowDS.Utliidad = utilidad.ToString("c2");
                    // Same date fallback as for the first array.
                    DateTime fReg = DateTime.Now;
                    if (((object[])row.Values)[6] != null)
                        DateTime.TryParse(((object[])row.Values)[6].ToString(), out fReg);
                    decimal cantDisp;
                    cantDisp = 0;
                    decimal.TryParse(((object[])row.Values)[2].ToString(), out cantDisp);
                    // The quantity is parsed only to drive the calculation; the columns it would
                    // fill are cleared right after.
                    CalculaPromedio(ref rowDS, vendidos, fReg, cantDisp, utilidad);
                    rowDS.UltCompra ="";
                    rowDS.CantidadDisp = "";
                    rowDS.Sugerencia = "";
                    cont++;
                    dsRotacion1.Rotacion.AddRotacionRow(rowDS);
                }
       }

      }
      catch (Exception ex)
      {
       // Rows added before the failure stay in the dataset, so the report can print a partial
       // list.
       eEmpresaPyME.utils.ExceptionUtil.HandleException(ex, false);
      }
 }

     /// <summary>
     /// Averages the sales and profit over whole weeks since registration, capped at 52. It then
     /// compares stock with the units expected to sell in the rest of the week. Example: 140 sold,
     /// registered 30 days ago, profit 1000, 10 in stock, on a Wednesday. That gives 4 weeks, 35
     /// per week, 250 per week, 5 per day and 4 days left, so 20 units are expected; 10 &lt; 20, so
     /// the text suggests buying at least 20.
     /// </summary>
     private void CalculaPromedio(ref dsRotacion.RotacionRow row, decimal vendidos,DateTime fReg, decimal cantDisp, decimal utilidad)
     {
         // Set before the early return so that products younger than 7 days still show the total
         // sold. Utliidad then keeps the total profit formatted by the caller.
         row.PromedioVenta = ((long)vendidos).ToString("n0") + "\n(Semanal)";
         DateTime fActual = DateTime.Now;
         double dias = (fActual - fReg).TotalDays;
         //manejamos un maximo de 1 año de existencia,para la busqueda de rotacion
         if (dias > 365)
             dias = 365;
         // From here on dias is at least 7, so semanas is at least 1 and the divisions below can't
         // divide by zero.
         if (dias < 7)
         {
             row.Sugerencia = "El sistema no puede realizar ninguna sugerencia de compra para este producto ya que el productotiene menos de 7 dias de existencia en su inventario.";
             return;
         }
         // dias is truncated before the integer division: 30.9 days gives 30 / 7 = 4 weeks.
         long semanas = (long)dias / 7;
         
         // Holds units sold per week; the casts drop the fractions of vendidos and utilidad before
         // dividing.
         long venPromedioDia = (long)vendidos / semanas;
         long utilidadSemanal = (long)utilidad / semanas;
         row.Utliidad = utilidadSemanal.ToString("c2") + "\n(Semanal)";
         row.PromedioVenta = venPromedioDia.ToString("n0") + "\n(Semanal)";

         // Integer division: 6 per week gives 0 per day, which makes the expected remainder 0.
         long vendidosDia = venPromedioDia / 7;

         long vendidosRestoSemana = DiaSemana(fActual.DayOfWeek) * vendidosDia;
         //se comprueba si el inventario es suficiente para la semana
         //entonces no se recomienda comprar
         if (cantDisp >= vendidosRestoSemana)
         {
             row.Sugerencia ="No se requiere adquirir mas de este producto para terminar su semana, su promedio de venta al dia es de: "+ vendidosDia;
             // A remainder of 0 happens on Sunday or when fewer than 7 units sell per week; the
             // shorter message then replaces the one above.
             if (vendidosRestoSemana == 0)
             {
                 row.Sugerencia = "No se requiere adquirir mas de este producto para terminar su semana.";
             }
         }
         else
         {
             row.Sugerencia ="Usted necesita adquirir mas de este producto, su promedio de venta al dia es de: "+ vendidosDia+".\nSe recomineda una adquirir por lo menos: "+ vendidosRestoSemana +" de este producto para terminar su semana.";

         }
        
     }

        

 /// <summary>
 /// Returns the days left in the week counting today, with Saturday as the last: Monday 6 down to
 /// Saturday 1. Sunday gives 0, so no remaining sales are expected on that day.
 /// </summary>
 private int DiaSemana(DayOfWeek dia)
 {
     switch (dia.ToString())
     {
         case "Sunday":
             return 0;
         case "Monday":
              return 6;
         case "Tuesday":
             return 5;
         case "Wednesday":
             return 4;
         case "Thursday":
             return 3;
         case "Friday":
             return 2;
         case "Saturday":
             return 1;
         default:
             return 0;

     }
    
 }

  /// <summary>
  /// Clean up any resources being used.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
   if (disposing && (components != null))
   {
    components.Dispose();
   }
   base.Dispose(disposing);
  }

 

  #region Designer generated code

  /// <summary>
  /// Required method for Designer support - do not modify
  /// the contents of this method with the code editor.
  /// </summary>
  private void InitializeComponent()
  {
      DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle1 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
      DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle2 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
      this.DetailGeneral = new DevExpress.XtraReports.UI.DetailBand();
      this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
      this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
      this.xrShape3 = new DevExpress.XtraReports.UI.XRShape();
      this.xrpbLogo = new DevExpress.XtraReports.UI.XRPictureBox();
      this.xrShape4 = new DevExpress.XtraReports.UI.XRShape();
      this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
      this.lbTituloE = new DevExpress.XtraReports.UI.XRLabel();
      this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
      this.lbTituloRep = new DevExpress.XtraReports.UI.XRLabel();
      this.lbTituloS1 = new DevExpress.XtraReports.UI.XRLabel();
      this.lbTituloE1 = new DevExpress.XtraReports.UI.XRLabel();
      this.lbFecha = new DevExpress.XtraReports.UI.XRLabel();
      this.lbTituloS = new DevExpress.XtraReports.UI.XRLabel();
      this.ghTitulos = new DevExpress.XtraReports.UI.GroupHeaderBand();
      this.tableTitulos = new DevExpress.XtraReports.UI.XRTable();
      this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
      this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
      this.DetailArticulos = new DevExpress.XtraReports.UI.DetailBand();
      this.tableArticulos = new DevExpress.XtraReports.UI.XRTable();
      this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
      this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
      this.DetailReport2 = new DevExpress.XtraReports.UI.DetailReportBand();
      this.dsRotacion1 = new eEmpresaPyME.entities.dataset.dsRotacion();
      this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
      this.xrlbPie = new DevExpress.XtraReports.UI.XRLabel();
      this.lbLeyenda = new DevExpress.XtraReports.UI.XRLabel();
      this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
      this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
      ((System.ComponentModel.ISupportInitialize)(this.tableTitulos)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tableArticulos)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dsRotacion1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      // 
      // DetailGeneral
      // 
      this.DetailGeneral.HeightF = 0F;
      this.DetailGeneral.Name = "DetailGeneral";
      this.DetailGeneral.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
      this.DetailGeneral.StylePriority.UseFont = false;
      this.DetailGeneral.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // TopMargin
      // 
      this.TopMargin.HeightF = 25F;
      this.TopMargin.Name = "TopMargin";
      this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
      this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // BottomMargin
      // 
      this.BottomMargin.Name = "BottomMargin";
      this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
      this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // xrShape3
      // 
      this.xrShape3.LocationFloat = new DevExpress.Utils.PointFloat(598.9581F, 25.54172F);
      this.xrShape3.Name = "xrShape3";
      shapeRectangle1.Fillet = 20;
      this.xrShape3.Shape = shapeRectangle1;
      this.xrShape3.SizeF = new System.Drawing.SizeF(156.0833F, 47.83332F);
      // 
      // xrpbLogo
      // 
      this.xrpbLogo.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 10.00001F);
      this.xrpbLogo.Name = "xrpbLogo";
      this.xrpbLogo.SizeF = new System.Drawing.SizeF(137.5F, 143.5417F);
      this.xrpbLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
      // 
      // xrShape4
      // 
      this.xrShape4.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
      this.xrShape4.LocationFloat = new DevExpress.Utils.PointFloat(598.9581F, 8.833377F);
      this.xrShape4.Name = "xrShape4";
      shapeRectangle2.Fillet = 30;
      this.xrShape4.Shape = shapeRectangle2;
      this.xrShape4.SizeF = new System.Drawing.SizeF(156.0834F, 23F);
      // 
      // xrLabel12
      // 
      this.xrLabel12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(598.9582F, 8.833377F);
      this.xrLabel12.Name = "xrLabel12";
      this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel12.SizeF = new System.Drawing.SizeF(156.0833F, 23F);
      this.xrLabel12.StylePriority.UseFont = false;
      this.xrLabel12.StylePriority.UseTextAlignment = false;
      this.xrLabel12.Text = "Fecha de impresión";
      this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // lbTituloE
      // 
      this.lbTituloE.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbTituloE.LocationFloat = new DevExpress.Utils.PointFloat(165.5F, 37.99998F);
      this.lbTituloE.Multiline = true;
      this.lbTituloE.Name = "lbTituloE";
      this.lbTituloE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.lbTituloE.SizeF = new System.Drawing.SizeF(205.2083F, 115.5417F);
      this.lbTituloE.StylePriority.UseFont = false;
      this.lbTituloE.Text = "lbTituloE";
      // 
      // PageHeader
      // 
      this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbTituloRep,
            this.lbTituloS1,
            this.lbTituloE1,
            this.lbFecha,
            this.lbTituloS,
            this.lbTituloE,
            this.xrLabel12,
            this.xrShape4,
            this.xrpbLogo,
            this.xrShape3});
      this.PageHeader.HeightF = 199.0417F;
      this.PageHeader.Name = "PageHeader";
      // 
      // lbTituloRep
      // 
      this.lbTituloRep.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
      this.lbTituloRep.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbTituloRep.ForeColor = System.Drawing.Color.Navy;
      this.lbTituloRep.LocationFloat = new DevExpress.Utils.PointFloat(0F, 176.0417F);
      this.lbTituloRep.Multiline = true;
      this.lbTituloRep.Name = "lbTituloRep";
      this.lbTituloRep.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 3, 3, 100F);
      this.lbTituloRep.SizeF = new System.Drawing.SizeF(762.5416F, 23F);
      this.lbTituloRep.StylePriority.UseBorders = false;
      this.lbTituloRep.StylePriority.UseFont = false;
      this.lbTituloRep.StylePriority.UseForeColor = false;
      this.lbTituloRep.StylePriority.UsePadding = false;
      this.lbTituloRep.StylePriority.UseTextAlignment = false;
      this.lbTituloRep.Text = "lbLeyenda";
      this.lbTituloRep.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // lbTituloS1
      // 
      this.lbTituloS1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbTituloS1.LocationFloat = new DevExpress.Utils.PointFloat(387.7083F, 10.00001F);
      this.lbTituloS1.Name = "lbTituloS1";
      this.lbTituloS1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.lbTituloS1.SizeF = new System.Drawing.SizeF(188.5417F, 23F);
      this.lbTituloS1.StylePriority.UseFont = false;
      this.lbTituloS1.StylePriority.UseTextAlignment = false;
      this.lbTituloS1.Text = "TituloS:";
      this.lbTituloS1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // lbTituloE1
      // 
      this.lbTituloE1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbTituloE1.LocationFloat = new DevExpress.Utils.PointFloat(165.5F, 10.00001F);
      this.lbTituloE1.Name = "lbTituloE1";
      this.lbTituloE1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.lbTituloE1.SizeF = new System.Drawing.SizeF(205.2083F, 23F);
      this.lbTituloE1.StylePriority.UseFont = false;
      this.lbTituloE1.StylePriority.UseTextAlignment = false;
      this.lbTituloE1.Text = "TituloE:";
      this.lbTituloE1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // lbFecha
      // 
      this.lbFecha.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbFecha.LocationFloat = new DevExpress.Utils.PointFloat(604.9581F, 39.04165F);
      this.lbFecha.Multiline = true;
      this.lbFecha.Name = "lbFecha";
      this.lbFecha.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.lbFecha.SizeF = new System.Drawing.SizeF(143.5833F, 28.33338F);
      this.lbFecha.StylePriority.UseFont = false;
      this.lbFecha.StylePriority.UseTextAlignment = false;
      this.lbFecha.Text = "fecha";
      this.lbFecha.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // lbTituloS
      // 
      this.lbTituloS.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbTituloS.LocationFloat = new DevExpress.Utils.PointFloat(387.7083F, 38.00001F);
      this.lbTituloS.Multiline = true;
      this.lbTituloS.Name = "lbTituloS";
      this.lbTituloS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.lbTituloS.SizeF = new System.Drawing.SizeF(188.5417F, 115.5417F);
      this.lbTituloS.StylePriority.UseFont = false;
      this.lbTituloS.Text = "TituloS";
      // 
      // ghTitulos
      // 
      this.ghTitulos.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableTitulos});
      this.ghTitulos.HeightF = 39.58333F;
      this.ghTitulos.Name = "ghTitulos";
      this.ghTitulos.RepeatEveryPage = true;
      // 
      // tableTitulos
      // 
      this.tableTitulos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
      this.tableTitulos.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
      this.tableTitulos.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tableTitulos.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
      this.tableTitulos.Name = "tableTitulos";
      this.tableTitulos.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
      this.tableTitulos.SizeF = new System.Drawing.SizeF(762.5416F, 39.58333F);
      this.tableTitulos.StylePriority.UseBackColor = false;
      this.tableTitulos.StylePriority.UseBorders = false;
      this.tableTitulos.StylePriority.UseFont = false;
      this.tableTitulos.StylePriority.UseTextAlignment = false;
      this.tableTitulos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // xrTableRow1
      // 
      this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3,
            this.xrTableCell10,
            this.xrTableCell11,
            this.xrTableCell12});
      this.xrTableRow1.Name = "xrTableRow1";
      this.xrTableRow1.Weight = 1.5833332824707032D;
      // 
      // xrTableCell1
      // 
      this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
      this.xrTableCell1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrTableCell1.Name = "xrTableCell1";
      this.xrTableCell1.StylePriority.UseBorders = false;
      this.xrTableCell1.StylePriority.UseFont = false;
      this.xrTableCell1.StylePriority.UseTextAlignment = false;
      this.xrTableCell1.Text = "Descripción";
      this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell1.Weight = 0.9181936623538351D;
      // 
      // xrTableCell2
      // 
      this.xrTableCell2.Name = "xrTableCell2";
      this.xrTableCell2.Text = "Última compra";
      this.xrTableCell2.Weight = 0.39430611795155773D;
      // 
      // xrTableCell3
      // 
      this.xrTableCell3.Name = "xrTableCell3";
      this.xrTableCell3.Text = "Cantidad en inventario";
      this.xrTableCell3.Weight = 0.30726498708675076D;
      // 
      // xrTableCell10
      // 
      this.xrTableCell10.Name = "xrTableCell10";
      this.xrTableCell10.Text = "Promedio de venta";
      this.xrTableCell10.Weight = 0.25261699716458147D;
      // 
      // xrTableCell11
      // 
      this.xrTableCell11.Name = "xrTableCell11";
      this.xrTableCell11.Text = "Utilidad obtenida";
      this.xrTableCell11.Weight = 0.295485376687574D;
      // 
      // xrTableCell12
      // 
      this.xrTableCell12.Name = "xrTableCell12";
      this.xrTableCell12.Text = "Sugerencias";
      this.xrTableCell12.Weight = 0.8264060195203851D;
      // 
      // DetailArticulos
      // 
      this.DetailArticulos.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableArticulos});
      this.DetailArticulos.HeightF = 25F;
      this.DetailArticulos.Name = "DetailArticulos";
      // 
      // tableArticulos
      // 
      this.tableArticulos.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
      this.tableArticulos.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tableArticulos.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
      this.tableArticulos.Name = "tableArticulos";
      this.tableArticulos.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.tableArticulos.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
      this.tableArticulos.SizeF = new System.Drawing.SizeF(762.5416F, 25F);
      this.tableArticulos.StylePriority.UseBorders = false;
      this.tableArticulos.StylePriority.UseFont = false;
      this.tableArticulos.StylePriority.UsePadding = false;
      this.tableArticulos.StylePriority.UseTextAlignment = false;
      this.tableArticulos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // xrTableRow2
      // 
      this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCell5,
            this.xrTableCell6,
            this.xrTableCell8,
            this.xrTableCell7,
            this.xrTableCell9});
      this.xrTableRow2.Name = "xrTableRow2";
      this.xrTableRow2.Weight = 1D;
      // 
      // xrTableCell4
      // 
      this.xrTableCell4.Name = "xrTableCell4";
      this.xrTableCell4.StylePriority.UseTextAlignment = false;
      this.xrTableCell4.Text = "xrTableCell4";
      this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      this.xrTableCell4.Weight = 0.9181935724787689D;
      this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Rotacion.Descripcion")});
      // 
      // xrTableCell5
      // 
      this.xrTableCell5.Name = "xrTableCell5";
      this.xrTableCell5.StylePriority.UseTextAlignment = false;
      this.xrTableCell5.Text = "xrTableCell5";
      this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      this.xrTableCell5.Weight = 0.3943062677433352D;
      this.xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Rotacion.UltCompra")});
      // 
      // xrTableCell6
      // 
      this.xrTableCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Rotacion.CantidadDisp")});
      this.xrTableCell6.Multiline = true;
      this.xrTableCell6.Name = "xrTableCell6";
      this.xrTableCell6.StylePriority.UseTextAlignment = false;
      this.xrTableCell6.Text = "xrTableCell6";
      this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      this.xrTableCell6.Weight = 0.3072648872255654D;
      // 
      // xrTableCell8
      // 
      this.xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Rotacion.PromedioVenta")});
      this.xrTableCell8.Multiline = true;
      this.xrTableCell8.Name = "xrTableCell8";
      this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrTableCell8.StylePriority.UsePadding = false;
      this.xrTableCell8.StylePriority.UseTextAlignment = false;
      this.xrTableCell8.Text = "xrTableCell8";
      this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      this.xrTableCell8.Weight = 0.25261699716458147D;
      // 
      // xrTableCell7
      // 
      this.xrTableCell7.Name = "xrTableCell7";
      this.xrTableCell7.StylePriority.UseTextAlignment = false;
      this.xrTableCell7.Text = "xrTableCell7";
      this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      this.xrTableCell7.Weight = 0.29548536670145564D;
      this.xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Rotacion.Utliidad")});
      // 
      // xrTableCell9
      // 
      this.xrTableCell9.Name = "xrTableCell9";
      this.xrTableCell9.StylePriority.UseTextAlignment = false;
      this.xrTableCell9.Text = "xrTableCell9";
      this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      this.xrTableCell9.Weight = 0.8264060694509775D;
      this.xrTableCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Rotacion.Sugerencia")});
      // 
      // DetailReport2
      // 
      this.DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailArticulos,
            this.ghTitulos});
      this.DetailReport2.DataMember = "Rotacion";
      this.DetailReport2.DataSource = this.dsRotacion1;
      this.DetailReport2.Level = 0;
      this.DetailReport2.Name = "DetailReport2";
      // 
      // dsRotacion1
      // 
      this.dsRotacion1.DataSetName = "dsRotacion";
      this.dsRotacion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // ReportFooter
      // 
      this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlbPie,
            this.lbLeyenda});
      this.ReportFooter.HeightF = 93.83308F;
      this.ReportFooter.Name = "ReportFooter";
      this.ReportFooter.PrintAtBottom = true;
      // 
      // xrlbPie
      // 
      this.xrlbPie.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrlbPie.LocationFloat = new DevExpress.Utils.PointFloat(0F, 6.00001F);
      this.xrlbPie.Multiline = true;
      this.xrlbPie.Name = "xrlbPie";
      this.xrlbPie.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 3, 3, 100F);
      this.xrlbPie.SizeF = new System.Drawing.SizeF(762.5417F, 50.24973F);
      this.xrlbPie.StylePriority.UseFont = false;
      this.xrlbPie.StylePriority.UsePadding = false;
      this.xrlbPie.StylePriority.UseTextAlignment = false;
      this.xrlbPie.Text = "El cálculo de la rotación para cada producto se realiza a partir de la fecha de re" +
    "gistro del producto en su inventario hasta la fecha actual de su computadora.";
      this.xrlbPie.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // lbLeyenda
      // 
      this.lbLeyenda.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbLeyenda.LocationFloat = new DevExpress.Utils.PointFloat(1.458295F, 70.83308F);
      this.lbLeyenda.Multiline = true;
      this.lbLeyenda.Name = "lbLeyenda";
      this.lbLeyenda.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.lbLeyenda.SizeF = new System.Drawing.SizeF(762.5417F, 23F);
      this.lbLeyenda.StylePriority.UseFont = false;
      this.lbLeyenda.StylePriority.UseTextAlignment = false;
      this.lbLeyenda.Text = "lbLeyenda";
      this.lbLeyenda.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // xrPageInfo1
      // 
      this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(655.0414F, 0F);
      this.xrPageInfo1.Name = "xrPageInfo1";
      this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 23F);
      this.xrPageInfo1.StylePriority.UseTextAlignment = false;
      this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // PageFooter
      // 
      this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
      this.PageFooter.HeightF = 23F;
      this.PageFooter.Name = "PageFooter";
      // 
      // xrRotaciones
      // 
      this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailGeneral,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.ReportFooter,
            this.DetailReport2,
            this.PageFooter});
      this.DataMember = "RepRotacion";
      this.DataSource = this.dsRotacion1;
      this.Margins = new System.Drawing.Printing.Margins(51, 35, 25, 100);
      this.Version = "11.2";
      this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.XrFacturaVer1DataSourceDemanded);
      ((System.ComponentModel.ISupportInitialize)(this.tableTitulos)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tableArticulos)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dsRotacion1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

  }
  #endregion
 }
}
