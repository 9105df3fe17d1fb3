/*
 * Saves and restores the layouts and filters of a report grid. Layouts are stored as rows of T,
 * with columns, sorting and summaries written as separated text. Filters are stored per operator
 * and per report type. The constructor fills the template list, applies the selected template, and
 * fills the filter list, in that order. Every save, rename or remove refills the matching list so
 * that the view shows the current rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dratara.Rcp.Application.Services.Security;
using Dratara.Rcp.Application.Views.StandardView.ReportCenter.GroupReport;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Helpers;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>
    /// The saved layouts of a report screen, listed after the built-in default (ID 0), and the saved
    /// filters of the operator logged in: saved, renamed, removed and applied through the view.
    /// </summary>
    public class ReportLayouts<T> where T : ReportTemplate, new()
    {
        private readonly IReportLayoutView<T> _view;
        private readonly DataService<T> _templates;
        private readonly DataService<OperatorViewFilter> _filters;
        /// <summary>
        /// This is null when there is no operator session. Filters are then listed for ID 0, and no
        /// new filter can be saved.
        /// </summary>
        private readonly int? _operatorId;
        /// <summary>
        /// This is the layout of the built-in default template. Its ShowSummary flags double as its
        /// summary list.
        /// </summary>
        private readonly List<RcpColumnInfo> _defaultColumns;

        public ReportLayouts(IReportLayoutView<T> view, IServiceProvider services, List<RcpColumnInfo> defaultColumns)
        {
            var db = services.GetService<Database>();
            _view = view;
            _templates = new DataService<T>(db);
            _filters = new DataService<OperatorViewFilter>(db);
            _operatorId = services.GetService<OperatorSession>()?.CurrentOperator.ID;
            _defaultColumns = defaultColumns;
            FillTemplates();
            ApplyTemplate();
            FillFilters();
        }

        /// <summary>
        /// An unsaved "Default" entry always comes first. Its ID is never set here, so selecting 0
        /// selects it. No ID can be passed to select a row not in the list.
        /// </summary>
        private void FillTemplates(int selected = 0) =>
            _view.FillReportTemplates(new[] { new T { Name = "Default" } }.Concat(_templates.GetAll()).ToList(), selected);

        /// <summary>
        /// Empty parts are dropped, so null or empty text gives no items, and "a;;b" gives two.
        /// </summary>
        private static string[] Items(string text, char separator) => (text ?? string.Empty).Split(new[] { separator }, StringSplitOptions.RemoveEmptyEntries);

        public void ApplyTemplate()
        {
            var template = _templates.Get(_view.LastSelectedTemplateId);
            // The built-in default, or a template that no longer exists, restores the default
            // columns with no sorting.
            if (template == null)
            {
                _view.RestoreTemplate(_defaultColumns, null, _defaultColumns);
                return;
            }
            // Layout is read as UTF-8 text made of "field,index,width" entries separated by ";".
            // For example, "Hours,2,80" gives a visible column at index 2 with width 80, and an
            // index below 0 marks the column hidden. A malformed number makes int.Parse throw.
            var columns = Items(Encoding.UTF8.GetString(template.Layout), ';').Select(c => c.Split(','))
                .Select(c => new RcpColumnInfo { FieldName = c[0], VisibleIndex = int.Parse(c[1]), Visible = int.Parse(c[1]) >= 0, Width = int.Parse(c[2]) }).ToList();
            var sort = Items(template.SortAndGroup, ';').Select(s => s.Split(','))
                .ToDictionary(s => s[0], s => Tuple.Create(int.Parse(s[1]), int.Parse(s[2])));
            var sums = Items(template.Summaries, ';').Select(s => new RcpColumnInfo { FieldName = s, ShowSummary = true }).ToList();
            // With no sort entries, null is passed instead of an empty dictionary.
            _view.RestoreTemplate(columns, sort.Count > 0 ? sort : null, sums);
        }

        private T Capture(T template)
        {
            template.Layout = _view.GetCurrentLayout();
            // The sort and group entries and the summary field names are written in the format
            // that ApplyTemplate reads back.
            template.SortAndGroup = string.Join(";", _view.GetCurrentLayoutSortInfo().Select(s => $"{s.Key},{s.Value.Item1},{s.Value.Item2}"));
            template.Summaries = string.Join(";", _view.GetCurrentColumnsInfo().Where(c => c.ShowSummary).Select(c => c.FieldName));
            return template;
        }

        /// <summary>
        /// This returns false when the dialog is cancelled. The typed name is then read from
        /// LastTextBoxOutput.
        /// </summary>
        private bool AskName(string name) => _view.ShowTextBoxDialog(name, false);

        public void SaveAsNewTemplate()
        {
            if (!AskName(string.Empty))
                return;
            var template = Capture(new T { Name = _view.LastTextBoxOutput });
            _templates.Add(template);
            // The list is filled again and the new template is selected by the ID it has after
            // Add.
            FillTemplates(template.ID);
        }

        public void SaveTemplate()
        {
            // With the default template selected, nothing is saved, because no stored row has that
            // ID.
            if (_templates.Get(_view.LastSelectedTemplateId) is T template)
                _templates.Update(Capture(template));
        }

        public void RenameTemplate()
        {
            // The default template cannot be renamed, and a cancelled dialog changes nothing.
            if (!(_templates.Get(_view.LastSelectedTemplateId) is T template) || !AskName(template.Name))
                return;
            template.Name = _view.LastTextBoxOutput;
            _templates.Update(template);
            FillTemplates(template.ID);
        }

        public void RemoveTemplate()
        {
            if (!(_templates.Get(_view.LastSelectedTemplateId) is T template))
                return;
            _templates.Delete(template);
            // After a removal, the default entry is selected and its columns are applied, so the
            // grid never keeps a deleted layout.
            FillTemplates();
            ApplyTemplate();
        }

        private void FillFilters(int selected = 0) =>
            _view.FillReportFilters(_filters.GetWhere("OperatorID", _operatorId ?? 0).Where(f => f.ViewName == typeof(T).Name).ToList(), selected);

        private OperatorViewFilter SelectedFilter => _filters.Get(_view.LastSelectedFilterId);

        private OperatorViewFilter CaptureFilter(OperatorViewFilter filter)
        {
            // Only the filter text and the sort column and order are copied from the view. The
            // name, operator and view name are kept.
            var current = _view.GetCurrentFilter;
            filter.Filter = current.Filter;
            filter.SortColumnName = current.SortColumnName;
            filter.SortColumnOrder = current.SortColumnOrder;
            return filter;
        }

        public void SaveAsNewFilter()
        {
            // Without an operator there is no owner for the filter, so nothing is saved.
            if (_operatorId == null || !AskName(string.Empty))
                return;
            var filter = CaptureFilter(new OperatorViewFilter { OperatorID = _operatorId.Value, ViewName = typeof(T).Name, Name = _view.LastTextBoxOutput });
            _filters.Add(filter);
            FillFilters(filter.ID);
        }

        public void SaveFilter()
        {
            // When no stored filter is selected, nothing is saved.
            if (SelectedFilter is OperatorViewFilter filter)
                _filters.Update(CaptureFilter(filter));
        }

        public void RenameFilter()
        {
            if (!(SelectedFilter is OperatorViewFilter filter) || !AskName(filter.Name))
                return;
            filter.Name = _view.LastTextBoxOutput;
            _filters.Update(filter);
            FillFilters(filter.ID);
        }

        public void RemoveFilter()
        {
            if (!(SelectedFilter is OperatorViewFilter filter))
                return;
            _filters.Delete(filter);
            // After a removal, the list is filled again with the first entry selected.
            FillFilters();
        }
    }
}
