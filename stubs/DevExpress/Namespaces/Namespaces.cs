// Stand-in for DevExpress namespaces that the views import but use no type from (RichEdit, RichEdit layout, TreeList, utility layout panels), and the editor view infos BaseEditViewInfo and TextEditViewInfo.
namespace DevExpress.XtraRichEdit { internal static class Namespace { } }
namespace DevExpress.XtraRichEdit.Layout { internal static class Namespace { } }
namespace DevExpress.XtraTreeList { internal static class Namespace { } }
namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseEditViewInfo { }
    public class TextEditViewInfo : BaseEditViewInfo { }
}
namespace DevExpress.Utils.Layout { internal static class Namespace { } }
