// Stand-in for DevExpress.XtraReports.UI.Band and the band kinds: a horizontal strip of report controls.
using System.Collections.Generic;

namespace DevExpress.XtraReports.UI
{
    public class Band : XRControl
    {
        public float HeightF { get; set; }
        public bool Expanded { get; set; } = true;
        public bool KeepTogether { get; set; }
    }

    public class BandCollection : List<Band>
    {
    }

    public class DetailBand : Band
    {
        public bool KeepTogetherWithDetailReports { get; set; }
    }

    public class TopMarginBand : Band
    {
    }

    public class BottomMarginBand : Band
    {
    }

    public class PageHeaderBand : Band
    {
    }

    public class PageFooterBand : Band
    {
    }

    public class ReportHeaderBand : Band
    {
    }

    public class ReportFooterBand : Band
    {
    }
}
