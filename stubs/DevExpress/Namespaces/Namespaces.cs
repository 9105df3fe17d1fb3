// Stand-in for DevExpress namespaces that the views import but use no type from (RichEdit, RichEdit layout, TreeList, utility layout panels).
namespace DevExpress.XtraRichEdit { internal static class Namespace { } }
namespace DevExpress.XtraRichEdit.Layout { internal static class Namespace { } }
namespace DevExpress.XtraTreeList { internal static class Namespace { } }
namespace DevExpress.Utils.Layout { internal static class Namespace { } }
