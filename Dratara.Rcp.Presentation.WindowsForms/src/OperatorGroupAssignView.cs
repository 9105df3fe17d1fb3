/*
 * Shows a grid of groups that can be assigned to an operator, on top of the shared AssignView
 * base. FillControls wraps the supplied array in a GroupCollection and binds it to the grid. Row
 * updates and deletion marks later act on that same collection, so FillControls must run before
 * UpdateSelectedRow or ShowSelectedRowInfoDeletedByAnotherUser. Selection queries read grid rows
 * as Group objects and return their IDs. SetCommandState drives the OK button for one command code
 * and passes the rest to the base.
 */
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Collections;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class OperatorGroupAssignView : AssignView, IOperatorGroupAssignView
    {
        private IContainer components = null;
        /// <summary>
        /// Groups bound to the grid; null until FillControls runs.
        /// </summary>
        private GroupCollection _groupCollection;

        public OperatorGroupAssignView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds three columns to the ID, Name and Description fields; the second argument places
        /// them first to third.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(35));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3).Caption(GridColumnDescriptionCaption).Width(400));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Command code 2021 controls the OK button, which is enabled as IsEnabled decides
                // and hidden only when the state is Invisible.
                case 2021:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Invisible;
                    break;
                // Command code 1 stops here and never reaches the base.
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Narrows the base handler's type; the getter casts, so reading it throws
        /// InvalidCastException if the stored handler lacks IOperatorGroupAssignViewEvents.
        /// </summary>
        public new IOperatorGroupAssignViewEvents EventsHandler
        {
            get { return (IOperatorGroupAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(Group[] Groups)
        {
            _groupCollection = new GroupCollection(Groups.ToList()); ;

            DataSource = _groupCollection;
        }


        public override object GetSelectedRowId()
        {
            var selectedGroup = FocusedRow as Group;

            // Returns null when no row is focused or the focused row is not a Group.
            if (selectedGroup != null)
            {
                return selectedGroup.ID;
            }

            return null;
        }

        public override object[] GetSelectedRowIds()
        {
            var selectedRowsHandles = GetSelectedRowsHandles();

            return selectedRowsHandles
                    .Select(rowHandle => GetRow(rowHandle) as Group)
                    .Select(group => group.ID)
                    .Cast<object>()
                    .ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is Group))
                throw new System.ArgumentException("Invalid param type", "data");

            var group = data as Group;

            // Replaces the stored group that has the same ID, keeping its position; Single throws
            // InvalidOperationException when no group or several groups have that ID.
            _groupCollection[_groupCollection.IndexOf(_groupCollection.Single(ap => ap.ID == group.ID))] = group;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var selectedGroup = FocusedRow as Group;

            if (selectedGroup != null)
                selectedGroup.ModificationInfo.Deleted = true;

            // Refreshes every bound row so the grid shows the deleted flag; this also runs when no
            // row was focused.
            _groupCollection.ResetBindings();
        }

        public void OnTestCommand()
        {
        }

        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperatorGroupAssignView));
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // controlIdExtender
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Controls.SetChildIndex(this.btnOK, 0);
            this.layoutControl1.Controls.SetChildIndex(this.btnCancel, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OperatorRoleAssignView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "OperatorRoleAssignView";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
