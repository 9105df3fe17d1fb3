/*
 * Dialog listing every automatic import result, newest ImportedOn first; FillView loads them all
 * each time it runs.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>The results of the automatic import, the latest first.</summary>
    public class AutoImportEventResultsPresenter : SimpleDialogViewPresenter<IAutoImportEventResultsView>, IAutoImportEventResultsPresenter
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new AutoImportEventResultsPresenter(services, viewUID);

        protected AutoImportEventResultsPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        /// <summary>
        /// Makes the base ShowDialog public on this presenter.
        /// </summary>
        public new void ShowDialog(DialogResultCallback resultCallback) => base.ShowDialog(resultCallback);

        public override void FillView()
        {
            DialogView.Caption = "Automatic import of events: results";
            // Every stored result is read and sorted in memory; no paging or limit is applied.
            DialogView.FillResults(new DataService<AutoImportEventResult>(Services.GetService<Database>()).GetAll().OrderByDescending(r => r.ImportedOn).ToList());
        }
    }
}
