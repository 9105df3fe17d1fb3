/*
 * Shared contract for report screens whose layouts are saved as templates of a type T derived from
 * ReportTemplate. The presenter lists templates with the current one marked and captures the
 * current layout as bytes, sort info and column info. It restores a template by passing the
 * template's columns, a sort-and-group object and the column info. The same contract covers the
 * saved filters and a text prompt.
 */
using System;
using System.Collections.Generic;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Helpers;

namespace Dratara.Rcp.Application.Views.StandardView.ReportCenter.GroupReport
{
    /// <summary>The members of a report screen that list, capture and apply its saved layouts and filters.</summary>
    public interface IReportLayoutView<T> where T : ReportTemplate
    {
        /// <summary>
        /// currentTemplateId marks which of the listed templates should be selected.
        /// </summary>
        void FillReportTemplates(List<T> templates, int currentTemplateId);
        int LastSelectedTemplateId { get; }
        byte[] GetCurrentLayout();
        Dictionary<string, Tuple<int, int>> GetCurrentLayoutSortInfo();
        IList<RcpColumnInfo> GetCurrentColumnsInfo();
        void RestoreTemplate(IList<RcpColumnInfo> templateColumns, object sortAndGroup, IList<RcpColumnInfo> columnsInfo);
        void FillReportFilters(List<OperatorViewFilter> operatorViewFilters, int selectFilter = 0);
        int LastSelectedFilterId { get; set; }
        OperatorViewFilter GetCurrentFilter { get; }
        bool ShowTextBoxDialog(string input, bool possibleEmpty);
        string LastTextBoxOutput { get; set; }
    }
}
