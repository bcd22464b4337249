using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using UtilCODE;

namespace eEmpresaPyME.reportes
{
    /// <summary>
    /// Base de los reportes que el programa crea sin diseño propio (abonos, clientes, inventario, ventas, traspasos,
    /// compras, mermas...). En el encabezado: el logotipo y los datos de la empresa, la fecha del reporte, el título
    /// y los datos del documento (pares título-valor); después una sección por lista, cada una con su título, una
    /// tabla con una columna por campo y sus totales al pie. Cada reporte pone sus columnas en su constructor y
    /// sus datos en Llenar, que corre cuando el reporte pide sus datos.
    /// </summary>
    public abstract class ReporteLista : XtraReport
    {
        protected const float Ancho = 764F;
        private static readonly Color ColorTitulos = Color.FromArgb(153, 180, 209);

        protected readonly UnitOfWork Session;
        private readonly string _titulo;
        private readonly XRPictureBox xrpbLogo = new XRPictureBox();
        private readonly XRLabel lbTituloE1 = new XRLabel();
        private readonly XRLabel lbTituloE = new XRLabel();
        private readonly XRLabel lbFecha = new XRLabel();
        private readonly XRLabel lbTituloRep = new XRLabel();
        private readonly XRLabel lbTitDatos = new XRLabel();
        private readonly XRLabel lbDatos = new XRLabel();
        private readonly List<Seccion> _secciones = new List<Seccion>();

        /// <summary>Una lista del reporte: su banda, la fila de títulos, la fila de campos y sus totales.</summary>
        protected class Seccion
        {
            public DetailReportBand Banda;
            public XRTableRow Titulos;
            public XRTableRow Campos;
            public XRLabel TitTotales;
            public XRLabel Totales;
        }

        protected ReporteLista(string titulo, UnitOfWork session)
        {
            _titulo = titulo;
            Session = session;
            Margins = new System.Drawing.Printing.Margins(43, 43, 25, 40);
            Font = new Font("Arial", 8.25F);

            var pageHeader = new PageHeaderBand { HeightF = 150F };
            Pon(xrpbLogo, 0, 0, 130, 100);
            xrpbLogo.Sizing = ImageSizeMode.ZoomImage;
            Pon(lbTituloE1, 140, 0, 440, 20);
            lbTituloE1.Font = new Font("Arial", 9F, FontStyle.Bold);
            lbTituloE1.TextAlignment = TextAlignment.MiddleCenter;
            Pon(lbTituloE, 140, 20, 440, 80);
            lbTituloE.TextAlignment = TextAlignment.TopCenter;
            var xrLabel12 = new XRLabel { Text = "FECHA REPORTE", BackColor = ColorTitulos, TextAlignment = TextAlignment.MiddleCenter };
            Pon(xrLabel12, 604, 0, 160, 20);
            Pon(lbFecha, 604, 20, 160, 20);
            lbFecha.Borders = BorderSide.All;
            lbFecha.TextAlignment = TextAlignment.MiddleCenter;
            Pon(lbTituloRep, 0, 105, Ancho, 22);
            lbTituloRep.Font = new Font("Arial", 9.75F);
            lbTituloRep.ForeColor = Color.Navy;
            lbTituloRep.TextAlignment = TextAlignment.MiddleCenter;
            Pon(lbTitDatos, 0, 130, 160, 16);
            lbTitDatos.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            Pon(lbDatos, 160, 130, Ancho - 160, 16);
            pageHeader.Controls.AddRange(new XRControl[] { xrpbLogo, lbTituloE1, lbTituloE, xrLabel12, lbFecha, lbTituloRep, lbTitDatos, lbDatos });

            var pageFooter = new PageFooterBand { HeightF = 25F };
            var xrPageInfo1 = new XRPageInfo { PageInfo = PageInfo.NumberOfTotal, Format = "Página {0} de {1}", TextAlignment = TextAlignment.MiddleRight };
            Pon(xrPageInfo1, Ancho - 200, 2, 200, 20);
            pageFooter.Controls.Add(xrPageInfo1);

            Bands.AddRange(new Band[] { new TopMarginBand { HeightF = 25F }, new BottomMarginBand { HeightF = 40F }, new DetailBand { HeightF = 0F }, pageHeader, pageFooter });
            DataSourceDemanded += ReporteListaDataSourceDemanded;
        }

