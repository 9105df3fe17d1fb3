using System.Drawing;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Licensing;

namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Makes the view of a presenter and shows it.
    /// </summary>
    public interface IViewLoader
    {
        void LoadDocument(IBaseViewPresenter viewPresenter);

        void BringViewToFront(IBaseViewPresenter viewPresenter);

        void LoadToolView(IBaseViewPresenter viewPresenter);

        void LoadFloatView(IBaseViewPresenter viewController);

        void CloseView(IBaseViewPresenter viewPresenter);

        /// <summary>
        /// Shows the presenter's view as a modal dialog; returns when the dialog is closed.
        /// </summary>
        void LoadViewDialog(IBaseViewPresenter viewPresenter, DialogResultCallback resultCallback);

        /// <summary>
        /// Closes the dialog of the presenter and hands dialogResult to the callback given to LoadViewDialog.
        /// </summary>
        void CloseViewDialog(IBaseViewPresenter viewPresenter, object dialogResult);

        void ShowSplashScreen(LicenseInfo licenseInfo);

        void CloseSplashScreen();

        void SetSplashScreenInfoText(string text);

        void SetSplashScreenProductVersion(string productVersion);

        void SetSplashScreenRelaseVersion(string releaseVersion);

        void SetSplashScreenRegisteredForInfo(string registeredFor);

        void SetSplashScreenProductInfo(string productInf);

        void ShowAboutView(IBaseView parentView, string productVersion, string configurationFormatVersion, string productDescription, string registeredFor, string copyright, string releaseDate);

        void ShowAlertView(string caption, string text, Image image);
    }
}
