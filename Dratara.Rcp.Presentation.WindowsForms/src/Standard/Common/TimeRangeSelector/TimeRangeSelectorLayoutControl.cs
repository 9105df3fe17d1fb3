/*
 * Places a TimeRangeSelectorControl inside a group box captioned "Time range", both filling the
 * host. The selector is exposed so callers can read its values.
 */
using System.Windows.Forms;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Common.TimeRangeSelector
{
    public class TimeRangeSelectorLayoutControl : DevExpress.XtraEditors.XtraUserControl
    {
        public TimeRangeSelectorLayoutControl()
        {
            var group = new GroupBox { Text = "Time range", Dock = DockStyle.Fill };
            TimeRangeSelector.Dock = DockStyle.Fill;
            group.Controls.Add(TimeRangeSelector);
            Controls.Add(group);
        }

        /// <summary>
        /// The initializer runs before the constructor body, so the constructor can already dock
        /// and add it.
        /// </summary>
        public TimeRangeSelectorControl TimeRangeSelector { get; } = new TimeRangeSelectorControl();
    }
}
