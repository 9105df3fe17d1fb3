/*
 * Plain holder for whether the licensing service is available, its address, and details.
 */
namespace Dratara.Infrastructure.Licensing
{
    public class LicensingServiceStatus
    {
        public bool IsAvailable { get; set; }

        public string ServiceAddress { get; set; }

        public string Details { get; set; }
    }
}
