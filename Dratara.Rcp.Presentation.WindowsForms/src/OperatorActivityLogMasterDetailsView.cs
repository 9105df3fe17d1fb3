/*
 * Builds the operator activity log screen as a master-details pair: a list of log entries and a
 * details panel for the selected entry. The list shows time, operator, action and description
 * columns and hides its add, edit and delete buttons. The details panel fills four read-only
 * editors from an entry and clears all of them to null.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>The operators' activity log, newest first, with the details of the selected entry.</summary>
    public class OperatorActivityLogMasterDetailsView : EntityMasterDetailsView, IOperatorActivityLogMasterDetailsView
    {
        public OperatorActivityLogMasterDetailsView() : base(new OperatorActivityLogListView(), new OperatorActivityLogDetailsView())
        {
            Name = "OperatorActivityLogMasterDetailsView";
        }
    }

    public class OperatorActivityLogListView : EntityListView<OperatorActivityLogEntry>, IOperatorActivityLogListView
    {
        public OperatorActivityLogListView()
            : base(new[] { "LoggedOn", "Time" }, new[] { "OperatorLogin", "Operator" }, new[] { "Action", "Action" }, new[] { "Description", "Description" })
        {
            Name = "OperatorActivityLogListView";
            AddButtonVisibility = EditButtonVisibility = DeleteButtonVisibility = BarItemVisibility.Never;
        }
    }

    public class OperatorActivityLogDetailsView : DetailsView, IOperatorActivityLogDetailsView
    {
        private TextEdit txtLoggedOn;
        private TextEdit txtOperator;
        private TextEdit txtAction;
        private MemoEdit txtDescription;

        public OperatorActivityLogDetailsView()
        {
            InitializeComponent();
        }

        public void FillControls(OperatorActivityLogEntry entry)
        {
            // Uses the general short pattern, which gives date and time without seconds in the
            // current culture.
            txtLoggedOn.EditValue = entry.LoggedOn.ToString("g");
            txtOperator.EditValue = entry.OperatorLogin;
            txtAction.EditValue = entry.Action;
            txtDescription.EditValue = entry.Description;
        }

        public override void ClearControls() => txtLoggedOn.EditValue = txtOperator.EditValue = txtAction.EditValue = txtDescription.EditValue = null;

        private void InitializeComponent()
        {
            txtLoggedOn = new TextEdit { Name = "txtLoggedOn" };
            txtOperator = new TextEdit { Name = "txtOperator" };
            txtAction = new TextEdit { Name = "txtAction" };
            txtDescription = new MemoEdit { Name = "txtDescription" };
            foreach (var edit in new TextEdit[] { txtLoggedOn, txtOperator, txtAction, txtDescription })
                edit.Properties.ReadOnly = true;
            ViewLayout.AddRows(layoutControl1, layoutControlGroup1, 2, 400, "Time", txtLoggedOn, "Operator", txtOperator, "Action", txtAction, "Description", txtDescription);
            DetailControlToolbar.btnEdit.Visibility = BarItemVisibility.Never;
            Name = "OperatorActivityLogDetailsView";
        }
    }
}
