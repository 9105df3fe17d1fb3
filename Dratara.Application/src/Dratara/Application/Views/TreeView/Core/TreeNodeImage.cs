namespace Dratara.Application.Views.TreeView.Core
{
    /// <summary>
    /// An image that nodes of one presenter use; the tree view lists those of all its presenters.
    /// </summary>
    public class TreeNodeImage
    {
    }
}
