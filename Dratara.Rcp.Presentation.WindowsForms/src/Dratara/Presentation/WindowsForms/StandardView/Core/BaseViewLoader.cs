using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Licensing;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// What every view loader shares: the window shown last, the main window, the result
    /// callbacks of the open dialogs and the splash screen.
    /// </summary>
    public abstract class BaseViewLoader : IViewLoader
    {
        protected readonly Stack<DialogResultCallback> ResultCallbacks = new Stack<DialogResultCallback>();

        public Form LastLoadedView { get; protected set; }

        public Form MainForm { get; protected set; }

        /// <summary>
        /// "EmployeeLeave" gives "Employee leave".
        /// </summary>
        protected string GetViewCaption(string viewName, IBaseViewPresenter viewPresenter)
        {
            var words = Regex.Replace(viewName, "(?<=[a-z])(?=[A-Z])", " ");
            return words.Substring(0, 1) + words.Substring(1).ToLowerInvariant();
        }

        /// <summary>
        /// Identifies the document of a view; one document of each view is open at a time.
        /// </summary>
        protected string GetViewIdentifier(string viewName, IBaseViewPresenter viewPresenter)
        {
            return viewName;
        }

        private static NotSupportedException Unsupported(IBaseViewPresenter viewPresenter)
        {
            return new NotSupportedException("Not supported view type - " + viewPresenter.ViewType.Name);
        }

        public virtual void LoadDocument(IBaseViewPresenter viewPresenter) => throw Unsupported(viewPresenter);

        public virtual void BringViewToFront(IBaseViewPresenter viewPresenter) => throw Unsupported(viewPresenter);

        public virtual void LoadToolView(IBaseViewPresenter viewPresenter) => throw Unsupported(viewPresenter);

        public virtual void LoadFloatView(IBaseViewPresenter viewController) => throw Unsupported(viewController);

        public virtual void CloseView(IBaseViewPresenter viewPresenter) => throw Unsupported(viewPresenter);

        public virtual void LoadViewDialog(IBaseViewPresenter viewPresenter, DialogResultCallback resultCallback) => throw Unsupported(viewPresenter);

        /// <summary>
        /// Hands the result to the callback of the dialog shown last and closes its window.
        /// </summary>
        public virtual void CloseViewDialog(IBaseViewPresenter viewPresenter, object dialogResult)
        {
            var resultCallback = ResultCallbacks.Pop();
            resultCallback?.Invoke(dialogResult);
            var form = (viewPresenter.View as Control)?.FindForm();
            if (form != null && form.Visible)
                form.Close();
        }

        /// <summary>
        /// The splash screen members do nothing unless a loader has a splash screen.
        /// </summary>
        public virtual void ShowSplashScreen(LicenseInfo licenseInfo)
        {
        }

        public void CloseSplashScreen()
        {
            SplashScreenManager.CloseForm();
        }

        public virtual void SetSplashScreenInfoText(string text)
        {
        }

        public virtual void SetSplashScreenProductVersion(string productVersion)
        {
        }

        public virtual void SetSplashScreenRelaseVersion(string releaseVersion)
        {
        }

        public virtual void SetSplashScreenRegisteredForInfo(string registeredFor)
        {
        }

        public virtual void SetSplashScreenProductInfo(string productInf)
        {
        }

        public virtual void ShowAboutView(IBaseView parentView, string productVersion, string configurationFormatVersion, string productDescription, string registeredFor, string copyright, string releaseDate)
        {
        }

        public virtual void ShowAlertView(string caption, string text, Image image)
        {
        }
    }
}
