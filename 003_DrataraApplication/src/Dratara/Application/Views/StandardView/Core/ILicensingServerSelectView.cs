namespace Dratara.Application.Views.StandardView.Core
{
    public interface ILicensingServerSelectView : ISimpleDialogView
    {
        /// <summary>
        /// "host:port".
        /// </summary>
        string ServerAddress { get; set; }
    }
}
