/*
 * Dialog that lists the domain's account names and returns the one picked. The read searches the
 * directory for person user objects and takes each samAccountName. A failure is logged and leaves
 * the list null, yet the read still returns Ok. The fill then shows an empty list with the error
 * text. Save captures the selection as the success result.
 */
using System;
using System.DirectoryServices;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.ActiveDirectoryIntegrationView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.ActiveDirectoryIntegrationView
{
    /// <summary>The user accounts of the directory (System.DirectoryServices); where no directory answers, the view says so.</summary>
    public class DomainUsersListViewPresenter : DialogViewPresenter<IDomainUsersListView>, IDomainUsersListViewPresenter
    {
        public const string NoDirectoryText = "No directory answers: the domain users cannot be listed.";

        private string[] _users;
        private string _selected;

        /// <summary>
        /// Factory that matches the PresenterCreatorCallback delegate. The constructor is
        /// protected, so instances are created through this method.
        /// </summary>
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new DomainUsersListViewPresenter(services, viewUID);

        protected DomainUsersListViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        protected override object SuccessResult => _selected;

        protected override object CanceledResult => null;

        public void ShowDialog(DialogResultCallback resultCallback) => OpenDialog(resultCallback);

        public override void LocalizeView()
        {
            base.LocalizeView();
            View.Caption = "Domain users";
        }

        public override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            try
            {
                // Only samAccountName is loaded for each result. The names are sorted with the
                // default string comparer of the current culture.
                using (var searcher = new DirectorySearcher("(&(objectCategory=person)(objectClass=user))", new[] { "samAccountName" }))
                using (var results = searcher.FindAll())
                    _users = results.Cast<SearchResult>().Select(r => r.Properties["samAccountName"][0].ToString()).OrderBy(n => n).ToArray();
            }
            catch (Exception e)
            {
                Logger.Info(e, NoDirectoryText);
                _users = null;
            }
            // Always Ok. A failure is signalled only by the null list, which FillView turns into
            // the message.
            return GetDataFromDatasourceResult.Ok;
        }

        public override void FillView()
        {
            View.FillControls(_users ?? new string[0]);
            if (_users == null)
                View.ShowError(NoDirectoryText);
        }

        public override DialogSaveResult Save()
        {
            // Always reports Saved. The value read here is what SuccessResult returns.
            _selected = View.SelectedUser;
            return DialogSaveResult.Saved;
        }
    }
}
