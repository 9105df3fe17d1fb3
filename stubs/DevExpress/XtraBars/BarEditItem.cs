// Stand-in for DevExpress.XtraBars.BarEditItem.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarEditItem : BarItem
    {
        object value; RepositoryItem edit;
        public RepositoryItem Edit { get => edit; set { edit = value; Update(); } }
        public object EditValue { get => value; set { if (Equals(this.value, value)) return; this.value = value; Update(); EditValueChanged?.Invoke(this, EventArgs.Empty); } }
        public int EditWidth { get; set; } = 100;
        public bool CanOpenEdit { get; set; } = true;
        public event EventHandler EditValueChanged;
        internal protected override ToolStripItem CreateToolStripItem(BarItemLink link, bool large)
        {
            var editor = edit?.CreateEditor() ?? new TextEdit();
            if (edit != null) editor.Attach(edit);
            editor.Width = EditWidth;
            editor.EditValue = value;
            editor.EditValueChanged += (s, e) => EditValue = editor.EditValue;
            var panel = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = Padding.Empty };
            panel.Controls.Add(new Label { AutoSize = true, Anchor = AnchorStyles.Left, Margin = new Padding(2, 6, 2, 0) });
            panel.Controls.Add(editor);
            return new ToolStripControlHost(panel) { AutoSize = true };
        }
        internal protected override void Apply(ToolStripItem t)
        {
            t.Visible = IsVisible && (Links.Count == 0 || Links.Any(l => l.Visible));
            t.Enabled = Enabled;
            if (!(t is ToolStripControlHost h)) return;
            var label = (Label)h.Control.Controls[0];
            label.Text = Caption;
            label.Visible = !string.IsNullOrEmpty(Caption);
            var editor = (BaseEdit)h.Control.Controls[1];
            if (!Equals(editor.EditValue, value)) editor.EditValue = value;
            editor.Enabled = CanOpenEdit;
        }
    }
}
