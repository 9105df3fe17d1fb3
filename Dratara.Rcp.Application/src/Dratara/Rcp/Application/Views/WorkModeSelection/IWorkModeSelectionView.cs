/*
 * Dialog for choosing a work mode: FillControls offers the given modes, and SelectedWorkMode
 * presets or reads back the choice.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Enumerations;

namespace Dratara.Rcp.Application.Views.WorkModeSelection
{
    public interface IWorkModeSelectionView : IDialog
    {
        void FillControls(WorkMode.RcpMasterWorkModeTypes[] workModes);

        WorkMode.RcpMasterWorkModeTypes SelectedWorkMode { get; set; }
    }
}
