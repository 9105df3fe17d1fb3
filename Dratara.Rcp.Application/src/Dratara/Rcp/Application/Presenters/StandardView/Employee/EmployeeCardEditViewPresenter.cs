/*
 * Edits the number of an existing employee card. FillView shows the stored number, and ReadView
 * writes back only the trimmed number, so the card stays with its employee. Validation uses the
 * same rule as adding, so an empty or duplicate number is rejected.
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
    public interface IEmployeeCardEditViewPresenter : IEditViewPresenter
    {
    }

    public class EmployeeCardEditViewPresenter : EditViewPresenter<EmployeeCard, IEmployeeCardEditView>, IEmployeeCardEditViewPresenter
    {
        public EmployeeCardEditViewPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID, new EntityDataSource<EmployeeCard>(new DataService<EmployeeCard>(services.GetService<Database>())))
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EmployeeCardEditViewPresenter(services, viewUID);

        public override void LocalizeView()
        {
            base.LocalizeView();
            View.Caption = "Edit card";
        }

        public override void FillView() => View.Number = Entity.Number;

        protected override void ReadView(EmployeeCard entity) => entity.Number = View.Number?.Trim();

        protected override ValidationResult Validate(EmployeeCard entity) => EmployeeCardAddViewPresenter.Validate(DataSource, entity);

        /// <summary>
        /// Gives the base edit flow the card-specific concurrency presenter, created through the
        /// presenter manager each time it is asked for.
        /// </summary>
        protected override IOptimisticConcurrencyViewPresenter CreateOptimisticConcurrencyViewPresenter() =>
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeCardOptimisticConcurrencyViewPresenter>();
    }
}
