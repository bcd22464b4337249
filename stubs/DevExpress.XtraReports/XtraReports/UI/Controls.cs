// Stand-in for the controls of DevExpress.XtraReports.UI that the layouts place in their bands.
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraPrinting.Shape;

namespace DevExpress.XtraReports.UI
{
    public class XRLabel : XRControl
    {
        public XRLabel()
        {
            CanGrow = true;
            WordWrap = true;
        }

        public bool WordWrap { get; set; }
        public bool AutoWidth { get; set; }
        public XRSummary Summary { get; set; }
        public string XlsxFormatString { get; set; }
    }

    public class XRTable : XRControl, ISupportInitialize
    {
        public XRTable()
        {
            Rows = new XRTableRowCollection(this);
        }

        public XRTableRowCollection Rows { get; private set; }
        public string EvenStyleName { get; set; }
        public string OddStyleName { get; set; }

        /// <summary>
        /// Does nothing in this stub, unlike DevExpress, where BeginInit and EndInit bracket
        /// changes to a table so that its layout is recalculated once, at EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class XRTableRow : XRControl, ISupportInitialize
    {
        public XRTableRow()
        {
            Cells = new XRTableCellCollection(this);
            Weight = 1D;
        }

        public XRTableCellCollection Cells { get; private set; }
        public double Weight { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class XRTableCell : XRLabel, ISupportInitialize
    {
        public XRTableCell()
        {
            Weight = 1D;
        }

        public double Weight { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        /// <summary>A file path or http(s) address, loaded when the report is printed.</summary>
        public string ImageUrl { get; set; }
        public ImageSizeMode Sizing { get; set; }
        public ImageAlignment ImageAlignment { get; set; }
    }

    public class XRPageInfo : XRLabel
    {
        public XRPageInfo()
        {
            PageInfo = PageInfo.NumberOfTotal;
        }

        public PageInfo PageInfo { get; set; }
        /// <summary>Composite format: {0} is the number, total or date.</summary>
        public string Format { get; set; }
    }

    public class XRBarCode : XRControl
    {
        public XRBarCode()
        {
            Module = 2F;
            ShowText = true;
        }

        public BarCodeGeneratorBase Symbology { get; set; }
        public float Module { get; set; }
        public bool AutoModule { get; set; }
        public bool ShowText { get; set; }
    }

    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }
    }

    public class XRPanel : XRControl
    {
    }

    public class XRShape : XRControl
    {
        public XRShape()
        {
            Shape = new ShapeRectangle();
        }

        public ShapeBase Shape { get; set; }
        public Color FillColor { get; set; }
        public int Angle { get; set; }
    }

    public class XRLine : XRControl
    {
    }

    /// <summary>
    /// Only None and Group here; the DevExpress enum also has Page and Report, for totals that
    /// restart on each page or run over the whole report.
    /// </summary>
    public enum SummaryRunning
    {
        None,
        Group
    }

    /// <summary>Sum of a label's bound value over the rows of its band's data level.</summary>
    public class XRSummary
    {
        public SummaryRunning Running { get; set; }
        public string FormatString { get; set; }
    }
}
