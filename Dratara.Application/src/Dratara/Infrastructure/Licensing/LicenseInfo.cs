using System;

namespace Dratara.Infrastructure.Licensing
{
    /// <summary>
    /// The licence that the licensing server granted.
    /// </summary>
    public class LicenseInfo
    {
        public bool IsExtendedLicense { get; set; }

        public bool IsTrialLicense { get; set; }

        public DateTime? ExpirationDate { get; set; }

        public string DealerInfo1 { get; set; }

        public string RegisteredForExtended { get; set; }
    }
}
