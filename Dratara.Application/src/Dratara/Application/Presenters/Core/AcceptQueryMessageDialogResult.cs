/*
 * Dialog answers. Yes and No are aliases of Accepted and Rejected.
 */
namespace Dratara.Application.Presenters.Core
{
    public enum AcceptQueryMessageDialogResult
    {
        Accepted,
        Rejected,
        Yes = Accepted,
        No = Rejected
    }
}
