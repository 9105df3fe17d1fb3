/*
 * Add dialog events; only the OK and Cancel commands it inherits.
 */
namespace Dratara.Application.Views.StandardView.Core
{
    public interface IAddViewEvents : IDialogEvents
    {
    }
}
