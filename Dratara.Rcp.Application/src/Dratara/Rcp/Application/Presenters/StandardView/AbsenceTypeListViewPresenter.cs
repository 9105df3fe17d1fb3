/*
 * Lists absence types through TypeListViewPresenter, closed over AbsenceType, IAbsenceTypeListView
 * and the absence type add and edit presenter interfaces. It adds nothing to the base.
 * PresenterCreatorCallback creates instances, since the constructor is protected and only forwards
 * its arguments.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class AbsenceTypeListViewPresenter : TypeListViewPresenter<AbsenceType, IAbsenceTypeListView, IAbsenceTypeAddViewPresenter, IAbsenceTypeEditViewPresenter>, IAbsenceTypeListViewPresenter
    {
        protected AbsenceTypeListViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new AbsenceTypeListViewPresenter(services, viewUID);
    }
}
