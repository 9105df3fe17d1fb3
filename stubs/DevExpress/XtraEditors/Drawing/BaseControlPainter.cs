// Stand-in for DevExpress.XtraEditors.Drawing.BaseControlPainter.
namespace DevExpress.XtraEditors.Drawing
{
    public class BaseControlPainter { }
}
