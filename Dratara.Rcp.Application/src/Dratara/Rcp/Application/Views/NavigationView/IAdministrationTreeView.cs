/*
 * Marks a tree view as the administration tree without adding members to ITreeView.
 */
using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Rcp.Application.Views.NavigationView
{
    public interface IAdministrationTreeView : ITreeView
    {
    }
}
