/*
 * Export file screen. The presenter sets its captions, fills the group and employee pickers, and
 * presets the period mode, dates and file path. When the file is generated it reads back the
 * chosen ids, who radio, period and path, then reports the outcome as text through ShowResult.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView.ReportCenter.GroupReport
{
    public interface IExportFileGeneratorView : IView, ICommandSource
    {
        string FormCaption { set; }
        string LabelFilePathCaption { set; }
        string ButtonGenerateCaption { set; }
        void FillGroupAndEmployeeSelector(List<Group> groups, List<Employee> employees);
        void SetDefaultValues(bool timeRangeMonth, DateTime dateStartOfPeriod, DateTime dateEndOfPeriod, string filePath);
        int[] SelectedObjectsId { get; }
        int RadioGroupWho { get; }
        bool TimeRangeMonth { get; }
        int Month { get; }
        int Year { get; }
        DateTime DateStartOfPeriod { get; }
        DateTime DateEndOfPeriod { get; }
        string FilePath { get; }
        void ShowResult(string text);
    }
}
