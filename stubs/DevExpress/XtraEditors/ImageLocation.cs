// Stand-in for DevExpress.XtraEditors.ImageLocation.
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
}
