/*
 * Dialog fields that TrialLicenseOrderViewPresenter reads before it orders a trial licence.
 */
namespace Dratara.Application.Views.StandardView.Core
{
    public interface ITrialLicenseOrderView : IDialog
    {
        string CustomerName { get; set; }

        string CompanyName { get; set; }

        string Email { get; set; }
    }
}
