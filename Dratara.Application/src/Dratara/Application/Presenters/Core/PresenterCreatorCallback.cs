/*
 * Creates a presenter for a view UID from the services.
 */
using Dratara.Application.Services.Core;

namespace Dratara.Application.Presenters.Core
{
    public delegate IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID);
}
