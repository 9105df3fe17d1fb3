/*
 * Lists the cards of one employee inside the employee's edit and details views and opens add and
 * edit dialogs for them. ShowCards binds the presenter to the embedded list view and the employee,
 * then reloads. GetDataFromDatasource reads the cards with that EmployeeID into Items. Adding a
 * card and adding an alphanumeric code share the base add command; the _addingCode flag tells
 * CreateAddViewPresenter which dialog to build.
 */
using System;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public interface IEmployeeCardListViewPresenter : IListViewPresenter
    {
        void ShowCards(IEmployeeCardListView view, int employeeId);
    }

    /// <summary>The cards of one employee, in the employee's add, edit and details views.</summary>
    public class EmployeeCardListViewPresenter : ListViewPresenter<EmployeeCard, IEmployeeCardListView>, IEmployeeCardListViewPresenter, IEmployeeCardListViewEvents
    {
        private bool _addingCode;

        public EmployeeCardListViewPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID, new EntityDataSource<EmployeeCard>(new DataService<EmployeeCard>(services.GetService<Database>())))
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EmployeeCardListViewPresenter(services, viewUID);

        public int EmployeeId { get; private set; }

        public void ShowCards(IEmployeeCardListView view, int employeeId)
        {
            // View is replaced only when a different view is passed, so repeated fills with the
            // same view keep the existing binding.
            if (!ReferenceEquals(View, view))
                View = view;
            // EmployeeId is set before reloading because GetDataFromDatasource filters by it.
            EmployeeId = employeeId;
            UpdateViewFromDatasource();
        }

        public override void LocalizeView()
        {
            base.LocalizeView();
        }

        public override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            try
            {
                // Items is cleared first, so if the query throws, the list stays empty instead of
                // showing the previous employee's cards.
                Items.Clear();
                Items.AddRange(((EntityDataSource<EmployeeCard>)DataSource).Service.GetWhere(nameof(EmployeeCard.EmployeeID), EmployeeId));
                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override void FillView() => View.FillControls(Items);

        public void OnAddAlphaNumericFactorCommand()
        {
            // The flag only matters while the base add command runs. The finally block resets it
            // even if that command throws, so a later plain add gets the card dialog.
            _addingCode = true;
            try
            {
                OnAddCommand();
            }
            finally
            {
                _addingCode = false;
            }
        }

        private IViewPresenterManager Presenters => Services.GetService<IViewPresenterManager>();

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            if (_addingCode)
            {
                // Both casts need the manager to return the concrete classes, because EmployeeId
                // is set on them. This is how the new code or card is tied to the listed employee.
                var code = (EmployeeAlphaNumericAuthenticationFactorAddViewPresenter)Presenters.CreatePresenterInstance<IEmployeeAlphaNumericAuthenticationFactorAddViewPresenter>();
                code.EmployeeId = EmployeeId;
                return code;
            }
            var presenter = (EmployeeCardAddViewPresenter)Presenters.CreatePresenterInstance<IEmployeeCardAddViewPresenter>();
            presenter.EmployeeId = EmployeeId;
            return presenter;
        }

        /// <summary>
        /// A selected card whose FactorType equals AlphaNumericFactor opens the code editor; any
        /// other selection opens the card editor.
        /// </summary>
        protected override IEditViewPresenter CreateEditViewPresenter() => (SelectedEntity as EmployeeCard)?.FactorType == EmployeeCard.AlphaNumericFactor
            ? (IEditViewPresenter)Presenters.CreatePresenterInstance<IEmployeeAlphaNumericAuthenticationFactorEditViewPresenter>()
            : Presenters.CreatePresenterInstance<IEmployeeCardEditViewPresenter>();
    }
}
