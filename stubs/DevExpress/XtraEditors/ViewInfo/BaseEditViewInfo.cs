// Stand-in for DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo and TextEditViewInfo, the view info a grid cell reports.
namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseEditViewInfo { }

    public class TextEditViewInfo : BaseEditViewInfo { }
}
