namespace Dratara.Application.Resources.Infrastructure
{
    /// <summary>The namespace the first commit's assign views import; nothing of it is used yet.</summary>
    internal static class NamespaceMarker
    {
    }
}
