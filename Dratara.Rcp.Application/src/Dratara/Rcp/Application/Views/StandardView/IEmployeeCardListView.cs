/*
 * A list view that receives employee cards through a single FillControls call.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IEmployeeCardListView : IListView
    {
        void FillControls(System.Collections.Generic.IList<Dratara.Rcp.Domain.Entities.EmployeeCard> cards);
    }
}