        private static void Pon(XRControl control, float x, float y, float ancho, float alto)
        {
            control.LocationFloat = new DevExpress.Utils.PointFloat(x, y);
            control.SizeF = new SizeF(ancho, alto);
            control.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            var label = control as XRLabel;
            if (label != null) label.Multiline = true;
        }

        /// <summary>
        /// Agrega una lista al reporte, que se imprime después de las anteriores; las columnas que siguen son suyas.
        /// </summary>
        protected Seccion AgregaSeccion(string titulo)
        {
            var s = new Seccion { Banda = new DetailReportBand { Level = _secciones.Count }, Titulos = new XRTableRow(), Campos = new XRTableRow() };
            var encabezado = new GroupHeaderBand { RepeatEveryPage = true, HeightF = 20F };
            float y = 0;
            if (!string.IsNullOrEmpty(titulo))
            {
                var lbSeccion = new XRLabel { Text = titulo, Font = new Font("Arial", 9F, FontStyle.Bold) };
                Pon(lbSeccion, 0, 8, Ancho, 20);
                encabezado.Controls.Add(lbSeccion);
                y = 30;
                encabezado.HeightF = 50F;
            }
            var tableTitulos = new XRTable { BackColor = ColorTitulos, Borders = BorderSide.All, Font = new Font("Arial", 8.25F, FontStyle.Bold), TextAlignment = TextAlignment.MiddleCenter };
            Pon(tableTitulos, 0, y, Ancho, 20);
            tableTitulos.Rows.Add(s.Titulos);
            encabezado.Controls.Add(tableTitulos);

            var detalle = new DetailBand { HeightF = 20F };
            var xrTable1 = new XRTable { Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom };
            Pon(xrTable1, 0, 0, Ancho, 20);
            xrTable1.Rows.Add(s.Campos);
            detalle.Controls.Add(xrTable1);

            var pie = new ReportFooterBand { HeightF = 24F };
            s.TitTotales = new XRLabel { TextAlignment = TextAlignment.MiddleRight };
            Pon(s.TitTotales, Ancho - 420, 4, 280, 16);
            s.Totales = new XRLabel { TextAlignment = TextAlignment.MiddleRight };
            Pon(s.Totales, Ancho - 140, 4, 140, 16);
            pie.Controls.AddRange(new XRControl[] { s.TitTotales, s.Totales });

            s.Banda.Bands.AddRange(new Band[] { encabezado, detalle, pie });
            Bands.Add(s.Banda);
            _secciones.Add(s);
            return s;
        }

        /// <summary>
        /// Agrega una columna a la última lista (a una nueva si no hay): su título, el campo de la fila que
        /// muestra (una ruta con puntos), su ancho relativo y el formato del valor.
        /// </summary>
        protected void Columna(string titulo, string campo, double ancho, string formato = null, TextAlignment alineacion = TextAlignment.MiddleLeft)
        {
            var s = _secciones.LastOrDefault() ?? AgregaSeccion(null);
            s.Titulos.Cells.Add(new XRTableCell { Text = titulo, Weight = ancho });
            var celda = new XRTableCell { Weight = ancho, TextAlignment = alineacion, Padding = new PaddingInfo(2, 2, 0, 0, 100F) };
            celda.DataBindings.Add("Text", null, campo, formato);
            s.Campos.Cells.Add(celda);
        }

