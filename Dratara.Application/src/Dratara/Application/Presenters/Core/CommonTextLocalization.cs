/*
 * Display texts. They are static fields, not constants, so they can be reassigned at run time.
 */
namespace Dratara.Application.Presenters.Core
{
    public static class CommonTextLocalization
    {
        public static string SubscriptionLicenseText = "Subscription";

        public static string ExpirationDateText = "Expires";
    }
}
