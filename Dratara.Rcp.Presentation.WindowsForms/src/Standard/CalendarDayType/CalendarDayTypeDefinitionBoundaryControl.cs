/*
 * Edits the begin and end of a day definition, each as a time plus a day offset. The offset
 * lookups take their data from a list of key/value pairs (key -1, 0 or 1, plus a display name);
 * lueDefToInputTolerance holds the begin offset and lueDefToOutputTolerance the end offset. The
 * host can replace the label texts. Renaming an offset changes _offsetNames and rebuilds both data
 * sources.
 */
using System;
using System.Collections.Generic;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.CalendarDayType
{
    /// <summary>
    /// The day definition's begin and end, each with its day offset: -1 the previous day, 0 the
    /// present day, 1 the next day.
    /// </summary>
    public partial class CalendarDayTypeDefinitionBoundaryControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The index maps to the key as index minus one: 0 gives -1, 1 gives 0 and 2 gives 1.
        /// SetOffsetName relies on this order.
        /// </summary>
        private readonly string[] _offsetNames = { "Previous day", "Present day", "Next day" };

        public CalendarDayTypeDefinitionBoundaryControl()
        {
            InitializeComponent();
            FillOffsets();
        }

        private void FillOffsets()
        {
            // One fresh list is built and shared by both lookups, so they always show the same
            // names.
            var offsets = new List<KeyValuePair<int, string>>();
            for (int i = 0; i < _offsetNames.Length; i++)
                offsets.Add(new KeyValuePair<int, string>(i - 1, _offsetNames[i]));
            lueDefToInputTolerance.Properties.DataSource = offsets;
            lueDefToOutputTolerance.Properties.DataSource = offsets;
        }

        public bool IsDetailsView { get; set; }

        public TimeValue DefFrom
        {
            // The editor stores a DateTime, so only TimeOfDay becomes the TimeValue. The setter
            // adds the span to DateTime.MinValue, and null clears the editor.
            get { return timeEditDefFrom.EditValue == null ? null : TimeValue.FromTimeSpan(timeEditDefFrom.Time.TimeOfDay); }
            set { timeEditDefFrom.EditValue = value == null ? null : (object)(DateTime.MinValue + value.ToTimeSpan()); }
        }

        public TimeValue DefTo
        {
            get { return timeEditDefTo.EditValue == null ? null : TimeValue.FromTimeSpan(timeEditDefTo.Time.TimeOfDay); }
            set { timeEditDefTo.EditValue = value == null ? null : (object)(DateTime.MinValue + value.ToTimeSpan()); }
        }

        public int DefBeginOffset
        {
            // Anything other than an int, such as null when nothing is chosen, reads as 0. A
            // caller therefore cannot tell "not set" from the present day.
            get { return lueDefToInputTolerance.EditValue is int offset ? offset : 0; }
            set { lueDefToInputTolerance.EditValue = value; }
        }

        public int DefEndOffset
        {
            get { return lueDefToOutputTolerance.EditValue is int offset ? offset : 0; }
            set { lueDefToOutputTolerance.EditValue = value; }
        }

        public string LabelDefFrom { set { labelDefFrom.Text = value; } }
        public string LabelDefTo { set { labelDefTo.Text = value; } }
        /// <summary>
        /// Index 0 is key -1, the previous day.
        /// </summary>
        public string LabelTolerancePreviewDay { set { SetOffsetName(0, value); } }
        public string LabelTolerancePresentDay { set { SetOffsetName(1, value); } }
        public string LabelToleranceNextDay { set { SetOffsetName(2, value); } }

        /// <summary>
        /// NullText is what both lookups show while no offset is selected.
        /// </summary>
        public string LabelToleranceNotSet
        {
            set
            {
                lueDefToInputTolerance.Properties.NullText = value;
                lueDefToOutputTolerance.Properties.NullText = value;
            }
        }

        private void SetOffsetName(int index, string name)
        {
            // A null name leaves the current name in place.
            if (name == null) return;
            _offsetNames[index] = name;
            FillOffsets();
        }
    }
}
