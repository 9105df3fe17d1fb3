/*
 * Title and text for a wait dialog shown while data loads.
 */
namespace Dratara.Application.Presenters.Core
{
    public static class StandardWaitDialogMessages
    {
        public const string PleaseWaitTitle = "Please wait";

        public const string LoadingDataText = "Loading data...";
    }
}
