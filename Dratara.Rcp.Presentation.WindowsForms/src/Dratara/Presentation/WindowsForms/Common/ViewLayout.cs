/*
 * Builds the layout for form-like views. Create docks a layout control with a borderless,
 * captionless root group into its owner. AddRows then stacks captioned controls in that group at a
 * fixed row height.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>Places captioned controls in a layout group one under another.</summary>
    public static class ViewLayout
    {
        /// <summary>
        /// Every row is this many pixels high and sits at a multiple of it.
        /// </summary>
        public const int RowHeight = 26;

        /// <summary>Adds the controls as rows from row <paramref name="top"/> on; a null caption hides the text.</summary>
        public static void AddRows(LayoutControl layoutControl, LayoutControlGroup group, int top, int width, params object[] captionsAndControls)
        {
            // The arguments alternate caption and control, so their count must be even.
            for (var i = 0; i < captionsAndControls.Length; i += 2)
            {
                var control = (Control)captionsAndControls[i + 1];
                layoutControl.Controls.Add(control);
                var item = group.AddItem((string)captionsAndControls[i], control);
                // A null caption still names the item, but its text is hidden, so the control
                // spans the full width.
                item.TextVisible = captionsAndControls[i] != null;
                // The pair at index i is row i / 2. With top 2, the pair at i 4 sits at y (2 + 2)
                // × 26 = 104.
                item.Location = new Point(0, (top + i / 2) * RowHeight);
                item.Size = new Size(width, RowHeight);
            }
        }

        public static LayoutControl Create(Control owner, out LayoutControlGroup root)
        {
            root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false };
            var layoutControl = new LayoutControl { Name = "layoutControl1", Dock = DockStyle.Fill, Root = root };
            owner.Controls.Add(layoutControl);
            // BringToFront places the filled layout control above the owner's other children.
            layoutControl.BringToFront();
            return layoutControl;
        }
    }
}
