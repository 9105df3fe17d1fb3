/*
 * Adds a terminal in two dialogs: first this one, where a terminal type is picked, then the add
 * screen for that type. Save only stores the picked type in _type. ShowDialog reads _type after
 * its own dialog closes with Success and creates the matching add presenter through the presenter
 * manager. That add presenter then receives the caller's callback. Entity exposes that presenter's
 * entity, which is how callers get the new terminal.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Rcp.Application.Presenters.StandardView.Common;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Enumerations;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class TeminalTypeSelectorViewPresenter : DialogViewPresenter<ITeminalTypeSelectorView>, ITeminalTypeSelectorViewPresenter
    {
        private TerminalType _type;
        private IAddViewPresenter _addViewPresenter;

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new TeminalTypeSelectorViewPresenter(services, viewUID);

        protected TeminalTypeSelectorViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        protected override object SuccessResult => AddViewDialogResult.Success;

        protected override object CanceledResult => AddViewDialogResult.Canceled;

        /// <summary>
        /// Null until a type has been picked and its add presenter created.
        /// </summary>
        public object Entity => _addViewPresenter?.Entity;

        public void ShowDialog(DialogResultCallback resultCallback)
        {
            var chosen = false;
            // Read as soon as OpenDialog returns. Any result other than Success, including Cancel,
            // reports Canceled to the caller and opens no add screen.
            OpenDialog(r => chosen = r is AddViewDialogResult result && result == AddViewDialogResult.Success);
            if (!chosen)
            {
                resultCallback(AddViewDialogResult.Canceled);
                return;
            }
            var manager = Services.GetService<IViewPresenterManager>();
            // RCPPoint and PR602LCD have their own add screens. Generic and any other value fall
            // back to the plain terminal add screen.
            switch (_type)
            {
                case TerminalType.RCPPoint:
                    _addViewPresenter = manager.CreatePresenterInstance<IRCPPointTerminalAddViewPresenter>();
                    break;
                case TerminalType.PR602LCD:
                    _addViewPresenter = manager.CreatePresenterInstance<IPR602LCDTerminalAddViewPresenter>();
                    break;
                default:
                    _addViewPresenter = manager.CreatePresenterInstance<ITerminalAddViewPresenter>();
                    break;
            }
            // The caller's callback goes to the add screen, so the caller receives that screen's
            // result rather than this selector's.
            _addViewPresenter.ShowDialog(resultCallback);
        }

        public override void LocalizeView()
        {
            base.LocalizeView();
            View.Caption = "Terminal type";
        }

        public override void FillView() => View.FillControls(TerminalRules.TerminalTypes());

        public override DialogSaveResult Save()
        {
            // The selected ID is cast straight to TerminalType, so the rows of
            // TerminalRules.TerminalTypes must keep the enum's order.
            _type = (TerminalType)View.SelectedTerminalType;
            return DialogSaveResult.Saved;
        }
    }
}
