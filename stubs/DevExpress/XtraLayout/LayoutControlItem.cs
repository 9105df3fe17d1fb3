// Stand-in for DevExpress.XtraLayout.LayoutControlItem and LayoutControlItemImageOptions.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        public Control Control
        {
            get => control;
            set { control = value; if (value != null && Owner != null && value.Parent != Owner) Owner.Controls.Add(value); Changed(); }
        }
        /// <summary>
        /// Only stored; the control always fills its area here, unlike DevExpress, which can align
        /// it.
        /// </summary>
        public ContentAlignment ControlAlignment { get; set; }
        public bool FillControlToClientArea { get; set; } = true;
        public bool TrimClientAreaToControl { get; set; } = true;
        public LayoutControlItemImageOptions ImageOptions { get; } = new LayoutControlItemImageOptions();
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
    }

    public class LayoutControlItemImageOptions
    {
        public Image Image { get; set; }
        public ContentAlignment Alignment { get; set; }
    }
}
