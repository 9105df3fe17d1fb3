/*
 * Dialog for picking a terminal type from a DataTable of types; the choice is read back as a byte.
 */
using System.Data;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface ITeminalTypeSelectorView : IDialog
    {
        void FillControls(DataTable terminalTypes);
        byte SelectedTerminalType { get; }
    }
}
