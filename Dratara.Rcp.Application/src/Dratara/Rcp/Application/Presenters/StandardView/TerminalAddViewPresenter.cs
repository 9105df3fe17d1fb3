/*
 * Add screen for a generic terminal. The form starts from a blank terminal set to TCP/IP. The
 * entity read back is checked with TerminalRules against the same terminal data source it is added
 * to.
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
    public class TerminalAddViewPresenter : AddViewPresenter<Terminal, ITerminalAddView>, ITerminalAddViewPresenter
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new TerminalAddViewPresenter(services, viewUID);

        protected TerminalAddViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID, TerminalRules.Source(services))
        {
        }

        public override void LocalizeView()
        {
            base.LocalizeView();
            View.Caption = "Add terminal";
        }

        public override void FillView() => View.FillControls(new Terminal { CommunicationType = (byte)CommunicationType.TcpIp }, TerminalRules.CommunicationTypes());

        protected override void ReadView(Terminal entity)
        {
            // Set before ReadControls, so any value the view writes replaces them, and fields the
            // view leaves alone stay Generic and TCP/IP.
            entity.TerminalType = (byte)TerminalType.Generic;
            entity.CommunicationType = (byte)CommunicationType.TcpIp;
            View.ReadControls(entity);
        }

        /// <summary>
        /// Checking against DataSource lets the duplicate-number rule see the stored terminals.
        /// </summary>
        protected override ValidationResult Validate(Terminal entity) => TerminalRules.Validate(entity, DataSource);
    }
}
