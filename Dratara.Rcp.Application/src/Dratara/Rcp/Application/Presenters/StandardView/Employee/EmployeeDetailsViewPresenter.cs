/*
 * Shows the read-only details of one employee, with the employee's cards in an embedded list. The
 * constructor creates a card list presenter once. Each FillView fills the employee fields, then
 * points that presenter at the view's card list and the employee's ID, which reloads the cards.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public interface IEmployeeDetailsViewPresenter : IDetailsViewPresenter
    {
    }

    public class EmployeeDetailsViewPresenter : DetailsViewPresenter<Employee, IEmployeeDetailsView>, IEmployeeDetailsViewPresenter, IEmployeeDetailsViewEvents
    {
        /// <summary>
        /// One card list presenter per details presenter, kept for its lifetime and rebound on each
        /// fill.
        /// </summary>
        private readonly IEmployeeCardListViewPresenter _cards;

        public EmployeeDetailsViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
            _cards = services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeCardListViewPresenter>();
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EmployeeDetailsViewPresenter(services, viewUID);

        /// <summary>
        /// Sets the same label and group texts as EmployeeEditViewPresenter.Localize, minus the two
        /// combo-box null texts.
        /// </summary>
        public override void LocalizeView()
        {
            View.LabelRcpID = "RCP number:";
            View.LabelFirstName = "First name:";
            View.LabelLastName = "Last name:";
            View.LabelGroup = "Group:";
            View.LabelCalendar = "Calendar:";
            View.LabelEmail = "E-mail:";
            View.LabelBirthday = "Birthday:";
            View.LabelEmploymentDate = "Employment date:";
            View.LabelReleaseDate = "Release date:";
            View.LabelPhone = "Phone:";
            View.LabelCityCode = "Postcode:";
            View.LabelCity = "City:";
            View.LabelAddress = "Address:";
            View.LabelAcceptationOfProcessingPersonalData = "Consents to processing of personal data:";
            View.LabelAccessToPersonalDataFor = "Access to personal data for:";
            View.GroupGeneralText = "General";
            View.GroupContactInfoText = "Contact information";
            View.GroupEmploymentHistoryText = "Employment history";
            View.GroupDescriptionText = "Comments";
            View.GroupAccessToPersonalDataText = "Personal data";
            View.GroupAuthenticationFactor = "Cards";
        }

        public override void FillView()
        {
            View.FillControls(Entity);
            // Needs Entity to be set. The card list is reloaded on every fill, so cards added
            // elsewhere appear after the next fill.
            _cards.ShowCards(View.EmployeeCardListView, Entity.ID);
        }
    }
}
