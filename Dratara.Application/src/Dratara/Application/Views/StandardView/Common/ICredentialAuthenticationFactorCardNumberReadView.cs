using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>Reads a card's number from a card reader attached to the computer.</summary>
    public interface ICredentialAuthenticationFactorCardNumberReadView : IDialog
    {
        bool IsReaderAttached { get; }

        string CardNumber { get; }
    }
}
