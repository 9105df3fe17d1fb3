/*
 * Fixed English captions for error, warning and information message boxes.
 */
namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public static class StandardMessageBoxTitles
    {
        public const string Error = "Error";
        public const string Warning = "Warning";
        public const string Information = "Information";
    }
}
