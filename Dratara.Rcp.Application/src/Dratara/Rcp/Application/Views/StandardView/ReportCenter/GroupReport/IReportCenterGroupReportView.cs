/*
 * Group report screen of the report center. It combines the shared layout and filter contract and
 * the localizable labels with a group and employee picker and a period selector. The presenter
 * lists filters and templates, builds grid columns from RcpColumnInfo, and feeds rows as an
 * ObservableCollection of objects. The grid is printed through IPrintable.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DevExpress.XtraPrinting;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Helpers;

namespace Dratara.Rcp.Application.Views.StandardView.ReportCenter.GroupReport
{
    public interface IReportCenterGroupReportView : IView, ICommandSource, IReportLayoutView<ReportGroupTemplate>, IReportCenterGroupReportViewLocalizableElements
    {
        /// <summary>
        /// Hides the base EventsHandler with the group report events type, so the view raises the
        /// report-specific commands without a cast.
        /// </summary>
        new IReportCenterGroupReportViewEvents EventsHandler { get; set; }
        /// <summary>
        /// selectFilter defaults to 0 when the caller does not say which filter to select.
        /// </summary>
        void FillReportFilters(List<OperatorViewFilter> operatorViewFilters, int selectFilter = 0);
        IPrintable ReportCenterGroupReportGridControl { get; }
        int LastSelectedFilterId { get; set; }
        OperatorViewFilter GetCurrentFilter { get; }
        int[] SelectedObjectsId { get; }
        void FillGroupAndEmployeeSelector(List<Group> groups, List<Employee> employees);
        int RadioGroupWho { get; }
        bool TimeRangeMonth { get; }
        int Month { get; }
        int Year { get; }
        DateTime DateStartOfPeriod { get; }
        DateTime DateEndOfPeriod { get; }
        /// <summary>
        /// Presets the month or range mode, both dates, the who radio and the ids that are already
        /// selected.
        /// </summary>
        void SetDefaultValues(bool timeRangeMonth, DateTime dateStartOfPeriod, DateTime dateEndOfPeriod, int who, int[] selectedIds);
        void InitGridReportDetailsColumns(List<RcpColumnInfo> columns);
        void FillReportData(ObservableCollection<object> tableWorkResult);
        /// <summary>
        /// This member and the ones in the same group below repeat those of IReportLayoutView; one
        /// implementing member satisfies both declarations.
        /// </summary>
        byte[] GetCurrentLayout();
        Dictionary<string, Tuple<int, int>> GetCurrentLayoutSortInfo();
        IList<RcpColumnInfo> GetCurrentColumnsInfo();
        void RestoreTemplate(IList<RcpColumnInfo> templateColumns, object sortAndGroup, IList<RcpColumnInfo> columnsInfo);
        int LastSelectedTemplateId { get; }
        /// <summary>
        /// Prompts for text prefilled with input; possibleEmpty governs whether an empty answer is
        /// allowed, and the entered text is read afterwards from LastTextBoxOutput.
        /// </summary>
        bool ShowTextBoxDialog(string input, bool possibleEmpty);
        string LastTextBoxOutput { get; set; }
    }
}
