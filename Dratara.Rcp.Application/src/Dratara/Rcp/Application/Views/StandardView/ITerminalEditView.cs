/*
 * Edit screen for a terminal, with the same shape as the add screen: fill from the entity and the
 * communication-type table, then read edits into that terminal.
 */
using System.Data;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface ITerminalEditView : IEditView
    {
        void FillControls(Terminal terminal, DataTable communicationTypes);
        void ReadControls(Terminal terminal);
    }
}
