/*
 * Gives the trial license order screen a fixed product name. A static creator callback builds the
 * presenter, because the constructor is protected and other callers cannot reach it.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView.TrialLicenseOrder
{
    public class TrialLicenseOrderViewPresenterEx : TrialLicenseOrderViewPresenter
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID)
        {
            return new TrialLicenseOrderViewPresenterEx(services, viewUID);
        }

        protected TrialLicenseOrderViewPresenterEx(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        /// <summary>
        /// The name is a constant, so every instance reports the same text.
        /// </summary>
        protected override string ProductName => "Dratara RCP";
    }
}
