// Stand-in for DevExpress.XtraReports.UI.XRLabel: prints its text.
namespace DevExpress.XtraReports.UI
{
    public class XRLabel : XRControl
    {
        public bool Multiline { get; set; }

        internal override string Output(ReportWriter w) => Text;
    }
}
