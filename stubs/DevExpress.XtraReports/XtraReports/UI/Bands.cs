// Stand-in for the bands of DevExpress.XtraReports.UI: horizontal strips of controls that ReportLayout prints
// once, per page or per data row.
using System.ComponentModel;

namespace DevExpress.XtraReports.UI
{
    public abstract class Band : XRControl
    {
        protected Band()
        {
            HeightF = 100F;
            Expanded = true;
        }

        /// <summary>Designer state only.</summary>
        public bool Expanded { get; set; }
    }

    public class DetailBand : Band, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class GroupHeaderBand : Band, ISupportInitialize
    {
        public int Level { get; set; }
        /// <summary>Printed again at the top of each page while its report's rows go on.</summary>
        public bool RepeatEveryPage { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class GroupFooterBand : Band
    {
        public int Level { get; set; }
    }

    public class ReportHeaderBand : Band
    {
    }

    public class ReportFooterBand : Band
    {
        public bool PrintAtBottom { get; set; }
    }

    public class PageHeaderBand : Band
    {
    }

    public class PageFooterBand : Band
    {
    }

    public class TopMarginBand : Band
    {
    }

    public class BottomMarginBand : Band
    {
    }

    public class ReportPrintOptions
    {
        public ReportPrintOptions()
        {
            PrintOnEmptyDataSource = true;
        }

        /// <summary>False: a detail report over no rows prints nothing, not even its headers.</summary>
        public bool PrintOnEmptyDataSource { get; set; }
    }

    /// <summary>A band that holds bands and repeats its detail band over the rows of DataSource/DataMember.</summary>
    public abstract class XtraReportBase : Band
    {
        protected XtraReportBase()
        {
            Bands = new BandCollection(this);
            ReportPrintOptions = new ReportPrintOptions();
        }

        public BandCollection Bands { get; private set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public ReportPrintOptions ReportPrintOptions { get; private set; }
    }

    public class DetailReportBand : XtraReportBase, ISupportInitialize
    {
        /// <summary>Order among the detail reports of the same band.</summary>
        public int Level { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
