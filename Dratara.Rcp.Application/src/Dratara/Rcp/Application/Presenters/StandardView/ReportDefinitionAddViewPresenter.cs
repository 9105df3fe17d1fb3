/*
 * Adds a report definition. The view's fields, together with a period chosen either as a calendar
 * month or as two dates, are copied onto the entity, and the entity is checked for a name.
 * SetPeriod, Check and Localize are static and shared with the edit and details presenters, so all
 * three read, check and label definitions the same way.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class ReportDefinitionAddViewPresenter : AddViewPresenter<ReportDefinition, IReportDefinitionAddView>, IReportDefinitionAddViewPresenter, IReportDefinitionAddViewEvents
    {
        public ReportDefinitionAddViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID, ReportDefinitionListViewPresenter.CreateDataSource(services))
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new ReportDefinitionAddViewPresenter(services, viewUID);

        public override void LocalizeView()
        {
            base.LocalizeView();
            // The shared labels come first, then the time range label that only the add view has.
            Localize(View);
            View.LabelGroupTimeRange = "Time range";
        }

        /// <summary>The labels the add and details views share.</summary>
        internal static void Localize(IReportDefinitionLabels view)
        {
            view.LabelName = "Name";
            view.LabelDescription = "Description";
            view.LabelDateStartOfPeriod = "Start of period";
            view.LabelDateEndOfPeriod = "End of period";
            view.LabelGroupReportHeader = "Group report header";
            view.LabelEmployeeReportHeader = "Employee report header";
            view.GroupHeadersText = "Headers";
        }

        public override void FillView()
        {
            var start = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // The default period is the whole current month, ending at 23:59 on its last day. This
            // matches what SetPeriod gives for a month.
            View.SetDefaultValues(new ReportDefinition { DateStartOfPeriod = start, DateEndOfPeriod = start.AddMonths(1).AddMinutes(-1) });
        }

        protected override void ReadView(ReportDefinition entity)
        {
            // The view's FullName is stored as the definition's name.
            entity.Name = View.FullName;
            entity.Description = View.Description;
            entity.GroupReportHeader = View.GroupReportHeader;
            entity.EmployeeReportHeader = View.EmployeeReportHeader;
            SetPeriod(entity, View.TimeRangeMonth, View.Year, View.Month, View.DateStartOfPeriod, View.DateEndOfPeriod);
        }

        protected override ValidationResult Validate(ReportDefinition entity) => Check(entity);

        /// <summary>A month runs from its first day to its last minute; a period from the start date to the end date's last minute.</summary>
        public static void SetPeriod(ReportDefinition entity, bool month, int year, int monthNumber, DateTime start, DateTime end)
        {
            // The end is always the last minute of a day. For month 2, the start is day 1 of month
            // 2 at 00:00, and the end is that start plus one month minus one minute, which is
            // 23:59 on the last day of February. With dates, a start of the 10th at 14:30 becomes
            // the 10th at 00:00, and an end of the 20th at 08:00 becomes the 20th at 23:59.
            entity.DateStartOfPeriod = month ? new DateTime(year, monthNumber, 1) : start.Date;
            entity.DateEndOfPeriod = month ? entity.DateStartOfPeriod.AddMonths(1).AddMinutes(-1) : end.Date.AddDays(1).AddMinutes(-1);
        }

        public static ValidationResult Check(ReportDefinition entity)
        {
            var result = new ValidationResult();
            // A name that is only spaces counts as missing. The name is the only field that is
            // checked.
            if (string.IsNullOrWhiteSpace(entity.Name))
                result.AddError("Name", "Enter the name of the report definition.");
            return result;
        }
    }
}
