/*
 * Lists acceptance test results as name and result rows and offers a button that runs the tests.
 * The click reaches OnRunTestsCommand only when EventsHandler implements
 * IAcceptanceTestsViewEvents; otherwise nothing happens.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Domain.Core.Entities;
using Dratara.Rcp.Application.Views.StandardView.AcceptanceTests;
using View = Dratara.Presentation.WindowsForms.Core.View;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.AcceptanceTests
{
    /// <summary>The acceptance tests: each test with its result, and the button that runs them.</summary>
    public class AcceptanceTestsView : View, IAcceptanceTestsView
    {
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private System.Windows.Forms.ListView listResults;
        private SimpleButton btnRunTests;

        public AcceptanceTestsView()
        {
            InitializeComponent();
        }

        public void FillResults(IList<ListItem> results)
        {
            // The list is cleared first, so each run replaces the rows instead of adding to them.
            listResults.Items.Clear();
            foreach (var result in results)
                listResults.Items.Add(new ListViewItem(new[] { result.Name, result.Value.ToString() }));
        }

        public override void ClearControls() => listResults.Items.Clear();

        private void InitializeComponent()
        {
            listResults = new System.Windows.Forms.ListView { Name = "listResults", View = System.Windows.Forms.View.Details, FullRowSelect = true };
            listResults.Columns.Add("Test", 200);
            listResults.Columns.Add("Result", 500);
            btnRunTests = new SimpleButton { Name = "btnRunTests", Text = "Run tests" };
            btnRunTests.Click += (s, e) => (EventsHandler as IAcceptanceTestsViewEvents)?.OnRunTestsCommand();
            layoutControl1 = new LayoutControl { Name = "layoutControl1", Dock = DockStyle.Fill };
            layoutControl1.Controls.Add(listResults);
            layoutControl1.Controls.Add(btnRunTests);
            layoutControlGroup1 = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false };
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
            {
                new LayoutControlItem { Name = "layoutControlItemRun", Control = btnRunTests, TextVisible = false, Location = new Point(0, 0), Size = new Size(120, 26) },
                new LayoutControlItem { Name = "layoutControlItemResults", Control = listResults, TextVisible = false, Location = new Point(0, 26), Size = new Size(720, 300) }
            });
            layoutControl1.Root = layoutControlGroup1;
            Controls.Add(layoutControl1);
            layoutControl1.BringToFront();
            Name = "AcceptanceTestsView";
            Text = "Acceptance tests";
            Size = new Size(720, 330);
        }
    }
}