        /// <summary>Una línea de datos del documento, bajo el título.</summary>
        protected void Dato(string titulo, string valor)
        {
            lbTitDatos.Text += (lbTitDatos.Text.Length > 0 ? Environment.NewLine : "") + titulo;
            lbDatos.Text += (lbDatos.Text.Length > 0 ? Environment.NewLine : "") + valor;
        }

        /// <summary>Una línea de totales al pie de una lista.</summary>
        protected static void Total(Seccion seccion, string titulo, decimal monto)
        {
            seccion.TitTotales.Text += (seccion.TitTotales.Text.Length > 0 ? Environment.NewLine : "") + titulo;
            seccion.Totales.Text += (seccion.Totales.Text.Length > 0 ? Environment.NewLine : "") + monto.ToString("c2");
        }

        /// <summary>Sin el logotipo ni los datos de la empresa (el encabezado que el usuario puede no pedir).</summary>
        protected void SinEncabezado()
        {
            xrpbLogo.Visible = lbTituloE1.Visible = lbTituloE.Visible = false;
        }

        /// <summary>El logotipo cuando el reporte no lo toma de la empresa de la sesión.</summary>
        protected byte[] Logo { get; set; }

        /// <summary>Las listas del reporte en el orden en que se agregaron.</summary>
        protected IList<Seccion> Secciones
        {
            get { return _secciones; }
        }

        /// <summary>Pone las filas de cada lista (su DataSource), los datos y los totales.</summary>
        protected abstract void Llenar();

        private void ReporteListaDataSourceDemanded(object sender, EventArgs e)
        {
            try
            {
                lbFecha.Text = DateTime.Now.ToString("dd/MM/yyyy hh:mm tt");
                lbTituloRep.Text = _titulo;
                lbTitDatos.Text = lbDatos.Text = string.Empty;
                foreach (var s in _secciones) s.TitTotales.Text = s.Totales.Text = string.Empty;
                if (Logo != null) xrpbLogo.Image = ImageUtil.ByteArrayToImage(Logo);
                var empresa = Session != null ? EmpresaSingleton.GetInstance(Session) : null;
                if (empresa != null)
                {
                    if (empresa.Imagen != null) xrpbLogo.Image = ImageUtil.ByteArrayToImage(empresa.Imagen.ContentBytes);
                    lbTituloE1.Text = empresa.RazonSocial;
                    lbTituloE.Text = DatosEmpresa(empresa);
                }
                Llenar();
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
            }
        }

        /// <summary>
        /// Dirección, RFC y teléfonos de la empresa, una parte por línea, como los dan los demás reportes.
        /// </summary>
        public static string DatosEmpresa(EmpresaXpo empresa)
        {
            var texto = string.Empty;
            var d = empresa.Direccion;
            if (d != null)
            {
                texto += d.Calle + "\n";
                if (!string.IsNullOrWhiteSpace(d.NumeroInterior)) texto += "No. Interior " + d.NumeroInterior + "\n";
                if (!string.IsNullOrWhiteSpace(d.NumeroExterior)) texto += "No. Exterior " + d.NumeroExterior + "\n";
                if (!string.IsNullOrWhiteSpace(d.Colonia)) texto += d.Colonia + "\n";
                if (d.Localidad != null) texto += d.Localidad.Nombre + ",";
                if (d.Ciudad != null) texto += " " + d.Ciudad.Nombre + ",";
                if (d.Estado != null) texto += " " + d.Estado.Nombre + ",";
                if (d.Pais != null) texto += " " + d.Pais.Nombre;
                if (!string.IsNullOrEmpty(d.CodigoPostal)) texto += "\nC.P. " + d.CodigoPostal;
            }
            texto += "\n" + empresa.RFC;
            if (!string.IsNullOrWhiteSpace(empresa.STelefonos)) texto += "\n \n Teléfono(s):" + empresa.STelefonos;
            return texto;
        }

        /// <summary>"Sí" o "No", como los demás reportes muestran las banderas.</summary>
        protected static string SiNo(bool valor)
        {
            return valor ? "Sí" : "No";
        }
    }
}
