using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Application.Views.StandardView;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Defines the behaviour of the calendar day type overtime add view dialog.
    /// </summary>
    public partial class CalendarDayTypeOvertimeAddView : AddView, ICalendarDayTypeOvertimeAddView
    {
        private int _parentHeight;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of <see cref="CalendarDayTypeOvertimeAddView"/> class.
        /// </summary>
        public CalendarDayTypeOvertimeAddView()
            : base()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Event Handlers

        private void CalendarDayTypeOvertimeAddView_Load(object sender, EventArgs e)
        {
            // Parent's height before any validation message is shown. ShowErrors resets to it
            // before growing, so the growth never adds up over repeated validations. Parent must
            // not be null when the view loads.
            _parentHeight = this.Parent.Height;
        }

        /// <summary>
        /// Sets the state of the given command on the dialog.
        /// </summary>
        /// <param name="command">A reference to the command.</param>
        /// <param name="commandState">A new command state.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 2004:
                    // The OK button is enabled only for Enabled and hidden only for Disabled, so
                    // any other state leaves it visible but inactive.
                    btnOK.Enabled = commandState == CommandState.Enabled;
                    btnOK.Visible = commandState != CommandState.Disabled;
                    break;
                // This code is handled by neither this view nor the base.
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Method clears all controls on the dialog.
        /// </summary>
        public override void ClearControls()
        {
            this.lueAttendanceTypes.EditValue = null;
            this.timeEditFrom.EditValue = null;
            this.timeEditTo.EditValue = null;
            this.cmbOvertimeCountType.EditValue = null;
        }

        /// <summary>
        /// Sets an active control on the add dialog.
        /// </summary>
        protected override void SetActiveControl()
        {
            this.ActiveControl = lueAttendanceTypes;
        }

        /// <summary>
        /// Displays the results of data validation on the dialog.
        /// </summary>
        /// <param name="validationResult">A reference to the result to display.</param>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // The order of the controls sets the order of the numbered messages.
            ShowErrors(validationResult, timeEditFrom, timeEditTo, lueAttendanceTypes);
        }

        /// <summary>
        /// Displays the results of data validation on the controls.
        /// </summary>
        /// <param name="validationResult">A reference to the result to display.</param>
        /// <param name="controls">An array of controls the results to display on.</param>
        protected override void ShowErrors(ValidationResult validationResult, params Control[] controls)
        {
            // Parent's form height must be restored because after the previous error 
            // the form's height is unchanged. If we do not restore the height than the editors
            // become overlapped each other and we have unusual view of the form.
            this.Parent.Height = _parentHeight;
            // The base result is shown first; the label text set below then replaces whatever text
            // it gave the label.
            base.ShowErrors(validationResult, controls);
            var errors = new List<string>();
            if (validationResult != null && (validationResult.HasErrors() ||
                validationResult.HasWarnings() || validationResult.HasInformations()))
            {
                foreach (Control control in controls)
                {
                    // The Tag holds the validated property name, so a control passed here without
                    // a Tag throws. The designer tags the time editors "From" and "To" and the
                    // lookup "AttendanceType".
                    var propertyName = control.Tag.ToString();
                    var error = validationResult.GetPropertyValidationErrorMessage(propertyName);
                    var warning = validationResult.GetPropertyValidationWarningMessage(propertyName);
                    var information = validationResult.GetPropertyValidationInformationMessage(propertyName);
                    // A message already collected is added only once, so text shared by several
                    // properties appears once in the list.
                    if (!error.IsNullOrEmpty() && !errors.Contains(error)) errors.Add(error);
                    if (!warning.IsNullOrEmpty() && !errors.Contains(warning)) errors.Add(warning);
                    if (!information.IsNullOrEmpty() && !errors.Contains(information)) errors.Add(information);
                }
                // This message is tied to no editor and is appended after the per-control ones
                // without the duplicate check.
                var maxInvalidError = validationResult.GetPropertyValidationErrorMessage("NotCountWhenAboveMax");
                if (!maxInvalidError.IsNullOrEmpty()) errors.Add(maxInvalidError);

            }
            var errorText = string.Empty;
            for (var idx = 0; idx < errors.Count; ++idx)
            {
                // Numbering starts at 1 and follows the order in which the messages were
                // collected.
                errorText += $"{idx + 1}. {errors[idx]}";
            }
            lblError.Text = errorText;

            // Runs even when no messages were collected, so an empty label still takes its height.
            this.Parent.Height += lblError.Height;
            lblError.Show();
        }

        #endregion

        #region Events

        /// <summary>
        /// Gets or sets the calendar day type overtime add view events handler.
        /// </summary>
        public new ICalendarDayTypeOvertimeAddViewEvents EventsHandler
        {
            // Throws InvalidCastException if the base handler was set to an object that does not
            // implement this interface.
            get { return (ICalendarDayTypeOvertimeAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion

        #region Fill Methods
        /// <summary>
        /// Method fills attendance types on the dialog.
        /// </summary>
        /// <param name="types">A reference to the collection of attendance types.</param>
        public void FillAttendanceTypes(IList<OvertimeType> types)
        {
            lueAttendanceTypes.Properties.DataSource = types;
        }

        /// <summary>
        /// Method fills overtime count types on the dialog.
        /// </summary>
        /// <param name="overtimeCountTypes">A reference to the collection of overtime count types.</param>
        public void FillOvertimeCountTypes(IList<ListItem> overtimeCountTypes)
        {
            cmbOvertimeCountType.AddItemsFromListItems(overtimeCountTypes, typeof(byte));
            // The stored value is used as an item index, so it must be set before this call and
            // match the list order. Null leaves nothing selected (-1).
            cmbOvertimeCountType.SelectedIndex = TypeOfOvertimeCalculation == null ? -1 : (int)TypeOfOvertimeCalculation;
        }
        #endregion

        #region ICalendarDayTypeOvertimeAddView

        /// <summary>
        /// Gets a reference to the attendance type.
        /// </summary>
        public int? AttendanceTypeID
        {
            get { return lueAttendanceTypes.EditValue.AsNullableIntValue(); }
        }

        /// <summary>
        /// Gets an overtime count type.
        /// </summary>
        public byte OvertimeCountType
        {
            get { return cmbOvertimeCountType.EditValue.AsByteValue(); }
        }

        /// <summary>
        /// Write-only from outside; read only by FillOvertimeCountTypes.
        /// </summary>
        public int? TypeOfOvertimeCalculation { private get; set; }

        /// <summary>
        /// Gets value indicating "From" time.
        /// </summary>
        public TimeValue From
        {
            // Only the time of day is used; the date part of the editor value is dropped.
            get { return TimeValue.FromTimeSpan(timeEditFrom.Time.TimeOfDay); }
        }

        /// <summary>
        /// Gets value indicating "To" time.
        /// </summary>
        public TimeValue To
        {
            get { return TimeValue.FromTimeSpan(timeEditTo.Time.TimeOfDay); }
        }

        public void OnTestCommand()
        {
            // Does nothing when no events handler is set.
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #region ILocalizableView

        /// <summary>
        /// Sets the attendance type label text.
        /// </summary>
        public string LabelAttendanceType
        {
            // Caption and customization text are kept the same.
            set { itemAttendanceType.Text = itemAttendanceType.CustomizationFormText = value; }
        }

        public string LabelOvertimeCountType
        {
            set { itemOvertimeCountType.Text = itemOvertimeCountType.CustomizationFormText = value; }
        }

        /// <summary>
        /// Sets the from time label text.
        /// </summary>
        public string LabelFrom
        {
            set { itemFrom.Text = itemFrom.CustomizationFormText = value; }
        }

        /// <summary>
        /// Sets the to time label text.
        /// </summary>
        public string LabelTo
        {
            set { itemTo.Text = itemTo.CustomizationFormText = value; }
        }

        /// <summary>
        /// Sets the null value text to attendance type combo box.
        /// </summary>
        public string ComboBoxAttendanceTypeNullText
        {
            set { this.lueAttendanceTypes.Properties.NullText = value; }
        }

        #endregion
    }
}
