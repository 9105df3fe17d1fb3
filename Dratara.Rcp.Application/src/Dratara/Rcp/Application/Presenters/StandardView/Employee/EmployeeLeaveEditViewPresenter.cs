/*
 * Edits one employee leave entitlement and reuses the static Fill, Read and Validate helpers of
 * EmployeeLeaveAddViewPresenter, so the add and edit dialogs show, read and check the same fields.
 * The data source is built on the same DataService that the leave list exposes through Leaves.
 * FillView fills the shared lists first and then copies the entity's values into the view.
 * ReadView copies the view back and reloads the absence type by its ID. Save conflicts are handled
 * by the leave-specific optimistic concurrency presenter.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public interface IEmployeeLeaveEditViewPresenter : IEditViewPresenter
    {
    }

    public class EmployeeLeaveEditViewPresenter : EditViewPresenter<EmployeeLeave, IEmployeeLeaveEditView>, IEmployeeLeaveEditViewPresenter
    {
        public EmployeeLeaveEditViewPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID, new EntityDataSource<EmployeeLeave>(EmployeeLeaveListViewPresenter.Leaves(services)))
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EmployeeLeaveEditViewPresenter(services, viewUID);

        public override void LocalizeView()
        {
            base.LocalizeView();
            View.Caption = "Edit leave";
        }

        public override void FillView()
        {
            // Fill runs first, so any lists it fills are already in place when AbsenceTypeID
            // selects a value.
            EmployeeLeaveAddViewPresenter.Fill(Services, View);
            View.AbsenceTypeID = Entity.AbsenceTypeID;
            View.Year = Entity.Year;
            View.DayCount = Entity.DayCount;
            View.PreviousYearLeaveDayCount = Entity.PreviousYearLeaveDayCount;
            View.IncludeIntoWorkingHours = Entity.IncludeIntoWorkingHours;
        }

        protected override void ReadView(EmployeeLeave entity)
        {
            EmployeeLeaveAddViewPresenter.Read(View, entity);
            // Read sets AbsenceTypeID, and this reload keeps AbsenceType in step with it;
            // otherwise the entity would keep the type it had before the edit.
            entity.AbsenceType = new DataService<AbsenceType>(Services.GetService<Database>()).Get(entity.AbsenceTypeID);
        }

        protected override ValidationResult Validate(EmployeeLeave entity) => EmployeeLeaveAddViewPresenter.Validate(Services, entity);

        protected override IOptimisticConcurrencyViewPresenter CreateOptimisticConcurrencyViewPresenter() =>
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeLeaveOptimisticConcurrencyViewPresenter>();
    }
}
