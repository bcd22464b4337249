/*
 * Builds a DevExpress report of cash income entries. When the report asks for its data, the
 * handler fills the header from the company record: logo, business name, address block, RFC and
 * phones. It then writes the caller's title and copies each entry of ListaIngreso into the typed
 * dataset's Ingreso table, under one RepIngreso row. Cancelled, uncancelled and overall amounts
 * are summed into the footer labels. InitializeComponent binds the Ingreso detail band to that
 * table and wires the handler, so ListaIngreso must be set before the report is generated.
 */
using System;
using eEmpresaPyME.entities.dataset;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using eEmpresaPyME.entities;
using eEmpresaPyME.entities.orm.empresarial;
using XPO = DevExpress.Xpo;
using System.Data;
using UtilCODE;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.reportes.Facturas
{
	public class xrIngresoEfectivoSucursal : DevExpress.XtraReports.UI.XtraReport
	{
		private List<entities.XpoDB.IngresoEfectivoXpo> _listaIngreso;
		/// <summary>
		/// Must be assigned before the data source is demanded. The handler iterates it with
		/// foreach, so a null list throws and ends up in ExceptionUtil.HandleException.
		/// </summary>
		public List<entities.XpoDB.IngresoEfectivoXpo> ListaIngreso { get { return _listaIngreso; } set { _listaIngreso = value; } }

		private string _titulo;
		/// <summary>
		/// Passed to EmpresaSingleton.GetInstance to read the company record shown in the header.
		/// </summary>
		private UnitOfWork _session;
		private DevExpress.XtraReports.UI.DetailBand DetailGeneral;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private DevExpress.XtraReports.UI.XRShape xrShape3;
		private DevExpress.XtraReports.UI.XRPictureBox xrpbLogo;
		private DevExpress.XtraReports.UI.XRShape xrShape4;
		private DevExpress.XtraReports.UI.XRLabel xrLabel12;
		private DevExpress.XtraReports.UI.XRLabel lbTituloE;
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		private XRLabel lbTituloE1;
		private XRLabel lbFecha;
		private GroupHeaderBand ghTitulos;
		private XRTable tableTitulos;
		private XRTableRow xrTableRow1;
		private XRTableCell xrTableCell1;
		private XRTableCell xrTableCell3;
		private XRTableCell xrTableCell11;
		private XRTableCell xrTableCell12;
		private DetailBand DetailArticulos;
		private XRTable xrTable1;
		private XRTableRow xrTableRow2;
		private XRTableCell xrTableCell4;
		private XRTableCell xrTableCell14;
		private XRTableCell xrTableCell16;
		private XRTableCell xrTableCell17;
		private DetailReportBand DetailReport2;
		private ReportFooterBand ReportFooter;
		private XRPageInfo xrPageInfo1;
		private dsIngresoEfectivo dsIngresoEfectivo1;
		private XRLabel lbTituloRep;
		private XRTableCell xrTableCell6;
		private XRLabel lbLeyenda;
		private PageFooterBand PageFooter;
		private XRTableCell xrTableCell7;
		private ReportFooterBand ReportFooter1;
		private XRLabel lbIngRea;
		private XRLabel xrLabel1;
		private XRLabel xrLabel3;
		private XRLabel lbIngCan;
		private XRLabel lbRetCantir;
		private XRLabel lbIngSinCan;
		private XRLabel xrLabel2;

		private Container components;

		public xrIngresoEfectivoSucursal(string titulo, UnitOfWork session)
		{
			//
			// Required for Windows Forms Designer support
			//
			InitializeComponent();

			_session = session;

		    _titulo = titulo;
		}

		/// <summary>
		/// Runs on DataSourceDemanded. Any exception, such as a null list, user or address part,
		/// stops filling at that point and goes to HandleException with false. Labels and rows
		/// written before the failure keep their values.
		/// </summary>
		private void XrFacturaVer1DataSourceDemanded(object sender, EventArgs e)
		{
			try
			{
				lbFecha.Text = System.DateTime.Now.ToString("dd/MM/yyyy hh:mm tt");

				var empresa = EmpresaSingleton.GetInstance(_session);
				if (empresa!=null)
				{
					if (empresa.Imagen != null)
					{
						xrpbLogo.Image = ImageUtil.ByteArrayToImage(empresa.Imagen.ContentBytes);
					}
					// The address block is built line by line, and optional parts that are blank
					// after trimming are skipped. Example: Calle "Av 1", empty interior, exterior
					// "10" and colonia "Centro" give "Av 1\nNo. Exterior 10\nCentro\n".
					var texto = string.Empty;

					lbTituloE1.Text = empresa.RazonSocial;

					if (empresa.Direccion!=null)
					{
						texto += empresa.Direccion.Calle + "\n";

						if (empresa.Direccion.NumeroInterior != null && !empresa.Direccion.NumeroInterior.Trim().Equals(""))
						{
							texto += "No. Interior " + empresa.Direccion.NumeroInterior + "\n";
						}

						if (empresa.Direccion.NumeroExterior != null && !empresa.Direccion.NumeroExterior.Trim().Equals(""))
						{
							texto += "No. Exterior " + empresa.Direccion.NumeroExterior + "\n";
						}

						if (empresa.Direccion.Colonia != null && !empresa.Direccion.Colonia.Trim().Equals(""))
						{
							texto += empresa.Direccion.Colonia + "\n";
						}
                        
						// Localidad, Ciudad, Estado and Pais go on one comma-separated line. A
						// null part only drops its own segment, so a leading space or a trailing
						// comma can remain.
						if(empresa.Direccion.Localidad!=null)
							texto += empresa.Direccion.Localidad.Nombre + ",";

						if (empresa.Direccion.Ciudad != null)
						{
							texto += " " + empresa.Direccion.Ciudad.Nombre + ",";
						}

						if (empresa.Direccion.Estado != null)
						{
							texto += " " + empresa.Direccion.Estado.Nombre + ",";
						}

						if (empresa.Direccion.Pais != null)
						{
							texto += " " + empresa.Direccion.Pais.Nombre;
						}

						if (empresa.Direccion.CodigoPostal != null && !empresa.Direccion.CodigoPostal.Equals(string.Empty))
						{
							texto += "\nC.P. " + empresa.Direccion.CodigoPostal;
						}
					}

					// RFC is appended even when Direccion is null, so the block always ends with
					// it.
					texto += "\n" + empresa.RFC;

					if (empresa.STelefonos != null && !empresa.STelefonos.Trim().Equals(string.Empty))
					{
						texto += "\n \n Teléfono(s):" + empresa.STelefonos;
					}


					lbTituloE.Text = texto;
				}

				lbTituloRep.Text = _titulo;

				decimal totalIngCan = 0;
				decimal totalIngSimCan = 0;
				decimal totalIngrea = 0;

				// One parent row keyed 2. Every detail row below sets RepIngreso to the same 2, so
				// the two values must stay equal.
				dsIngresoEfectivo.RepIngresoRow rep = dsIngresoEfectivo1.RepIngreso.NewRepIngresoRow();
				rep.IdRepIngreso = 2;
				dsIngresoEfectivo1.RepIngreso.AddRepIngresoRow(rep);

				foreach (var ing in ListaIngreso)
				{
					dsIngresoEfectivo.IngresoRow detalle = dsIngresoEfectivo1.Ingreso.NewIngresoRow();
					detalle.IdIngreso = ing.IdIngresoEfectivo;
					detalle.RepIngreso = 2;
					// Printed in the "¿CNL?" column through the Ingreso.IsCancelado binding.
					detalle.IsCancelado = ing.IsCancelado ? "Sí" : "No";
					detalle.Descripcion = ing.Descripcion;
					detalle.Monto = ing.Monto;
					detalle.Sucursal = ing.Sucursal.ToString();
					if (ing.IsCancelado)
					{
						// Cancelled entries put both dates and both users in the multiline cells.
						// FechaCan and UsuCancelo are read only in this branch.
						detalle.FechaIngreso = ing.FechaIngreso.ToShortDateString() + "\n Cancelado:\n" + ing.FechaCan.ToShortDateString();
						detalle.Usuario = "Realizo:\n" + ing.Usuario.NombreCompleto + "\nCancelo:\n" + ing.UsuCancelo.NombreCompleto;
						totalIngCan = totalIngCan + ing.Monto;
					}
					else
					{
						detalle.FechaIngreso = ing.FechaIngreso.ToShortDateString();
						detalle.Usuario = ing.Usuario.NombreCompleto;
						totalIngSimCan = totalIngSimCan + ing.Monto;
						
					}
					// Adds every amount, so the overall total equals cancelled plus uncancelled.
					// For example, 100 cancelled and 250 active give 350.
					totalIngrea = totalIngrea + ing.Monto;

					dsIngresoEfectivo1.Ingreso.AddIngresoRow(detalle);
				}

				// "c2" uses the current culture's currency symbol with two decimals.
				lbIngCan.Text = totalIngCan.ToString("c2");
				lbIngSinCan.Text = totalIngSimCan.ToString("c2");
				lbIngRea.Text = totalIngrea.ToString("c2");
				// Cleared so the designer placeholder text "lbLeyenda" does not print.
				lbLeyenda.Text =string.Empty;

			}
			catch (Exception ex)
			{
				ExceptionUtil.HandleException(ex, false);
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
			this.lbTituloE1 = new DevExpress.XtraReports.UI.XRLabel();
			this.lbFecha = new DevExpress.XtraReports.UI.XRLabel();
			this.ghTitulos = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.tableTitulos = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
			this.DetailArticulos = new DevExpress.XtraReports.UI.DetailBand();
			this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
			this.DetailReport2 = new DevExpress.XtraReports.UI.DetailReportBand();
			this.ReportFooter1 = new DevExpress.XtraReports.UI.ReportFooterBand();
			this.lbIngRea = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
			this.lbIngCan = new DevExpress.XtraReports.UI.XRLabel();
			this.lbRetCantir = new DevExpress.XtraReports.UI.XRLabel();
			this.lbIngSinCan = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
			this.dsIngresoEfectivo1 = new eEmpresaPyME.entities.dataset.dsIngresoEfectivo();
			this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
			this.lbLeyenda = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
			this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
			((System.ComponentModel.ISupportInitialize)(this.tableTitulos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsIngresoEfectivo1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// DetailGeneral
			// 
			this.DetailGeneral.Height = 0;
			this.DetailGeneral.Name = "DetailGeneral";
			this.DetailGeneral.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.DetailGeneral.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// TopMargin
			// 
			this.TopMargin.Height = 25;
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
			this.xrShape3.LocationFloat = new DevExpress.Utils.PointFloat(589.9169F, 22.50008F);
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
			this.xrShape4.LocationFloat = new DevExpress.Utils.PointFloat(589.9169F, 12.50008F);
			this.xrShape4.Name = "xrShape4";
			shapeRectangle2.Fillet = 30;
			this.xrShape4.Shape = shapeRectangle2;
			this.xrShape4.SizeF = new System.Drawing.SizeF(156.0834F, 23F);
			// 
			// xrLabel12
			// 
			this.xrLabel12.Font = new System.Drawing.Font("Arial", 8.25F);
			this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(589.917F, 12.50008F);
			this.xrLabel12.Name = "xrLabel12";
			this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel12.SizeF = new System.Drawing.SizeF(156.0833F, 23F);
			this.xrLabel12.StylePriority.UseFont = false;
			this.xrLabel12.StylePriority.UseTextAlignment = false;
			this.xrLabel12.Text = "FECHA REPORTE";
			this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// lbTituloE
			// 
			this.lbTituloE.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lbTituloE.LocationFloat = new DevExpress.Utils.PointFloat(165.5F, 37.99998F);
			this.lbTituloE.Multiline = true;
			this.lbTituloE.Name = "lbTituloE";
			this.lbTituloE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lbTituloE.SizeF = new System.Drawing.SizeF(397.9167F, 115.5417F);
			this.lbTituloE.StylePriority.UseFont = false;
			this.lbTituloE.Text = "lbTituloE";
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.Add(this.lbTituloRep);
			this.PageHeader.Controls.Add(this.lbTituloE1);
			this.PageHeader.Controls.Add(this.lbFecha);
			this.PageHeader.Controls.Add(this.lbTituloE);
			this.PageHeader.Controls.Add(this.xrLabel12);
			this.PageHeader.Controls.Add(this.xrShape4);
			this.PageHeader.Controls.Add(this.xrpbLogo);
			this.PageHeader.Controls.Add(this.xrShape3);
			this.PageHeader.HeightF = 191.7083F;
			this.PageHeader.Name = "PageHeader";
			// 
			// lbTituloRep
			// 
			this.lbTituloRep.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lbTituloRep.ForeColor = System.Drawing.Color.Navy;
			this.lbTituloRep.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 168.7083F);
			this.lbTituloRep.Multiline = true;
			this.lbTituloRep.Name = "lbTituloRep";
			this.lbTituloRep.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lbTituloRep.SizeF = new System.Drawing.SizeF(738.0002F, 23F);
			this.lbTituloRep.StylePriority.UseFont = false;
			this.lbTituloRep.StylePriority.UseForeColor = false;
			this.lbTituloRep.StylePriority.UseTextAlignment = false;
			this.lbTituloRep.Text = "lbTituloRep";
			this.lbTituloRep.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// lbTituloE1
			// 
			this.lbTituloE1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.lbTituloE1.LocationFloat = new DevExpress.Utils.PointFloat(165.5F, 10.00001F);
			this.lbTituloE1.Name = "lbTituloE1";
			this.lbTituloE1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lbTituloE1.SizeF = new System.Drawing.SizeF(397.9167F, 23F);
			this.lbTituloE1.StylePriority.UseFont = false;
			this.lbTituloE1.StylePriority.UseTextAlignment = false;
			this.lbTituloE1.Text = "TituloE:";
			this.lbTituloE1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// lbFecha
			// 
			this.lbFecha.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lbFecha.LocationFloat = new DevExpress.Utils.PointFloat(595.9169F, 35.99998F);
			this.lbFecha.Multiline = true;
			this.lbFecha.Name = "lbFecha";
			this.lbFecha.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lbFecha.SizeF = new System.Drawing.SizeF(143.5833F, 28.33338F);
			this.lbFecha.StylePriority.UseFont = false;
			this.lbFecha.StylePriority.UseTextAlignment = false;
			this.lbFecha.Text = "fecha";
			this.lbFecha.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// ghTitulos
			// 
			this.ghTitulos.Controls.Add(this.tableTitulos);
			this.ghTitulos.Height = 25;
			this.ghTitulos.Name = "ghTitulos";
			this.ghTitulos.RepeatEveryPage = true;
			// 
			// tableTitulos
			// 
			this.tableTitulos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
			this.tableTitulos.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.tableTitulos.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.tableTitulos.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.tableTitulos.Name = "tableTitulos";
			this.tableTitulos.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
			this.tableTitulos.SizeF = new System.Drawing.SizeF(763.9999F, 25F);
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
            this.xrTableCell3,
            this.xrTableCell11,
            this.xrTableCell12,
            this.xrTableCell7});
			this.xrTableRow1.Name = "xrTableRow1";
			this.xrTableRow1.Weight = 1;
			// 
			// xrTableCell1
			// 
			this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.xrTableCell1.Name = "xrTableCell1";
			this.xrTableCell1.StylePriority.UseBorders = false;
			this.xrTableCell1.StylePriority.UseFont = false;
			this.xrTableCell1.StylePriority.UseTextAlignment = false;
			this.xrTableCell1.Text = "Fecha";
			this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell1.Weight = 0.30464654193498697D;
			// 
			// xrTableCell3
			// 
			this.xrTableCell3.Name = "xrTableCell3";
			this.xrTableCell3.Text = "Descripción";
			this.xrTableCell3.Weight = 0.9605054744320201D;
			// 
			// xrTableCell11
			// 
			this.xrTableCell11.Name = "xrTableCell11";
			this.xrTableCell11.Text = "Usuario";
			this.xrTableCell11.Weight = 0.5691074162808578D;
			// 
			// xrTableCell12
			// 
			this.xrTableCell12.Name = "xrTableCell12";
			this.xrTableCell12.Text = "Monto";
			this.xrTableCell12.Weight = 0.3436677892794784D;
			// 
			// xrTableCell7
			// 
			this.xrTableCell7.Name = "xrTableCell7";
			this.xrTableCell7.Text = "¿CNL?";
			this.xrTableCell7.Weight = 0.16533001305545186D;
			// 
			// DetailArticulos
			// 
			this.DetailArticulos.Controls.Add(this.xrTable1);
			this.DetailArticulos.Height = 25;
			this.DetailArticulos.Name = "DetailArticulos";
			// 
			// xrTable1
			// 
			this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTable1.Font = new System.Drawing.Font("Arial", 8.25F);
			this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTable1.Name = "xrTable1";
			this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
			this.xrTable1.SizeF = new System.Drawing.SizeF(764F, 25F);
			this.xrTable1.StylePriority.UseBorders = false;
			this.xrTable1.StylePriority.UseFont = false;
			this.xrTable1.StylePriority.UsePadding = false;
			this.xrTable1.StylePriority.UseTextAlignment = false;
			this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrTableRow2
			// 
			this.xrTableRow2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCell14,
            this.xrTableCell16,
            this.xrTableCell17,
            this.xrTableCell6});
			this.xrTableRow2.Name = "xrTableRow2";
			this.xrTableRow2.StylePriority.UseBorders = false;
			this.xrTableRow2.Weight = 11.5D;
			// 
			// xrTableCell4
			// 
			this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ingreso.FechaIngreso")});
			this.xrTableCell4.Multiline = true;
			this.xrTableCell4.Name = "xrTableCell4";
			this.xrTableCell4.StylePriority.UsePadding = false;
			this.xrTableCell4.Text = "xrTableCell4";
			this.xrTableCell4.Weight = 0.14620907836497468D;
			// 
			// xrTableCell14
			// 
			this.xrTableCell14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ingreso.Descripcion")});
			this.xrTableCell14.Multiline = true;
			this.xrTableCell14.Name = "xrTableCell14";
			this.xrTableCell14.StylePriority.UseBorders = false;
			this.xrTableCell14.StylePriority.UsePadding = false;
			this.xrTableCell14.Text = "xrTableCell14";
			this.xrTableCell14.Weight = 0.46097559596057114D;
			// 
			// xrTableCell16
			// 
			this.xrTableCell16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ingreso.Usuario")});
			this.xrTableCell16.Multiline = true;
			this.xrTableCell16.Name = "xrTableCell16";
			this.xrTableCell16.StylePriority.UsePadding = false;
			this.xrTableCell16.Text = "xrTableCell16";
			this.xrTableCell16.Weight = 0.2731317423932523D;
			// 
			// xrTableCell17
			// 
			this.xrTableCell17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ingreso.Monto", "{0:c2}")});
			this.xrTableCell17.Name = "xrTableCell17";
			this.xrTableCell17.StylePriority.UsePadding = false;
			this.xrTableCell17.StylePriority.UseTextAlignment = false;
			this.xrTableCell17.Text = "xrTableCell17";
			this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell17.Weight = 0.16493659666345872D;
			// 
			// xrTableCell6
			// 
			this.xrTableCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ingreso.IsCancelado")});
			this.xrTableCell6.Name = "xrTableCell6";
			this.xrTableCell6.StylePriority.UsePadding = false;
			this.xrTableCell6.StylePriority.UseTextAlignment = false;
			this.xrTableCell6.Text = "xrTableCell6";
			this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell6.Weight = 0.07934699975190425D;
			// 
			// DetailReport2
			// 
			this.DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailArticulos,
            this.ghTitulos,
            this.ReportFooter1});
			this.DetailReport2.DataMember = "Ingreso";
			this.DetailReport2.DataSource = this.dsIngresoEfectivo1;
			this.DetailReport2.Level = 0;
			this.DetailReport2.Name = "DetailReport2";
			// 
			// ReportFooter1
			// 
			this.ReportFooter1.Controls.Add(this.lbIngRea);
			this.ReportFooter1.Controls.Add(this.xrLabel3);
			this.ReportFooter1.Controls.Add(this.lbIngCan);
			this.ReportFooter1.Controls.Add(this.lbRetCantir);
			this.ReportFooter1.Controls.Add(this.lbIngSinCan);
			this.ReportFooter1.Controls.Add(this.xrLabel2);
			this.ReportFooter1.Controls.Add(this.xrLabel1);
			this.ReportFooter1.HeightF = 81.99995F;
			this.ReportFooter1.Name = "ReportFooter1";
			// 
			// lbIngRea
			// 
			this.lbIngRea.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.lbIngRea.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.lbIngRea.LocationFloat = new DevExpress.Utils.PointFloat(467.1248F, 45.99997F);
			this.lbIngRea.Name = "lbIngRea";
			this.lbIngRea.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lbIngRea.SizeF = new System.Drawing.SizeF(296.8752F, 23F);
			this.lbIngRea.StylePriority.UseBorders = false;
			this.lbIngRea.StylePriority.UseFont = false;
			this.lbIngRea.StylePriority.UseTextAlignment = false;
			this.lbIngRea.Text = "TotalRetRea";
			this.lbIngRea.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel3
			// 
			this.xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0.0001271566F, 45.99997F);
			this.xrLabel3.Name = "xrLabel3";
			this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel3.SizeF = new System.Drawing.SizeF(467.1247F, 23F);
			this.xrLabel3.StylePriority.UseBorders = false;
			this.xrLabel3.StylePriority.UseFont = false;
			this.xrLabel3.StylePriority.UseTextAlignment = false;
			this.xrLabel3.Text = "Suma total de ingresos.";
			this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// lbIngCan
			// 
			this.lbIngCan.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.lbIngCan.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.lbIngCan.LocationFloat = new DevExpress.Utils.PointFloat(467.1247F, 23F);
			this.lbIngCan.Name = "lbIngCan";
			this.lbIngCan.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lbIngCan.SizeF = new System.Drawing.SizeF(296.8753F, 23F);
			this.lbIngCan.StylePriority.UseBorders = false;
			this.lbIngCan.StylePriority.UseFont = false;
			this.lbIngCan.StylePriority.UseTextAlignment = false;
			this.lbIngCan.Text = "TotalRetSinCan";
			this.lbIngCan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// lbRetCantir
			// 
			this.lbRetCantir.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
			this.lbRetCantir.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.lbRetCantir.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22.99998F);
			this.lbRetCantir.Name = "lbRetCantir";
			this.lbRetCantir.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lbRetCantir.SizeF = new System.Drawing.SizeF(467.1247F, 23F);
			this.lbRetCantir.StylePriority.UseBorders = false;
			this.lbRetCantir.StylePriority.UseFont = false;
			this.lbRetCantir.StylePriority.UseTextAlignment = false;
			this.lbRetCantir.Text = "Suma de los ingresos cancelados.";
			this.lbRetCantir.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// lbIngSinCan
			// 
			this.lbIngSinCan.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.lbIngSinCan.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.lbIngSinCan.LocationFloat = new DevExpress.Utils.PointFloat(467.1248F, 0F);
			this.lbIngSinCan.Name = "lbIngSinCan";
			this.lbIngSinCan.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lbIngSinCan.SizeF = new System.Drawing.SizeF(296.8751F, 23F);
			this.lbIngSinCan.StylePriority.UseBorders = false;
			this.lbIngSinCan.StylePriority.UseFont = false;
			this.lbIngSinCan.StylePriority.UseTextAlignment = false;
			this.lbIngSinCan.Text = "TotalRetSinCan";
			this.lbIngSinCan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel2
			// 
			this.xrLabel2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrLabel2.Name = "xrLabel2";
			this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel2.SizeF = new System.Drawing.SizeF(467.1247F, 23F);
			this.xrLabel2.StylePriority.UseBorders = false;
			this.xrLabel2.StylePriority.UseFont = false;
			this.xrLabel2.StylePriority.UseTextAlignment = false;
			this.xrLabel2.Text = "Suma de los ingresos sin cancelar.";
			this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel1
			// 
			this.xrLabel1.Font = new System.Drawing.Font("Arial", 8.25F);
			this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 68.99995F);
			this.xrLabel1.Name = "xrLabel1";
			this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel1.SizeF = new System.Drawing.SizeF(117.2917F, 13F);
			this.xrLabel1.StylePriority.UseFont = false;
			this.xrLabel1.Text = "* CNL=Cancelado";
			// 
			// dsIngresoEfectivo1
			// 
			this.dsIngresoEfectivo1.DataSetName = "dsRetiroEfectivo";
			this.dsIngresoEfectivo1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.Add(this.lbLeyenda);
			this.ReportFooter.Height = 23;
			this.ReportFooter.Name = "ReportFooter";
			this.ReportFooter.PrintAtBottom = true;
			// 
			// lbLeyenda
			// 
			this.lbLeyenda.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lbLeyenda.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.lbLeyenda.Multiline = true;
			this.lbLeyenda.Name = "lbLeyenda";
			this.lbLeyenda.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lbLeyenda.SizeF = new System.Drawing.SizeF(763.9999F, 23F);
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
			this.PageFooter.Controls.Add(this.xrPageInfo1);
			this.PageFooter.Height = 23;
			this.PageFooter.Name = "PageFooter";
			// 
			// xrIngresoEfectivoSucursal
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailGeneral,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.ReportFooter,
            this.DetailReport2,
            this.PageFooter});
			this.DataMember = "RepRetiro";
			this.DataSource = this.dsIngresoEfectivo1;
			this.Margins = new System.Drawing.Printing.Margins(51, 35, 25, 100);
			this.Version = "11.2";
			this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.XrFacturaVer1DataSourceDemanded);
			((System.ComponentModel.ISupportInitialize)(this.tableTitulos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsIngresoEfectivo1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}

}
