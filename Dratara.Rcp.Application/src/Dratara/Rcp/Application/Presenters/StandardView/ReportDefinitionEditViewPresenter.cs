/*
 * Edits a report definition. The same reading, period rule and name check as the add presenter are
 * used, so both presenters store the period the same way. When the stored record has changed in
 * the meantime, the base edit presenter gets its conflict dialog from
 * CreateOptimisticConcurrencyViewPresenter.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class ReportDefinitionEditViewPresenter : EditViewPresenter<ReportDefinition, IReportDefinitionEditView>, IReportDefinitionEditViewPresenter
    {
        public ReportDefinitionEditViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID, ReportDefinitionListViewPresenter.CreateDataSource(services))
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new ReportDefinitionEditViewPresenter(services, viewUID);

        /// <summary>
        /// The view is filled from the definition being edited.
        /// </summary>
        public override void FillView() => View.SetDefaultValues(Entity);

        protected override void ReadView(ReportDefinition entity)
        {
            entity.Name = View.FullName;
            entity.Description = View.Description;
            entity.GroupReportHeader = View.GroupReportHeader;
            entity.EmployeeReportHeader = View.EmployeeReportHeader;
            // The period is stored as in the add presenter: a month runs to its last minute, and a
            // date range runs to the last minute of the end date.
            ReportDefinitionAddViewPresenter.SetPeriod(entity, View.TimeRangeMonth, View.Year, View.Month, View.DateStartOfPeriod, View.DateEndOfPeriod);
        }

        protected override ValidationResult Validate(ReportDefinition entity) => ReportDefinitionAddViewPresenter.Check(entity);

        /// <summary>
        /// A new conflict presenter is created through the presenter manager each time this is
        /// called.
        /// </summary>
        protected override IOptimisticConcurrencyViewPresenter CreateOptimisticConcurrencyViewPresenter() =>
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IReportDefinitionOptimisticConcurrencyViewPresenter>();
    }
}
