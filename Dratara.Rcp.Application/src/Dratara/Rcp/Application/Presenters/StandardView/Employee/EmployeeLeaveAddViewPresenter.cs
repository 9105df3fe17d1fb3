/*
 * Adds a leave limit for one employee and year, and holds fill, read and validation helpers that
 * work on any IEmployeeLeaveDataView. EmployeeId and Year are set from outside before the dialog
 * fills. FillView shows that year and the absence types, and ReadView attaches the employee and
 * reads the rest from the view.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public interface IEmployeeLeaveAddViewPresenter : IAddViewPresenter
    {
    }

    public class EmployeeLeaveAddViewPresenter : AddViewPresenter<EmployeeLeave, IEmployeeLeaveAddView>, IEmployeeLeaveAddViewPresenter
    {
        public EmployeeLeaveAddViewPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID, new EntityDataSource<EmployeeLeave>(EmployeeLeaveListViewPresenter.Leaves(services)))
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EmployeeLeaveAddViewPresenter(services, viewUID);

        public int EmployeeId { get; set; }

        public int Year { get; set; }

        internal static void Fill(IServiceProvider services, IEmployeeLeaveDataView view) =>
            view.FillAbsenceTypes(new DataService<AbsenceType>(services.GetService<Database>()).GetAll());

        internal static void Read(IEmployeeLeaveDataView view, EmployeeLeave entity)
        {
            // A missing absence type becomes 0, which Validate reports as no selection.
            entity.AbsenceTypeID = view.AbsenceTypeID ?? 0;
            entity.Year = view.Year;
            entity.DayCount = view.DayCount;
            entity.PreviousYearLeaveDayCount = view.PreviousYearLeaveDayCount;
            entity.IncludeIntoWorkingHours = view.IncludeIntoWorkingHours;
        }

        internal static ValidationResult Validate(IServiceProvider services, EmployeeLeave entity)
        {
            var result = new ValidationResult();
            // Rule: one leave per employee, absence type and year; the ID comparison skips the
            // leave itself. Example: adding a second leave of a type for a year the employee
            // already has gives an error. The same type in another year passes.
            if (entity.AbsenceTypeID == 0)
                result.AddError(nameof(EmployeeLeave.AbsenceTypeID), "Select the absence type.");
            else if (EmployeeLeaveListViewPresenter.Leaves(services).GetWhere(nameof(EmployeeLeave.EmployeeID), entity.EmployeeID)
                .Any(l => l.ID != entity.ID && l.AbsenceTypeID == entity.AbsenceTypeID && l.Year == entity.Year))
                result.AddError(nameof(EmployeeLeave.AbsenceTypeID), "The employee already has a leave of this type in this year.");
            return result;
        }

        public override void LocalizeView()
        {
            base.LocalizeView();
            View.Caption = "Add leave";
        }

        public override void FillView()
        {
            Fill(Services, View);
            View.Year = Year;
        }

        protected override void ReadView(EmployeeLeave entity)
        {
            entity.EmployeeID = EmployeeId;
            Read(View, entity);
        }

        protected override ValidationResult Validate(EmployeeLeave entity) => Validate(Services, entity);

        public override DialogSaveResult Save()
        {
            var result = base.Save();
            // This block runs whenever Entity is set, whatever base.Save returned, and fills the
            // display-only AbsenceType and UsedLeaveDayCount. Single requires Load to return
            // exactly one leave with this ID for the employee, or it throws.
            if (Entity != null)
            {
                Entity.AbsenceType = new DataService<AbsenceType>(Services.GetService<Database>()).Get(Entity.AbsenceTypeID);
                Entity.UsedLeaveDayCount = EmployeeLeaveListViewPresenter.Load(Services, EmployeeId).Single(l => l.ID == Entity.ID).UsedLeaveDayCount;
            }
            return result;
        }
    }
}
