/*
 * Joins the absence type list and details presenters in one master-details screen through
 * TypeMasterDetailsViewPresenter. ScreenCommands opens it by the name
 * IAbsenceTypeMasterDetailsViewPresenter for ShowAllAbsenceTypes. Instances come from
 * PresenterCreatorCallback, since the constructor is protected and only forwards its arguments.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Rcp.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class AbsenceTypeMasterDetailsViewPresenter : TypeMasterDetailsViewPresenter<IAbsenceTypeMasterDetailsView, IAbsenceTypeListViewPresenter, IAbsenceTypeDetailsViewPresenter>, IAbsenceTypeMasterDetailsViewPresenter
    {
        protected AbsenceTypeMasterDetailsViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new AbsenceTypeMasterDetailsViewPresenter(services, viewUID);
    }
}
