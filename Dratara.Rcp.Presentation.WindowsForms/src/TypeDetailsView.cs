/*
 * A details view for a type entity T that shows its fields read-only in the inherited layout,
 * starting at y 31, with the empty-space item kept directly below them. AddItem places a control
 * where the empty space is and pushes the empty space down by that control's height.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>The details of a type screen: its fields, read-only, under the details toolbar.</summary>
    public class TypeDetailsView<T> : DetailsView, IEntityDetailsView<T>
    {
        protected TypeFieldsControl Fields;
        protected LayoutControlItem layoutControlItemFields;

        public TypeDetailsView()
        {
            InitializeComponent();
        }

        public void FillControls(T entity) => Fields.Fill(entity);

        /// <summary>
        /// A null entity sets every editor to null.
        /// </summary>
        public override void ClearControls() => Fields.Fill(null);

        /// <summary>Adds a control below the fields.</summary>
        protected void AddItem(Control control, string caption, int height)
        {
            layoutControl1.Controls.Add(control);
            layoutControlGroup1.Items.Add(new LayoutControlItem { Control = control, Text = caption, TextLocation = DevExpress.Utils.Locations.Top, Location = emptySpaceItem1.Location, Size = new Size(420, height) });
            // For example, with fields 78 pixels high the empty space starts at 109. Adding a
            // 100-pixel item puts it at 109 and moves the empty space to 209. The view's Size is
            // not changed here.
            emptySpaceItem1.Location = new Point(0, emptySpaceItem1.Location.Y + height);
        }

        private void InitializeComponent()
        {
            Fields = new TypeFieldsControl(typeof(T), true);
            layoutControl1.Controls.Add(Fields);
            layoutControlItemFields = new LayoutControlItem { Name = "layoutControlItemFields", Control = Fields, TextVisible = false, Location = new Point(0, 31), Size = new Size(420, Fields.Height) };
            layoutControlGroup1.Items.Add(layoutControlItemFields);
            emptySpaceItem1.Location = new Point(0, 31 + Fields.Height);
            emptySpaceItem1.Size = new Size(420, 40);
            Size = new Size(420, 31 + Fields.Height + 40);
        }
    }
}
