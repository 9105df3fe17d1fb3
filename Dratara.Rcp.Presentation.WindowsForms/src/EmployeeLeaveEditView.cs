/*
 * Reuses the leave add form unchanged for editing; only the control name differs.
 */
using Dratara.Rcp.Application.Views.StandardView;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class EmployeeLeaveEditView : EmployeeLeaveAddView, IEmployeeLeaveEditView
    {
        public EmployeeLeaveEditView()
        {
            Name = "EmployeeLeaveEditView";
        }
    }
}
