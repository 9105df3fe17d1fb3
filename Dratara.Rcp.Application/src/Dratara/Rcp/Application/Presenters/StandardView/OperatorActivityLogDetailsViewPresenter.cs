/*
 * Shows a single operator activity log entry. The DetailsViewPresenter base holds the entity and
 * the view, and FillView passes that entry to the view's controls. Because the constructor is
 * protected, code outside subclasses gets instances only through the static creator callback.
 */
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Rcp.Application.Services.Security;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class OperatorActivityLogDetailsViewPresenter : DetailsViewPresenter<OperatorActivityLogEntry, IOperatorActivityLogDetailsView>, IOperatorActivityLogDetailsViewPresenter
    {
        /// <summary>
        /// A static factory with the same shape as the creator callback on every presenter here;
        /// services and viewUID go to the base unchanged.
        /// </summary>
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new OperatorActivityLogDetailsViewPresenter(services, viewUID);

        protected OperatorActivityLogDetailsViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        /// <summary>
        /// No formatting happens here: the view receives the whole entry and reads its fields
        /// itself.
        /// </summary>
        public override void FillView() => View.FillControls(Entity);
    }
}
