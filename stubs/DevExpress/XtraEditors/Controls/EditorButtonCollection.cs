// Stand-in for DevExpress.XtraEditors.Controls.EditorButtonCollection.
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButtonCollection : NotifyList<EditorButton> { }
}
