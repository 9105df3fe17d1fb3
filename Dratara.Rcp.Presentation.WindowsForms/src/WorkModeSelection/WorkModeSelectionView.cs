/*
 * Lists the work modes given to FillControls in a list box, and reads or sets the chosen mode
 * through SelectedWorkMode. ViewLayout lays out the box under a Work mode caption.
 */
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.WorkModeSelection;
using Dratara.Rcp.Domain.Enumerations;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.WorkModeSelection
{
    /// <summary>The work modes to choose from.</summary>
    public class WorkModeSelectionView : DialogView, IWorkModeSelectionView
    {
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private ListBoxControl lstWorkModes;

        public WorkModeSelectionView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The array is copied into a new list before binding, so the box holds its own copy.
        /// </summary>
        public void FillControls(WorkMode.RcpMasterWorkModeTypes[] workModes) => lstWorkModes.DataSource = workModes.ToList();

        public WorkMode.RcpMasterWorkModeTypes SelectedWorkMode
        {
            // The selected item is unboxed back to the enum, so it must be one of the values that
            // FillControls bound.
            get => (WorkMode.RcpMasterWorkModeTypes)lstWorkModes.SelectedItem;
            set => lstWorkModes.SelectedItem = value;
        }

        private void InitializeComponent()
        {
            lstWorkModes = new ListBoxControl { Name = "lstWorkModes" };
            layoutControl1 = ViewLayout.Create(this, out layoutControlGroup1);
            ViewLayout.AddRows(layoutControl1, layoutControlGroup1, 0, 480, "Work mode", lstWorkModes);
            Name = "WorkModeSelectionView";
            Size = new System.Drawing.Size(480, 260);
        }
    }
}
