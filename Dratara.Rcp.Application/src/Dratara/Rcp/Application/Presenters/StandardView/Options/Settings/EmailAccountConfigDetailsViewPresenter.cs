/*
 * Shows an e-mail account configuration read-only, passing its server, port, address,
 * authentication flag, login and password to the view.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class EmailAccountConfigDetailsViewPresenter : DetailsViewPresenter<EmailAccountConfig, IEmailAccountConfigDetailsView>, IEmailAccountConfigDetailsViewPresenter
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EmailAccountConfigDetailsViewPresenter(services, viewUID);

        protected EmailAccountConfigDetailsViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        /// <summary>
        /// The port reaches the view as text, so a stored 0 shows as "0". The edit presenter passes
        /// the same six values in the same order.
        /// </summary>
        public override void FillView() =>
            View.FillControls(Entity.ServerSMTP, Entity.Port.ToString(), Entity.EmailAddress, Entity.AuthenticationNeeded, Entity.Login, Entity.Password);
    }
}
