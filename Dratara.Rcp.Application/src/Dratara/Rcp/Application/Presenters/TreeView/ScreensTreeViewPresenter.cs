/*
 * Base for a navigation tree built from two node presenters: a root made from the caption and
 * screen list, and a presenter for the screen nodes beneath it.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Application.Views.TreeView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.TreeView
{
    /// <summary>A navigation tree: a root node holding the screens the operator's roles permit.</summary>
    public abstract class ScreensTreeViewPresenter<T> : TreeViewPresenter<T> where T : ITreeView
    {
        protected ScreensTreeViewPresenter(IServiceProvider services, string viewUID, string caption, IEnumerable<ListItem> screens)
            : base(services, new IBaseTreeNodeViewPresenter[] { new ScreensRootTreeNodeViewPresenter(services, caption, screens), new ScreenTreeNodeViewPresenter(services) }, viewUID)
        {
            // The state machine starts last, after the base has received both node presenters.
            StartStateMachine();
        }

        /// <summary>
        /// The tree has no data of its own; its nodes load their own data, so this reports Ok at
        /// once.
        /// </summary>
        public override GetDataFromDatasourceResult GetDataFromDatasource() => GetDataFromDatasourceResult.Ok;

        public override void FillView()
        {
        }
    }
}
