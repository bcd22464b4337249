// Stand-in for DevExpress.XtraPrinting.PrintingSystem and PrintableComponentLink: prints a window control (a
// grid, tree or chart) as it is drawn on screen, under a page header and footer.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraPrinting
{
    public class PrintingSystemBase : Component
    {
        public PrintingSystemBase()
        {
            PageSettings = new XtraPageSettings();
        }

        public bool ShowMarginsWarning { get; set; }
        public XtraPageSettings PageSettings { get; private set; }
    }

    public class XtraPageSettings
    {
        public bool Landscape { get; set; }
    }

    public class PrintingSystem : PrintingSystemBase
    {
    }

    /// <summary>One header or footer line: up to three texts, left, centre and right.</summary>
    public class PageHeaderArea
    {
        public PageHeaderArea()
        {
            Content = new List<string>();
            Font = new Font("Arial", 9F);
        }

        public List<string> Content { get; private set; }
        public Font Font { get; set; }
        public BrickAlignment LineAlignment { get; set; }
    }

    public class PageHeaderFooter
    {
        public PageHeaderFooter()
        {
            Header = new PageHeaderArea();
            Footer = new PageHeaderArea();
        }

        public PageHeaderArea Header { get; private set; }
        public PageHeaderArea Footer { get; private set; }
    }

    public class PrintableComponentLink : Component
    {
        private List<ReportPage> pages;

        public PrintableComponentLink() : this(new PrintingSystem())
        {
        }

        public PrintableComponentLink(PrintingSystem printingSystem)
        {
            PrintingSystem = printingSystem;
            Margins = new Margins(100, 100, 100, 100);
            PaperKind = PaperKind.Letter;
            Images = new List<Image>();
            PageHeaderFooter = new PageHeaderFooter();
        }

        public PrintingSystem PrintingSystem { get; private set; }
        /// <summary>The control printed; a window control is drawn as it shows.</summary>
        public IComponent Component { get; set; }
        public Margins Margins { get; set; }
        public PaperKind PaperKind { get; set; }
        public bool Landscape { get; set; }
        public List<Image> Images { get; private set; }
        public object PageHeaderFooter { get; set; }

        public void CreateDocument()
        {
            pages = new ComponentLayout(this).Build();
        }

        private List<ReportPage> Pages
        {
            get
            {
                if (pages == null) CreateDocument();
                return pages;
            }
        }

        public void ShowPreview()
        {
            new PreviewForm(Pages, "").Show();
        }

        public void ShowPreviewDialog()
        {
            using (PreviewForm form = new PreviewForm(Pages, "")) form.ShowDialog();
        }

        /// <summary>Writes the grid's rows (headers first) as a workbook.</summary>
        public void ExportToXls(string path, XlsExportOptions options)
        {
            using (FileStream stream = File.Create(path)) XlsxWriter.Write(GridRows(Component as Control), stream);
        }

        private static IEnumerable<IList<string>> GridRows(Control control)
        {
            DataGridView grid = FindGrid(control);
            if (grid == null) yield break;
            List<DataGridViewColumn> columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            yield return columns.Select(c => c.HeaderText).ToList();
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.IsNewRow) continue;
                yield return columns.Select(c => Convert.ToString(row.Cells[c.Index].FormattedValue)).ToList();
            }
        }

        private static DataGridView FindGrid(Control control)
        {
            if (control == null) return null;
            if (control is DataGridView) return (DataGridView)control;
            foreach (Control child in control.Controls)
            {
                DataGridView grid = FindGrid(child);
                if (grid != null) return grid;
            }
            return null;
        }
    }
}
