/*
 * Adds a PR602LCD terminal. The form starts from a blank terminal set to serial port, and on save
 * the presenter stamps the terminal type and serial communication before the view copies its
 * controls into the entity. TerminalRules supplies both the data source and the validation, which
 * are shared with the other terminal presenters.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Enumerations;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class PR602LCDTerminalAddViewPresenter : AddViewPresenter<Terminal, IPR602LCDTerminalAddView>, IPR602LCDTerminalAddViewPresenter
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new PR602LCDTerminalAddViewPresenter(services, viewUID);

        protected PR602LCDTerminalAddViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID, TerminalRules.Source(services))
        {
        }

        public override void LocalizeView()
        {
            base.LocalizeView();
            View.Caption = "Add PR602LCD terminal";
        }

        public override void FillView() => View.FillControls(new Terminal { CommunicationType = (byte)CommunicationType.SerialPort });

        protected override void ReadView(Terminal entity)
        {
            // These fields are stamped before ReadControls runs, so this presenter fixes the type
            // and channel. Anything ReadControls writes to these fields afterwards replaces them.
            entity.TerminalType = (byte)TerminalType.PR602LCD;
            entity.CommunicationType = (byte)CommunicationType.SerialPort;
            View.ReadControls(entity);
        }

        protected override ValidationResult Validate(Terminal entity) => TerminalRules.Validate(entity, DataSource);
    }
}
