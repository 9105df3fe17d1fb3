/*
 * Dialog presenter for choosing a work mode. The view is filled with every value of
 * RcpMasterWorkModeTypes, with Standalone preselected. Save stores the chosen mode, which becomes
 * the dialog's success result; cancel yields null.
 */
using System;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Rcp.Application.Views.WorkModeSelection;
using Dratara.Rcp.Domain.Enumerations;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.WorkModeSelection
{
    /// <summary>The work mode the program runs in after login; Standalone is offered first.</summary>
    public class WorkModeSelectionViewPresenter : DialogViewPresenter<IWorkModeSelectionView>, IWorkModeSelectionViewPresenter
    {
        /// <summary>
        /// Written only by Save and read by SuccessResult.
        /// </summary>
        private WorkMode.RcpMasterWorkModeTypes _workMode;

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new WorkModeSelectionViewPresenter(services, viewUID);

        protected WorkModeSelectionViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        /// <summary>
        /// Returned as a boxed enum value, while cancel gives null, so callers must check for null
        /// before unboxing.
        /// </summary>
        protected override object SuccessResult => _workMode;

        protected override object CanceledResult => null;

        public void ShowDialog(DialogResultCallback resultCallback) => OpenDialog(resultCallback);

        public override void LocalizeView()
        {
            base.LocalizeView();
            View.Caption = "Work mode";
        }

        public override void FillView()
        {
            // Lists the values in the order Enum.GetValues returns them; an enum member added
            // later appears without changes here.
            View.FillControls(Enum.GetValues(typeof(WorkMode.RcpMasterWorkModeTypes)).Cast<WorkMode.RcpMasterWorkModeTypes>().ToArray());
            View.SelectedWorkMode = WorkMode.RcpMasterWorkModeTypes.Standalone;
        }

        public override DialogSaveResult Save()
        {
            _workMode = View.SelectedWorkMode;
            // Always reports Saved; the chosen mode is not checked.
            return DialogSaveResult.Saved;
        }
    }
}
