/*
 * Events every tree node view sends: select, collapse, expand, right click, double click, and
 * opening a document.
 */
namespace Dratara.Application.Views.TreeView.Core.TreeNode
{
    public interface IBaseTreeNodeViewEvents
    {
        void OnSelect();
        void OnCollapse();
        void OnExpand();
        void OnMouseRightClick();
        void OnMouseDoubleClick();
        void OnOpenDocumentCommand();
    }
}
