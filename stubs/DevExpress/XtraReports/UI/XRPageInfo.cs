// Stand-in for DevExpress.XtraReports.UI.XRPageInfo: prints "page / pages".
namespace DevExpress.XtraReports.UI
{
    public class XRPageInfo : XRControl
    {
        public Band RunningBand { get; set; }

        internal override string Output(ReportWriter w) => ReportWriter.PageNumber;
    }
}
