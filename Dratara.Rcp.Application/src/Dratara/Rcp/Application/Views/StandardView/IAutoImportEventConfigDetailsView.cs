/*
 * Read-only display of the auto-import configuration, filled from an AutoImportEventConfig entity
 * in one call.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IAutoImportEventConfigDetailsView : IDetailsView
    {
        void FillControls(AutoImportEventConfig config);
    }
}
