/*
 * Edits an employee and holds static label, read and validation helpers that take the view or the
 * service provider as arguments, so other presenters can call them with their own view. FillView
 * fills the group and calendar choices and the work mode before the employee's values, then binds
 * the embedded card list to the employee. The overrides plug these helpers into the base edit
 * flow. They also supply the employee-specific concurrency presenter.
 */
using System;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Enumerations;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public interface IEmployeeEditViewPresenter : IEditViewPresenter
    {
    }

    public class EmployeeEditViewPresenter : EditViewPresenter<Employee, IEmployeeEditView>, IEmployeeEditViewPresenter, IEmployeeEditViewEvents
    {
        /// <summary>
        /// Created once in the constructor and rebound to this employee on each FillView, so cards
        /// added through it use the employee's current ID.
        /// </summary>
        private readonly IEmployeeCardListViewPresenter _cards;

        public EmployeeEditViewPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID, new EntityDataSource<Employee>(services.GetService<EmployeeDataService>()))
        {
            _cards = services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeCardListViewPresenter>();
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EmployeeEditViewPresenter(services, viewUID);

        /// <summary>The labels the add and edit views share.</summary>
        internal static void Localize(IEmployeeDataView view)
        {
            view.LabelRcpID = "RCP number:";
            view.LabelFirstName = "First name:";
            view.LabelLastName = "Last name:";
            view.LabelGroup = "Group:";
            view.LabelCalendar = "Calendar:";
            view.LabelEmail = "E-mail:";
            view.LabelBirthday = "Birthday:";
            view.LabelEmploymentDate = "Employment date:";
            view.LabelReleaseDate = "Release date:";
            view.LabelPhone = "Phone:";
            view.LabelCityCode = "Postcode:";
            view.LabelCity = "City:";
            view.LabelAddress = "Address:";
            view.LabelAcceptationOfProcessingPersonalData = "Consents to processing of personal data:";
            view.LabelAccessToPersonalDataFor = "Access to personal data for:";
            view.GroupGeneralText = "General";
            view.GroupContactInfoText = "Contact information";
            view.GroupEmploymentHistoryText = "Employment history";
            view.GroupDescriptionText = "Comments";
            view.GroupAccessToPersonalDataText = "Personal data";
            view.GroupAuthenticationFactor = "Cards";
            view.ComboBoxGroupNullText = "(none)";
            view.ComboBoxCalendarNullText = "(none)";
        }

        /// <summary>
        /// Only RcpID and LastName are trimmed, so Validate sees them without surrounding spaces.
        /// The other fields are copied as entered, including nulls.
        /// </summary>
        internal static void Read(IEmployeeDataView view, Employee entity)
        {
            entity.RcpID = view.RcpID?.Trim();
            entity.FirstName = view.FirstName;
            entity.LastName = view.LastName?.Trim();
            entity.GroupID = view.GroupID;
            entity.CalendarID = view.CalendarID;
            entity.EmploymentDate = view.EmploymentDate;
            entity.ReleaseDate = view.ReleaseDate;
            entity.BirthdayDate = view.BirthdayDate;
            entity.Email = view.Email;
            entity.Photo = view.Photo;
            entity.Description = view.Description;
            entity.Phone = view.Phone;
            entity.CityCode = view.CityCode;
            entity.City = view.City;
            entity.Address = view.Address;
            entity.AcceptationOfProcessingPersonalData = view.AcceptationOfProcessingPersonalData;
            entity.AccessToPersonalDataFor = view.AccessToPersonalDataFor;
        }

        internal static ValidationResult Validate(IServiceProvider services, Employee entity)
        {
            var result = new ValidationResult();
            // Example: an RcpID typed as spaces becomes empty in Read and gets the first error. An
            // RcpID matching another employee gets the second error, while the employee's own row
            // is skipped by the ID comparison. RcpID and LastName errors are collected together,
            // so both can show at once.
            if (string.IsNullOrEmpty(entity.RcpID))
                result.AddError(nameof(Employee.RcpID), "Enter the RCP number.");
            else if (services.GetService<EmployeeDataService>().GetWhere(nameof(Employee.RcpID), entity.RcpID).Any(e => e.ID != entity.ID))
                result.AddError(nameof(Employee.RcpID), "Another employee has this RCP number.");
            if (string.IsNullOrEmpty(entity.LastName))
                result.AddError(nameof(Employee.LastName), "Enter the last name.");
            return result;
        }

        public override void LocalizeView()
        {
            base.LocalizeView();
            View.Caption = "Edit employee";
            Localize(View);
        }

        public override void FillView()
        {
            // The choice lists are filled before FillControls sets the entity's group and calendar
            // values. The work mode is always Standalone here.
            View.FillGroups(Services.GetService<GroupDataService>().GetAll());
            View.FillCalendars(new DataService<Calendar>(Services.GetService<Database>()).GetAll());
            View.FillWorkMode(WorkMode.RcpMasterWorkModeTypes.Standalone);
            View.FillControls(Entity);
            // Needs Entity to be set; the card list is bound to the entity's ID.
            _cards.ShowCards(View.EmployeeCardListView, Entity.ID);
        }

        protected override void ReadView(Employee entity) => Read(View, entity);

        protected override ValidationResult Validate(Employee entity) => Validate(Services, entity);

        /// <summary>
        /// Created anew each time the base edit flow asks for it.
        /// </summary>
        protected override IOptimisticConcurrencyViewPresenter CreateOptimisticConcurrencyViewPresenter() =>
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeOptimisticConcurrencyViewPresenter>();
    }
}
