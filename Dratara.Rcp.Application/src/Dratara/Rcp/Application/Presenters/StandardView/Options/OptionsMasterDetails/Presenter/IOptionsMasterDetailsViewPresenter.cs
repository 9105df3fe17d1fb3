/*
 * Master-details presenter type for the options document, adding no members of its own.
 */
using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Rcp.Application.Presenters.StandardView.Options.OptionsMasterDetails.Presenter
{
    public interface IOptionsMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
