namespace Dratara.Rcp.Application.Views.StandardView
{
    /// <summary>An employee's alphanumeric factor, a code the employee types, kept with the cards; Number is the code.</summary>
    public interface IEmployeeAlphaNumericAuthenticationFactorAddView : IEmployeeCardAddView
    {
    }
}
