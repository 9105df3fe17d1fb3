/*
 * A calendar-picking assignment view built on AssignView. FillControls wraps the presenter's
 * calendars in a BindingList and sets it as the grid's data source, and InitColumns clears the
 * grid, then rebuilds its columns. Selection queries read the focused row or the selected row
 * handles and cast each to Calendar. Command states toggle the OK button, leave Cancel untouched
 * and pass everything else to the base view. Caption and button-text properties are read when
 * columns are built or a dialog opens.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Enumerations;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public partial class EmployeeAssignCalendarView : AssignView, IEmployeeAssignCalendarView
    {
        #region Members
        /// <summary>
        /// Kept so ShowSelectedRowInfoDeletedByAnotherUser can call ResetBindings on it, which
        /// needs FillControls to have run first.
        /// </summary>
        private BindingList<Calendar> _calendars;
        #endregion

        #region Constructors

        public EmployeeAssignCalendarView()
        {
            InitializeComponent();
        }

        #endregion

        protected override void InitGridColumns()
        {
            // Overrides the designer's MultiSelect = true for this grid.
            EnableMultiSelect(false);

            // Each column binds by field name to the Calendar rows and takes its header text from
            // the matching caption property.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false, 0, "", -1)
                .Caption(GridColumnCalendarIDCaption).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2, false, 0, "", -1)
                .Caption(GridColumnCalendarNameCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3, false, 0, "", -1)
                .Caption(GridColumnCalendarDescriptionCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Year", 4, false, 0, "", -1)
                .Caption(GridColumnCalendarYearCaption).Width(150));

            #region Hidden columns

            // Shown without a caption.
            AddColumnToGrid(GridControlHelper.CreateColumn("undefined", 7, false, 0, "", -1).Width(200).ShowCaption(false));

            #endregion
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Disabled unless IsEnabled allows it; visible in every state but Hidden.
                case CommandCode.CommandOK:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Hidden;
                    break;
                // Cancel states are dropped here, so they never reach the base handler.
                case CommandCode.CommandCancel:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #region IEmployeeAssignCalendarView Members

        /// <summary>
        /// Hides the base property with a typed view; the getter casts, so a handler not
        /// implementing IEmployeeAssignCalendarViewEvents throws InvalidCastException.
        /// </summary>
        public new IEmployeeAssignCalendarViewEvents EventsHandler
        {
            get { return (IEmployeeAssignCalendarViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
        
        public void FillControls(List<Calendar> calendars)
        {
            // A BindingList lets ResetBindings repaint the grid after rows change in place.
            _calendars = new BindingList<Calendar>(calendars);
            DataSource = _calendars;
        }

        public void InitColumns()
        {
            ClearControls();
            InitGridColumns();
        }

        public ConfirmationResult ShowConfirmationDialog(string title, string message)
        {
            return ConfirmationMessageBox.Show(title, message,
                ConfirmationButtonYes, ConfirmationButtonYesToAll, ConfirmationButtonNo, ConfirmationButtonNoToAll);
        }

        public override object GetSelectedRowId()
        {
            // Returns null when the focused row is absent or not a Calendar.
            if (this.FocusedRow is Calendar calendar)
            {
                return calendar.ID;
            }

            return null;
        }

        public Calendar GetSelectedRow()
        {
            if (this.FocusedRow is Calendar calendar)
            {
                return calendar;
            }

            return null;
        }

        public override object[] GetSelectedRowIds()
        {
            var result = GetSelectedRowsHandles();
            // Turns each selected row handle into its Calendar and boxes that calendar's ID into
            // an object array.
            return result.Select(rowHandle => GetRow(rowHandle) as Calendar).Select(ar => ar.ID).Cast<object>().ToArray();
        }

        public Calendar[] GetSelectedRows()
        {
            var result = GetSelectedRowsHandles();
            // A handle whose row is not a Calendar gives a null entry.
            return result.Select(rowHandle => GetRow(rowHandle) as Calendar).Select(ar => ar).ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            // Rejects anything that is not a Calendar.
            if (!(data is Calendar))
                throw new ArgumentException("Invalid param type", nameof(data));
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            if (this.FocusedRow is Calendar calendar)
            {
                // The designer maps RecordState.Deleted to image 0 of imageList, so the row's
                // state cell shows that image.
                calendar.State = RecordState.Deleted;
            }
            // Runs even when no Calendar is focused, refreshing every row.
            _calendars.ResetBindings();
        }

        public void OnTestCommand()
        {
        }

        #endregion

        #region Properties

        public string GridColumnCalendarIDCaption { get; set; }

        public string GridColumnCalendarNameCaption { get; set; }

        public string GridColumnCalendarDescriptionCaption { get; set; }
        public string GridColumnCalendarYearCaption { get; set; }

        /// <summary>
        /// Passed to the confirmation dialog in the order Yes, Yes to all, No, No to all.
        /// </summary>
        public string ConfirmationButtonYes { get; set; }
        public string ConfirmationButtonYesToAll { get; set; }
        public string ConfirmationButtonNo { get; set; }
        public string ConfirmationButtonNoToAll { get; set; }

        #endregion
    }
}
