// Stand-in for DevExpress.XtraPrinting.Preview.DocumentViewer: shows a report's or printing system's document.
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraPrinting.Preview
{
    public class DocumentViewer : PrintControl
    {
        object source;

        public object DocumentSource
        {
            get => source;
            set
            {
                source = value;
                PrintingSystem = value is XtraReport r ? r.PrintingSystem : value as PrintingSystemBase;
            }
        }
    }
}
