/*
 * Fixed-message dialog with no parameters. The static callback builds it, and the public
 * ShowDialog exposes the base method to satisfy IHardwareKeyDisconnectedViewPresenter.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView
{
    public class HardwareKeyDisconnectedViewPresenter : SimpleDialogViewPresenter<IHardwareKeyDisconnectedView>, IHardwareKeyDisconnectedViewPresenter
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID)
        {
            return new HardwareKeyDisconnectedViewPresenter(services, viewUID);
        }

        protected HardwareKeyDisconnectedViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        /// <summary>
        /// The new modifier re-declares the base ShowDialog as a public member of this class, which
        /// the interface needs.
        /// </summary>
        public new void ShowDialog(DialogResultCallback resultCallback)
        {
            base.ShowDialog(resultCallback);
        }

        public override void FillView()
        {
            DialogView.Caption = "Hardware key";
            DialogView.Message = "The hardware licence key is not connected. Connect it and try again.";
        }
    }
}
