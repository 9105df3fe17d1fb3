/*
 * Adds a card with a number to an employee and holds the card-number check that the edit presenter
 * reuses. The list presenter sets EmployeeId before the dialog opens. ReadView copies that ID and
 * the trimmed number into the new card, and Validate checks the number.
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
    public interface IEmployeeCardAddViewPresenter : IAddViewPresenter
    {
    }

    public class EmployeeCardAddViewPresenter : AddViewPresenter<EmployeeCard, IEmployeeCardAddView>, IEmployeeCardAddViewPresenter
    {
        public EmployeeCardAddViewPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID, new EntityDataSource<EmployeeCard>(new DataService<EmployeeCard>(services.GetService<Database>())))
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EmployeeCardAddViewPresenter(services, viewUID);

        public int EmployeeId { get; set; }

        /// <summary>
        /// A number is required and must belong to no other card; the ID comparison lets a card
        /// keep its own number when edited. Example: an entry of only spaces is trimmed to empty by
        /// ReadView and gets the first error. The cast requires cards to be an EntityDataSource.
        /// </summary>
        internal static ValidationResult Validate(IEntityDataSource<EmployeeCard> cards, EmployeeCard entity)
        {
            var result = new ValidationResult();
            if (string.IsNullOrEmpty(entity.Number))
                result.AddError(nameof(EmployeeCard.Number), "Enter the card number.");
            else if (((EntityDataSource<EmployeeCard>)cards).Service.GetWhere(nameof(EmployeeCard.Number), entity.Number).Any(c => c.ID != entity.ID))
                result.AddError(nameof(EmployeeCard.Number), "Another card has this number.");
            return result;
        }

        public override void LocalizeView()
        {
            base.LocalizeView();
            View.Caption = "Add card";
        }

        public override void FillView()
        {
        }

        protected override void ReadView(EmployeeCard entity)
        {
            entity.EmployeeID = EmployeeId;
            entity.Number = View.Number?.Trim();
        }

        protected override ValidationResult Validate(EmployeeCard entity) => Validate(DataSource, entity);
    }
}
