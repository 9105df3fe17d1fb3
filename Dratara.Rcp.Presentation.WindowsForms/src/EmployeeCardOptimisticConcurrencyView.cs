using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>The card or code as the user began editing it, as the user changed it, and as another user stored it.</summary>
    public class EmployeeCardOptimisticConcurrencyView : TypeOptimisticConcurrencyView<EmployeeCard>, IEmployeeCardOptimisticConcurrencyView
    {
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(EmployeeCard.Number), 1).Caption("Number").Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(EmployeeCard.FactorTypeName), 2).Caption("Type").Width(80));
        }
    }
}
