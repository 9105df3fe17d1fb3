using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Rcp.Application.Presenters.StandardView.Common
{
    /// <summary>Asks for the terminal type, then shows that type's add dialog; its result and
    /// added terminal are this presenter's.</summary>
    public interface ITeminalTypeSelectorViewPresenter : IAddViewPresenter
    {
    }
}
