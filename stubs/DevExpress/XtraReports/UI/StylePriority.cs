// Stand-in for DevExpress.XtraReports.UI.StylePriority: which of a control's own style values win over its style's.
namespace DevExpress.XtraReports.UI
{
    public class StylePriority
    {
        public bool UseTextAlignment { get; set; } = true;
        public bool UseFont { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseBorderDashStyle { get; set; } = true;
    }
}
