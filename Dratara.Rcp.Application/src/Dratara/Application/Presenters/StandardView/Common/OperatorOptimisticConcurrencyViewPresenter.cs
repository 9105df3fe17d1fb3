/*
 * Passes the three versions of an operator held by the base concurrency presenter to the view as
 * one array. The order is always Original, Current, Stored, and changing it changes what each slot
 * of the view shows.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Rcp.Application.Services.Security;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Common
{
    public class OperatorOptimisticConcurrencyViewPresenter : OptimisticConcurrencyViewPresenter<Operator, IOperatorOptimisticConcurrencyView>, IOperatorOptimisticConcurrencyViewPresenter
    {
        /// <summary>
        /// Factory with the signature every presenter here shares; it reaches the protected
        /// constructor.
        /// </summary>
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new OperatorOptimisticConcurrencyViewPresenter(services, viewUID);

        protected OperatorOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public override void FillView() => View.FillControls(new[] { Original, Current, Stored });
    }
}
