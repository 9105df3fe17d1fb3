/*
 * The individual report screen. It works the same way as the group report: FillView loads the
 * groups and employees, sets the current month as the default range, sets up the columns at width
 * 80, and creates the layout store. Generating resolves the selected IDs to employees, calculates
 * the chosen period, and fills the grid with one row per employee and day. The resolved employees
 * are also passed to the view. There are two print commands: one for the whole report and one for
 * the selected employees. They differ only in the flag given to
 * ReportCenterIndividualReportGridControl. Both print with the user's header at the top of each
 * page.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using Dratara.Application.Presenters.Core;
using Dratara.Rcp.Application.Services.CalculationEngine.Common.Report;
using Dratara.Rcp.Application.Views.StandardView.ReportCenter.GroupReport;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using static Dratara.Rcp.Application.Presenters.StandardView.WorkHistorySelection;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>The individual report: a row per chosen employee and day, as the calculation engine gives it.</summary>
    public class ReportCenterIndividualReportViewPresenter : DocumentViewPresenter<IReportCenterIndividualReportView>, IReportCenterIndividualReportViewPresenter, IReportCenterIndividualReportViewEvents
    {
        /// <summary>
        /// This is created in FillView, so the template and filter commands depend on FillView
        /// having run first.
        /// </summary>
        private ReportLayouts<ReportIndividualTemplate> _layouts;
        /// <summary>
        /// The header printed on each page. It is empty until edited.
        /// </summary>
        private string _header = string.Empty;

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new ReportCenterIndividualReportViewPresenter(services, viewUID);

        protected ReportCenterIndividualReportViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public override void LocalizeView()
        {
            View.FormCaption = "Individual report";
            View.LabelBtnGenerateResult = "Get results";
            View.LabelReportPrintButtonClick = "Print";
            View.LabelPrintForSelectedEmployees = "Print for the selected employees";
            View.LabelDockPanelWorkers = "Employees";
            View.LabelDockPanelSettings = "Settings";
            View.LabelDockPanelAvailableColumns = "Columns";
            View.LabelNoFilter = "No filter";
            View.CaptionGridColumnEmployeeName = "Employee";
            View.CaptionGridColumnEmployeeGroup = "Group";
            View.CaptionGridColumnEmployeeRcpId = "RCP ID";
            View.CaptionTextDialogBoxInputNewValue = "New value";
        }

        public override void FillView()
        {
            var db = Services.GetService<Database>();
            View.FillGroupAndEmployeeSelector(new GroupDataService(db).GetAll(), new EmployeeDataService(db).GetAll());
            var month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // The default period runs from the first of the current month to the day before the
            // first of the next month.
            View.SetDefaultValues(true, month, month.AddMonths(1).AddDays(-1), 0, new int[0]);
            var columns = WorkHistoryReport.IndividualColumns();
            // Giving every column width 80 before the list is handed to both the grid and the
            // layout store means the built-in default template matches the grid.
            columns.ForEach(c => c.Width = 80);
            View.InitGridReportDetailsColumns(columns);
            _layouts = new ReportLayouts<ReportIndividualTemplate>(View, Services, columns);
        }

        public void OnGenerateResultCommand()
        {
            // With no selection, an error is shown and nothing is calculated.
            if (View.SelectedObjectsId.Length == 0)
            {
                View.ShowError(EmptySelection);
                return;
            }
            View.HideError();
            var db = Services.GetService<Database>();
            // The period comes from the year and month when TimeRangeMonth is set, and otherwise
            // from the two dates.
            var (from, to) = Range(View.TimeRangeMonth, View.Year, View.Month, View.DateStartOfPeriod, View.DateEndOfPeriod);
            var employees = Resolve(db, View.RadioGroupWho == 1, View.SelectedObjectsId);
            // Unlike the group report, the resolved employees are passed to the view together with
            // the rows.
            View.FillReportData(WorkHistoryReport.IndividualRows(Calculate(db, employees, from, to)), employees);
        }

        public void OnReportCommand() => Print(View.ReportCenterIndividualReportGridControl(true) );

        /// <summary>
        /// The only difference from OnReportCommand is the false flag given to the grid getter.
        /// </summary>
        public void OnPrintReportForSelectedEmployeesCommand() => Print(View.ReportCenterIndividualReportGridControl(false) );

        public void OnChangeReportTemplateCommand() => _layouts.ApplyTemplate();

        /// <summary>
        /// Both this command and OnSaveLayoutCommand overwrite the selected saved template.
        /// </summary>
        public void OnLayoutUpdateCommand() => _layouts.SaveTemplate();

        public void OnSaveLayoutCommand() => _layouts.SaveTemplate();

        public void OnSaveAsNewLayoutCommand() => _layouts.SaveAsNewTemplate();

        public void OnRemoveLayoutCommand() => _layouts.RemoveTemplate();

        public void OnEditLayoutNameCommand() => _layouts.RenameTemplate();

        public void OnEditHeaderCommand()
        {
            // A cancelled dialog keeps the old header.
            if (!View.ShowTextBoxDialog(_header, true))
                return;
            _header = View.LastTextBoxOutput;
            View.LabelBarBtnItemHeader = "Header: " + _header;
        }

        private void Print(IPrintable grid)
        {
            var link = new PrintableComponentLink { Component = grid };
            // The header band is 20 units high and as wide as the page. The current header text is
            // drawn on each page.
            link.CreateMarginalHeaderArea += (s, e) => e.Graph.DrawString(_header, System.Drawing.Color.Black, new System.Drawing.RectangleF(0, 0, e.Graph.ClientPageSize.Width, 20), BorderSide.None);
            link.ShowRibbonPreviewDialog(null);
        }

        public void OnEditFilterNameCommand() => _layouts.RenameFilter();

        public void OnSaveAsNewFilterCommand() => _layouts.SaveAsNewFilter();

        public void OnSaveFilterCommand() => _layouts.SaveFilter();

        public void OnRemoveFilterCommand() => _layouts.RemoveFilter();
    }
}
