namespace Dratara.Presentation.WindowsForms.Common.Dialogs
{
    /// <summary>The namespace the first commit's report definition views import; nothing of it is used yet.</summary>
    internal static class NamespaceMarker
    {
    }
}
