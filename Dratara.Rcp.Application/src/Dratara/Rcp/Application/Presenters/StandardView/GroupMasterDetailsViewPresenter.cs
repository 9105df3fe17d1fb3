/*
 * Puts the group list and group details on one screen through the generic type master-details
 * base. The type arguments name both child presenter interfaces, and the class holds nothing but
 * its creator callback.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Rcp.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class GroupMasterDetailsViewPresenter : TypeMasterDetailsViewPresenter<IGroupMasterDetailsView, IGroupListViewPresenter, IGroupDetailsViewPresenter>, IGroupMasterDetailsViewPresenter
    {
        protected GroupMasterDetailsViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new GroupMasterDetailsViewPresenter(services, viewUID);
    }
}
