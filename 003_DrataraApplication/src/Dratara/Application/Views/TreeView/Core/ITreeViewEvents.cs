using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.TreeView.Core
{
    public interface ITreeViewEvents : IBaseViewEvents
    {
        void OnSelectedNodeChanged();
        void OnMouseRightClick();
        void OnCollapseAllCommand();
        void OnRefreshCommand();
    }
}
