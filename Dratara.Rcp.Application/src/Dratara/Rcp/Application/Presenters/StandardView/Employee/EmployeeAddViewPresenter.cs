/*
 * Adds an employee and, through an embedded card list presenter, that employee's cards.
 * Localizing, reading the view and validating use the edit presenter's static helpers, so add and
 * edit behave alike. Cards need a saved employee, so the view can ask for a silent save first.
 * After that Entity exists, and the OK Save updates that record instead of adding another.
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
    public interface IEmployeeAddViewPresenter : IAddViewPresenter
    {
    }

    /// <summary>
    /// Adds an employee; adding a card first saves the employee (silently), and OK then updates it.
    /// </summary>
    public class EmployeeAddViewPresenter : AddViewPresenter<Employee, IEmployeeAddView>, IEmployeeAddViewPresenter, IEmployeeAddViewEvents
    {
        private readonly IEmployeeCardListViewPresenter _cards;

        public EmployeeAddViewPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID, new EntityDataSource<Employee>(services.GetService<EmployeeDataService>()))
        {
            // Created once and reused for every refresh of the card list.
            _cards = services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeCardListViewPresenter>();
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EmployeeAddViewPresenter(services, viewUID);

        public override void LocalizeView()
        {
            base.LocalizeView();
            View.Caption = "Add employee";
            EmployeeEditViewPresenter.Localize(View);
        }

        public override void FillView()
        {
            View.FillGroups(Services.GetService<GroupDataService>().GetAll());
            View.FillCalendars(new DataService<Calendar>(Services.GetService<Database>()).GetAll());
            // ID 0, since no employee has been saved yet.
            _cards.ShowCards(View.EmployeeCardListView, 0);
        }

        protected override void ReadView(Employee entity) => EmployeeEditViewPresenter.Read(View, entity);

        protected override ValidationResult Validate(Employee entity) => EmployeeEditViewPresenter.Validate(Services, entity);

        public override DialogSaveResult Save()
        {
            // The first save goes through the base add path.
            if (Entity == null)
                return base.Save();
            ReadView(Entity);
            var validationResult = Validate(Entity);
            if (validationResult.HasErrors())
            {
                View.ShowValidatingErrors(validationResult);
                return DialogSaveResult.Invalid;
            }
            // Any update result other than Success is reported as a change by another user.
            return DataSource.Update(Entity) == DataSourceResult.Success ? DialogSaveResult.Saved : DialogSaveResult.ChangedByAnotherUser;
        }

        public void OnValidateExecuteCommand()
        {
            // Before the first save, a scratch employee is validated so that nothing is stored;
            // IsDataValidated tells the view whether it may go on.
            var entity = Entity ?? new Employee();
            ReadView(entity);
            var validationResult = Validate(entity);
            View.IsDataValidated = !validationResult.HasErrors();
            if (!View.IsDataValidated)
                View.ShowValidatingErrors(validationResult);
        }

        public void OnExecuteSilentSaveCommand()
        {
            // Records whether the save succeeded and the employee's ID (0 when there is no
            // entity), then lists the cards of that ID.
            View.EmployeeWasCreated = Save() == DialogSaveResult.Saved;
            View.LastAddedEmployeeId = Entity?.ID ?? 0;
            _cards.ShowCards(View.EmployeeCardListView, View.LastAddedEmployeeId);
        }

        public void OnEmployeeCardListViewClickCommand()
        {
        }
    }
}
