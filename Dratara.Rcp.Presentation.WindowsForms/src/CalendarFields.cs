/*
 * Creates the name, year and description editors shared by the calendar details and edit views. It
 * adds them to a given layout control and group, stacked downward from a top offset. Fill copies a
 * calendar into the editors and also clears them when passed null. FullName, Year and Description
 * return whatever the editors currently hold.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>The name, year and description editors of the calendar views, as items of a layout group.</summary>
    public class CalendarFields
    {
        public readonly TextEdit TxtName = new TextEdit { Name = "txtName", Tag = "Name" };
        public readonly SpinEdit SpinYear = new SpinEdit { Name = "spinYear", Tag = "Year" };
        public readonly MemoEdit TxtDescription = new MemoEdit { Name = "txtDescription", Tag = "Description" };

        public CalendarFields(LayoutControl layoutControl, LayoutControlGroup group, int top)
        {
            layoutControl.Controls.AddRange(new Control[] { TxtName, SpinYear, TxtDescription });
            // Name and year rows are 24 pixels high and the description row is 60 pixels. With a
            // top of 41, the rows start at 41, 65 and 89.
            group.Items.AddRange(new BaseLayoutItem[]
            {
                new LayoutControlItem { Control = TxtName, Text = "Name", Location = new Point(0, top), Size = new Size(400, 24) },
                new LayoutControlItem { Control = SpinYear, Text = "Year", Location = new Point(0, top + 24), Size = new Size(400, 24) },
                new LayoutControlItem { Control = TxtDescription, Text = "Description", Location = new Point(0, top + 48), Size = new Size(400, 60) }
            });
        }

        public string FullName => TxtName.Text;

        /// <summary>
        /// The spin value is a decimal, and the cast to int drops any fraction.
        /// </summary>
        public int Year => (int)SpinYear.Value;

        public string Description => TxtDescription.Text;

        public void Fill(Calendar calendar)
        {
            TxtName.Text = calendar?.Name;
            // A null calendar leaves both texts null and sets the year to 0.
            SpinYear.Value = calendar?.Year ?? 0;
            TxtDescription.Text = calendar?.Description;
        }
    }
}
