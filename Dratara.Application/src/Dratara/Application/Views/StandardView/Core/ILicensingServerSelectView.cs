/*
 * Dialog holding one licensing server address, in the form LicensingServiceClient parses.
 */
namespace Dratara.Application.Views.StandardView.Core
{
    public interface ILicensingServerSelectView : IDialog
    {
        /// <summary>
        /// "host:port".
        /// </summary>
        string ServerAddress { get; set; }
    }
}
