/*
 * Groups three operator activity log views: a master-details container, a list filled from an
 * array of entries and a details view filled from one entry.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IOperatorActivityLogMasterDetailsView : IMasterDetailsView
    {
    }

    public interface IOperatorActivityLogListView : IListView
    {
        void FillControls(OperatorActivityLogEntry[] entries);
    }

    public interface IOperatorActivityLogDetailsView : IDetailsView
    {
        void FillControls(OperatorActivityLogEntry entry);
    }
}
