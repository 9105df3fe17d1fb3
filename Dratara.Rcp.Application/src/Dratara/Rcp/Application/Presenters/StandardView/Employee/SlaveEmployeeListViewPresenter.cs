/*
 * Reuses the whole employee list behaviour under a separate interface so it can be created apart
 * from the main list. Its static callback hides the base one with new, so this registration builds
 * the derived type.
 */
using Dratara.Application.Presenters.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public interface ISlaveEmployeeListViewPresenter : IEmployeeListViewPresenter
    {
    }

    /// <summary>The employee list under its own registration, apart from the main employee list.</summary>
    public class SlaveEmployeeListViewPresenter : EmployeeListViewPresenter, ISlaveEmployeeListViewPresenter
    {
        public SlaveEmployeeListViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public static new IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new SlaveEmployeeListViewPresenter(services, viewUID);
    }
}
