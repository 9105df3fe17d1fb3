// Stand-in for DevExpress.Utils.Menu.DXMenuCheckItem.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXMenuCheckItem : DXMenuItem
    {
        public DXMenuCheckItem() { }
        public DXMenuCheckItem(string caption) : base(caption) { }
        public DXMenuCheckItem(string caption, bool check) : base(caption) { Checked = check; }
        public DXMenuCheckItem(string caption, bool check, Image image, EventHandler checkedChanged) : base(caption, null, image) { Checked = check; if (checkedChanged != null) CheckedChanged += checkedChanged; }
        /// <summary>
        /// Setting Checked here raises no CheckedChanged, unlike DevExpress. Only a click toggles
        /// the value and raises the event.
        /// </summary>
        public bool Checked { get; set; }
        public event EventHandler CheckedChanged;
        protected internal override void OnClick() { Checked = !Checked; CheckedChanged?.Invoke(this, EventArgs.Empty); base.OnClick(); }
        internal override ToolStripItem ToToolStrip() { var t = (ToolStripMenuItem)base.ToToolStrip(); t.Checked = Checked; return t; }
    }
}
