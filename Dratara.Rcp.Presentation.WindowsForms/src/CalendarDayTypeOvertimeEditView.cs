using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Helpers;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Represents the calendar day type overtime edit view.
    /// </summary>
    public partial class CalendarDayTypeOvertimeEditView : EditView, ICalendarDayTypeOvertimeEditView
    {
        #region Private fields

        private int _parentHeight;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CalendarDayTypeOvertimeEditView"/> class.
        /// </summary>
        public CalendarDayTypeOvertimeEditView()
        {
            InitializeComponent();
            // The baseline height is read on Load because that is when the view is placed in its
            // parent.
            Load += CalendarDayTypeOvertimeEditView_Load;
        }

        #endregion

        #region Private methods

        private void CalendarDayTypeOvertimeEditView_Load(object sender, EventArgs e)
        {
            // Baseline parent height that ShowErrors returns to on every call. Parent must already
            // be set when Load fires, or this throws.
            this._parentHeight = this.Parent.Height;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Sets the state of the command.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="commandState">State of the command.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch(command.CommandCode)
            {
                // Enabled leaves OK visible and enabled. Disabled hides it. Any other state leaves
                // it visible but disabled.
                case (int)EditViewCommands.Save:
                    btnOK.Enabled = commandState == CommandState.Enabled;
                    btnOK.Visible = commandState != CommandState.Disabled;
                    break;
                // Edit is handled here and never reaches the base class.
                case (int)StandardViewCommands.Edit:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Clears the controls' contents.
        /// </summary>
        public override void ClearControls()
        {
            lueAttendanceTypes.EditValue = null;
            timeEditFrom.EditValue = null;
            timeEditTo.EditValue = null;
            cmbOvertimeCountType.EditValue = null;
        }

        /// <summary>
        /// Sets the active control.
        /// </summary>
        protected override void SetActiveControl()
        {
            // Focus starts on the attendance type, the first field in the layout.
            this.ActiveControl = lueAttendanceTypes;
        }

        /// <summary>
        /// Shows the errors.
        /// </summary>
        /// <param name="validationResult">The validation result.</param>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // cmbOvertimeCountType is not passed, so messages keyed "OvertimeCountType" are not
            // listed under the form.
            ShowErrors(validationResult, new Control[] { timeEditFrom, timeEditTo, lueAttendanceTypes });
        }

        /// <summary>
        /// Shows the errors.
        /// </summary>
        /// <param name="validationResult">The validation result.</param>
        protected override void ShowErrors(ValidationResult validationResult, params Control[] controls)
        {
            // Restores the height captured at load before adding the label height below. Without
            // this reset, each validation pass would grow the parent again and the heights would
            // add up.
            this.Parent.Height = _parentHeight;
            //show validation errors
            base.ShowErrors(validationResult, controls);

            var errorTextList = new List<string>();

            if (validationResult != null && (validationResult.HasErrors() || validationResult.HasWarnings() || validationResult.HasInformations()))
            {
                foreach (var control in controls)
                {
                    // Each control's Tag is its validation property key ("From", "To",
                    // "AttendanceType"). A control without a Tag throws here.
                    var controlKey = control.Tag.ToString();
                    var error = validationResult.GetPropertyValidationErrorMessage(controlKey);
                    var warning = validationResult.GetPropertyValidationWarningMessage(controlKey);
                    var info = validationResult.GetPropertyValidationInformationMessage(controlKey);

                    // A message already listed for an earlier control is skipped. For each
                    // control, its error is added first, then its warning, then its information.
                    if (!error.IsNullOrEmpty() && !errorTextList.Contains(error))
                        errorTextList.Add(error);

                    if (!warning.IsNullOrEmpty() && !errorTextList.Contains(warning))
                        errorTextList.Add(warning);

                    if (!info.IsNullOrEmpty() && !errorTextList.Contains(info))
                        errorTextList.Add(info);
                }
            }

            var errorText = string.Empty;
            for (var i = 0; i < errorTextList.Count; i++)
            {
                // Entries are joined with no separator: messages "A" and "B" give "1. A2. B".
                errorText += string.Format("{0}. {1}", i + 1, errorTextList[i]);
            }

            this.lblError.Text = errorText;

            var newFormHeight = this.lblError.Height;
            // The parent grows by the label's current height even when no messages were collected,
            // since the label is shown in either case.
            this.Parent.Height += newFormHeight;

            this.lblError.Show();
        }

        #endregion

        #region ICalendarDayTypeOvertimeEditView Members

        /// <summary>
        /// Gets or sets the events handler.
        /// </summary>
        /// <value>The events handler.</value>
        public new ICalendarDayTypeOvertimeEditViewEvents EventsHandler
        {
            // Throws if the handler set on the base class does not implement
            // ICalendarDayTypeOvertimeEditViewEvents.
            get { return (ICalendarDayTypeOvertimeEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Fills the controls.
        /// </summary>
        /// <param name="calendarDayTypeOvertime">The calendarDayTypeOvertime.</param>
        public void FillControls(CalendarDayTypeOvertime calendarDayTypeOvertime)
        {
            // AttendanceTypeID must have a value; an empty one throws. A null From or To leaves
            // that editor empty.
            lueAttendanceTypes.EditValue = calendarDayTypeOvertime.AttendanceTypeID.Value;
            timeEditFrom.EditValue = calendarDayTypeOvertime.From == null ? (TimeSpan?)null : calendarDayTypeOvertime.From.ToTimeSpan();
            timeEditTo.EditValue = calendarDayTypeOvertime.To == null ? (TimeSpan?)null : calendarDayTypeOvertime.To.ToTimeSpan();
            cmbOvertimeCountType.EditValue = calendarDayTypeOvertime.OvertimeCountType;
        }

        /// <summary>
        /// Fills the attendance types combobox.
        /// </summary>
        /// <param name = "types">The types.</param>
        public void FillAttendanceTypes(IList<OvertimeType> types)
        {
            lueAttendanceTypes.Properties.DataSource = types;
        }

        /// <summary>
        /// Fills the combobox with available overtime count types.
        /// </summary>
        /// <param name="overtimeCountTypes">Overtime count types list.</param>
        public void FillOvertimeCountTypes(IList<ListItem> overtimeCountTypes)
        {
            // The items are stored as Byte so that the OvertimeCountType getter can read EditValue
            // back as a byte.
            cmbOvertimeCountType.AddItemsFromListItems(overtimeCountTypes, typeof(Byte));
        }

        /// <summary>
        /// Gets the attendance type ID.
        /// </summary>
        public int? AttendanceTypeID
        {
            // Returns null when no attendance type is selected.
            get { return ConversionHelper.AsNullableIntValue(lueAttendanceTypes.EditValue); }
        }

        /// <summary>
        /// Obtains the selected overtime count type value.
        /// </summary>
        public byte OvertimeCountType
        {
            get { return ConversionHelper.AsByteValue(cmbOvertimeCountType.EditValue); }
        }

        /// <summary>
        /// Gets the from value.
        /// </summary>
        public TimeValue From
        {
            // Only the time of day is kept; the date part of the editor value is dropped.
            get { return TimeValue.FromTimeSpan(timeEditFrom.Time.TimeOfDay); }
        }

        /// <summary>
        /// Gets the to value.
        /// </summary>
        public TimeValue To
        {
            get { return TimeValue.FromTimeSpan(timeEditTo.Time.TimeOfDay); }
        }

        /// <summary>
        /// Fires up when test command is selected
        /// </summary>
        public void OnTestCommand()
        {
            // Does nothing when no events handler is attached.
            if (EventsHandler != null) EventsHandler.OnTestCommand();
        }

        /// <summary>
        /// Sets the attendance type label.
        /// </summary>
        /// <value>The attendance type label.</value>
        public string LabelAttendanceType
        {
            set
            {
                // The customization text is set as well, so the layout customization form shows
                // the same caption.
                itemAttendanceType.Text = itemAttendanceType.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Sets the overtime count type label.
        /// </summary>
        /// <value>The overtime count type label.</value>
        public string LabelOvertimeCountType
        {
            set
            {
                itemOvertimeCountType.Text = itemOvertimeCountType.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Sets the from label.
        /// </summary>
        /// <value>The from label.</value>
        public string LabelFrom
        {
            set
            {
                itemFrom.Text = itemFrom.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Sets the to label.
        /// </summary>
        /// <value>The to label.</value>
        public string LabelTo
        {
            set
            {
                itemTo.Text = itemTo.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Sets the attendance type combo box null text.
        /// </summary>
        /// <value>The attendance type combo box null text.</value>
        public string ComboBoxAttendanceTypeNullText
        {
            set { this.lueAttendanceTypes.Properties.NullText = value; }
        }

        #endregion
    }
}
