/*
 * Builds a From/To pair of time editors into a given view. The constructor makes a two-row layout,
 * adds it to the view and resizes the view to 320 by 140. From and To convert between TimeValue
 * and the editors' DateTime values, with null standing for an empty editor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>The From and To time editors of a break, overtime or hours-at-work dialog, in a layout.</summary>
    public class TimeRangeControls
    {
        public readonly LayoutControl LayoutControl = new LayoutControl { Name = "layoutControl1", Dock = DockStyle.Fill };
        public readonly TimeEdit TimeEditFrom = new TimeEdit { Name = "timeEditFrom", Tag = "From" };
        public readonly TimeEdit TimeEditTo = new TimeEdit { Name = "timeEditTo", Tag = "To" };
        public readonly LayoutControlItem ItemFrom = new LayoutControlItem { Text = "From", Location = new Point(0, 0), Size = new Size(300, 24) };
        public readonly LayoutControlItem ItemTo = new LayoutControlItem { Text = "To", Location = new Point(0, 24), Size = new Size(300, 24) };

        public TimeRangeControls(Control view)
        {
            ItemFrom.Control = TimeEditFrom;
            ItemTo.Control = TimeEditTo;
            var root = new LayoutControlGroup { GroupBordersVisible = false, TextVisible = false };
            root.Items.AddRange(new BaseLayoutItem[] { ItemFrom, ItemTo });
            LayoutControl.Controls.AddRange(new Control[] { TimeEditFrom, TimeEditTo });
            LayoutControl.Root = root;
            view.Controls.Add(LayoutControl);
            LayoutControl.BringToFront();
            view.Size = new Size(320, 140);
        }

        public TimeValue From
        {
            get => Read(TimeEditFrom);
            // The time is placed on the DateTime.MinValue day; for example, 08:30 becomes 08:30 on
            // that day. Null clears the editor.
            set => TimeEditFrom.EditValue = value == null ? null : (object)(DateTime.MinValue + value.ToTimeSpan());
        }

        public TimeValue To
        {
            get => Read(TimeEditTo);
            set => TimeEditTo.EditValue = value == null ? null : (object)(DateTime.MinValue + value.ToTimeSpan());
        }

        /// <summary>
        /// Only the time of day is read back, so the date part is ignored and any whole days in a
        /// longer span are lost: 25:00 past the MinValue day reads back as 01:00.
        /// </summary>
        private static TimeValue Read(TimeEdit edit) => edit.EditValue == null ? null : TimeValue.FromTimeSpan(edit.Time.TimeOfDay);
    }
}
