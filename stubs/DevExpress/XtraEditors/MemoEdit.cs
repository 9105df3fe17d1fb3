// Stand-in for DevExpress.XtraEditors.MemoEdit: a multi-line TextEdit.
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class MemoEdit : TextEdit
    {
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        protected override RepositoryItem CreateProperties() => new RepositoryItemMemoEdit();
        public bool UseOptimizedRendering { get; set; }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (Box == null) return;
            Box.Multiline = true;
            Box.AcceptsReturn = true;
            // The vertical scroll bar is fixed here, where the DevExpress MemoEdit takes it from
            // Properties.ScrollBars.
            Box.ScrollBars = ScrollBars.Vertical;
            Box.WordWrap = Properties.WordWrap;
        }
    }
}
