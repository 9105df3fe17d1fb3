namespace Dratara.Application.Views.TreeView.Core
{
    /// <summary>
    /// The tree's own events; refresh comes as a command.
    /// </summary>
    public interface ITreeViewEvents
    {
        void OnSelectedNodeChanged();
        void OnMouseRightClick();
        void OnCollapseAllCommand();
    }
}
