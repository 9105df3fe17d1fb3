/*
 * Terminal list screen, filled with the terminals and two DataTable lookups, one for terminal
 * types and one for communication types.
 */
using System.Collections.Generic;
using System.Data;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface ITerminalListView : IListView
    {
        void FillControls(List<Terminal> terminals, DataTable terminalTypes, DataTable communicationTypes);
    }
}
