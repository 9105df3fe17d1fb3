using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Rcp.Domain.Collections;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Presentation.WindowsForms.Common
{
	partial class ReportDefinitionGroupAssignedListView
	{
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;

		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Initializes a new instance of the <see cref="ReportDefinitionGroupAssignedListView" /> class.
		/// </summary>
		public ReportDefinitionGroupAssignedListView()
		{
			InitializeComponent();
		}
	
		/// <summary>Initializes grid columns.</summary>
		protected override void InitGridColumns()
		{
			AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(20).Caption("ID"));
			AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Width(250).Caption(GridColumnNameCaption));
			AddColumnToGrid(GridControlHelper.CreateColumn("Comment1", 3).Width(300).Caption(GridColumnDescriptionCaption));
			AddColumnToGrid(GridControlHelper.CreateColumn("Comment2", 4).Width(300).Caption(GridColumnDescriptionCaption));
		    AddColumnToGrid(GridControlHelper.CreateColumn("undefined", 5).Width(800).ShowCaption(false));
		}

        /// <summary>Sets command state.</summary>
        /// <param name="command">Command, where state should be set.</param>
        /// <param name="commandState">New command state.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        { 
            switch (command.CommandCode)
            {
                case 2021: AssignButtonEnabled = IsEnabled(commandState); AssignButtonVisibility = IsVisible(commandState); barAssign.Tag = commandState != CommandState.Disabled; break; 
                case 2020: RemoveAssignButtonEnabled = IsEnabled(commandState); RemoveAssignButtonVisibility = IsVisible(commandState); barRemoveAssign.Tag = commandState != CommandState.Disabled; break; 
                case 1: break;
                default: base.SetCommandState(command, commandState); break;
            }
        }

        /// <summary>Gets selected row id.</summary>
        /// <returns>Selecteds row id.</returns>
        public override object GetSelectedRowId()
        {
            var selectedGroup = FocusedRow as Group;   
            if (selectedGroup != null)         
            return selectedGroup.ID;
            else
                return -7000;
        }
        public override int[] GetSelectedRowsIds()
        {
            List<int> groupsIds = new List<int>();
            _groupsToRemove = new List<Group>();
            foreach (int selectedGroupIndex in gridView.GetSelectedRows())
            {
                Group group = gridView.GetRow(selectedGroupIndex) as Group;
                _groupsToRemove.Add(group);
                groupsIds.Add(group.ID);                  
            }
            return groupsIds.ToArray();
        }
        
        /// <summary>Updates selected row by new data.</summary>
        /// <param name="data">New data.</param>
        public override void UpdateSelectedRow(object data)
        {
            if (data == null) return;  
            if (!(data is Group)) throw new ArgumentException("Invalid param type", "data");          
            Group group = data as Group;            
            _groupCollection[_groupCollection.IndexOf(_groupCollection.Single(ap => ap.ID == group.ID))] = group;                     
        }

        public override void AddRowsAndSelectIt(object data)
        {
            if (!(data is List<Group>)) throw new ArgumentException("Invalid param type", "data");
            List<Group> groups = (List<Group>)data;

            foreach (var prg in groups)
            {
                _groupCollection.Add((Group)prg);                
            }//end foreach

            //set selection to added row
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            gridView.BeginUpdate();

            foreach (Group reportDefinitionlistOfGroup in _groupsToRemove)
                _groupCollection.RemoveById(reportDefinitionlistOfGroup.ID);
                       
            gridView.EndUpdate();           
        }

        /// <summary>Shows, that selected row has been deleted by another user.</summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var group = FocusedRow as Group;
            group.ModificationInfo.Deleted = true;
            _groupCollection.ResetBindings();
        }
   
        public IReportDefinitionGroupAssignedListViewEvents EventsHandler
        {
            get { return (IReportDefinitionGroupAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
      
        public void FillControls(IList<Group> groups)
        {                                   
            _groupCollection = new GroupCollection(groups);
            DataSource = _groupCollection;         
        }    

        public void OnTestCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }

		/// <summary>Releases the used resources.</summary>
		/// <param name="disposing">True, if managed resources should be disposed.</param>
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
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// barAssign
			// 
			this.barAssign.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// AssignedListControlToolbar
			// 
			this.controlIdExtender.SetControlId(this.AssignedListControlToolbar, null);
			// 
			// gridControl
			// 
			this.controlIdExtender.SetControlId(this.gridControl, null);
			// 
			// repositoryItemImageComboBox
			// 
			repositoryItemImageComboBox.AutoHeight = false;
			repositoryItemImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			repositoryItemImageComboBox.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
			repositoryItemImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(2)), 1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(1)), 0)});
			repositoryItemImageComboBox.Name = "repositoryItemImageComboBox1";
			this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				repositoryItemImageComboBox,
				this.repositoryItemImageComboBox1});
			// 
			// gridView
			// 
			this.gridView.OptionsView.EnableAppearanceEvenRow = true;
			this.gridView.OptionsView.ShowAutoFilterRow = true;
			this.gridView.OptionsView.ShowGroupPanel = false;
			// 
			// lblError
			// 
			this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
			this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
			this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblError.Appearance.ImageIndex = 0;
			// 
			// repositoryItemImageComboBox1
			// 
			this.repositoryItemImageComboBox1.AutoHeight = false;
			this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(2)), 1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(1)), 0)});
			this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
			// 
			// ReportDefinitionGroupAssignedListView
			// 
			this.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			this.Name = "ReportDefinitionGroupAssignedListView";
			this.Load += new System.EventHandler(this.ReportDefinitionGroupAssignedListView_Load);
			((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
			this.ResumeLayout(false);
		}
    }
	
}
