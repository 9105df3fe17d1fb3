/*
 * Marker interface for the administration tree presenter; it adds no members.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Rcp.Application.Presenters.TreeView
{
    public interface IAdministrationTreeViewPresenter : ITreeViewPresenter
    {
    }
}
