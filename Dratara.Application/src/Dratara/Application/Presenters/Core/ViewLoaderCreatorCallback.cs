/*
 * Creates the view loader from the services.
 */
using Dratara.Application.Services.Core;

namespace Dratara.Application.Presenters.Core
{
    public delegate IViewLoader ViewLoaderCreatorCallback(IServiceProvider services);
}
