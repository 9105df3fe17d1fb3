/*
 * Adds an alphanumeric code, an EmployeeCard of the alphanumeric factor type, for the employee in
 * EmployeeId. The static Validate is shared with the edit presenter: a code is required, and no
 * other card of this factor type may hold the same code.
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
    public interface IEmployeeAlphaNumericAuthenticationFactorAddViewPresenter : IAddViewPresenter
    {
    }

    public class EmployeeAlphaNumericAuthenticationFactorAddViewPresenter : AddViewPresenter<EmployeeCard, IEmployeeAlphaNumericAuthenticationFactorAddView>, IEmployeeAlphaNumericAuthenticationFactorAddViewPresenter
    {
        public EmployeeAlphaNumericAuthenticationFactorAddViewPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID, new EntityDataSource<EmployeeCard>(new DataService<EmployeeCard>(services.GetService<Database>())))
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EmployeeAlphaNumericAuthenticationFactorAddViewPresenter(services, viewUID);

        /// <summary>
        /// Set by the caller before saving; ReadView copies it to the card as it is.
        /// </summary>
        public int EmployeeId { get; set; }

        internal static ValidationResult Validate(IEntityDataSource<EmployeeCard> factors, EmployeeCard entity)
        {
            var result = new ValidationResult();
            // ReadView trims the code first, so an all-space entry becomes empty and fails here,
            // as does null.
            if (string.IsNullOrEmpty(entity.Number))
                result.AddError(nameof(EmployeeCard.Number), "Enter the code.");
            else if (((EntityDataSource<EmployeeCard>)factors).Service.GetWhere(nameof(EmployeeCard.Number), entity.Number).Any(c => c.ID != entity.ID && c.FactorType == EmployeeCard.AlphaNumericFactor))
                result.AddError(nameof(EmployeeCard.Number), "Another employee has this code.");
            return result;
        }

        public override void LocalizeView()
        {
            base.LocalizeView();
            View.Caption = "Add code";
        }

        public override void FillView()
        {
        }

        protected override void ReadView(EmployeeCard entity)
        {
            entity.EmployeeID = EmployeeId;
            entity.FactorType = EmployeeCard.AlphaNumericFactor;
            entity.Number = View.Number?.Trim();
        }

        protected override ValidationResult Validate(EmployeeCard entity) => Validate(DataSource, entity);
    }
}
