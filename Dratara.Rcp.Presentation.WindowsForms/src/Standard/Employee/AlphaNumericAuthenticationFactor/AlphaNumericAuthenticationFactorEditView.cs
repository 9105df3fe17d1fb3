/*
 * Reuses the employee card edit dialog for a typed code. It changes only the number field's
 * caption to "Code:" and sets the view name; all behaviour comes from EmployeeCardEditView.
 */
using Dratara.Rcp.Application.Views.StandardView;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Employee.AlphaNumericAuthenticationFactor
{
    /// <summary>The card dialog over a code the employee types.</summary>
    public class AlphaNumericAuthenticationFactorEditView : EmployeeCardEditView, IEmployeeAlphaNumericAuthenticationFactorEditView
    {
        public AlphaNumericAuthenticationFactorEditView()
        {
            itemNumber.Text = "Code:";
            Name = "AlphaNumericAuthenticationFactorEditView";
        }
    }
}
