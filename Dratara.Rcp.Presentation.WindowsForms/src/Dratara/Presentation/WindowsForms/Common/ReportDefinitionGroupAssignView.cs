/*
 * Shows groups in a grid so that some can be picked for a report definition. FillControls wraps
 * the given groups in a GroupCollection and binds it as the grid's data source. The selection
 * methods read groups back from focused or selected rows and return their IDs, while updates and
 * deletion marks change that same collection.
 */
using System;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Resources.Infrastructure;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Domain.Collections;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Application.Localization;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary> Dialog for assigning groups to a report definition. </summary>   
    public partial class ReportDefinitionGroupAssignView : AssignView, IReportDefinitionGroupAssignView, IReportDefinitionGroupAssignViewEvents
    {
        /// <summary>
        /// Replaced on every FillControls call, so UpdateSelectedRow and
        /// ShowSelectedRowInfoDeletedByAnotherUser need FillControls to have run first.
        /// </summary>
        private GroupCollection _groupCollection;

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportDefinitionGroupAssignView" /> class.
        /// </summary>
        public ReportDefinitionGroupAssignView()
        {
            InitializeComponent();
        }

        /// <summary>Initializes grid columns.</summary>
        protected override void InitGridColumns()
        {
            // The ID column gets no Caption call, unlike Name and Description.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(35));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Width(200).Caption(GridColumnNameCaption));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3).Width(400).Caption(GridColumnDescriptionCaption));
        }
        #region Methods
        /// <summary>Sets command state.</summary>
        /// <param name="command">Command, where state should be set.</param>
        /// <param name="commandState">New command state.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Enabled follows IsEnabled, but the button is hidden only when the state is
                // Disabled, so any other state keeps it visible.
                case 2021: btnOK.Enabled = IsEnabled(commandState); btnOK.Visible = commandState != CommandState.Disabled; break;
                // Code 1 is ignored and never reaches the base class.
                case 1: break;
                default: base.SetCommandState(command, commandState); break;
            }
        }
		#endregion

        #region Properties
        public IReportDefinitionGroupAssignViewEvents EventsHandler
        {
            get
            {
                // The base class stores the handler, and this cast throws InvalidCastException if
                // a handler of another type was assigned there.
                return (IReportDefinitionGroupAssignViewEvents)base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }
        #endregion
        #region Methods

        public void FillControls(Group[] groups)
        {                                        
            // Each call rebinds the grid to a fresh collection, and a null array makes ToList
            // throw ArgumentNullException.
            _groupCollection = new GroupCollection(groups.ToList());
            DataSource = _groupCollection;            
        }

        /// <summary>Gets selected row id.</summary>
        /// <returns>Selecteds row id.</returns>
        public override object GetSelectedRowId()
        {
            // Returns null when no row is focused or the focused row is not a Group.
            var selectedGroup = FocusedRow as Group;
            if (selectedGroup != null)         
            return selectedGroup.ID;
            else
                return null;
        }

        /// <summary>Gets ids of selected rows.</summary>
        /// <returns>Selecteds rows ids.</returns>
        public override object[] GetSelectedRowIds()
        {
            var result = GetSelectedRowsHandles();
            // Handles 0 and 3 holding groups with IDs 7 and 12 give {7, 12}, boxed as objects in
            // handle order.
            return result.Select(rowHandle => GetRow(rowHandle) as Group).Select(group => group.ID).Cast<object>().ToArray();
        }

        /// <summary>Updates selected row by new data.</summary>
        /// <param name="data">New data.</param>
        public override void UpdateSelectedRow(object data)
        {
            // Null is rejected here too, since it is not a Group.
            if (!(data is Group)) throw new ArgumentException("Invalid param type", "data");          
            Group group = data as Group;            
            // Keeps the row at its index by replacing the group with the same ID; Single throws
            // InvalidOperationException if no group or several groups have that ID.
            _groupCollection[_groupCollection.IndexOf(_groupCollection.Single(ap => ap.ID == group.ID))] = group;            
        }

         /// <summary>Shows, that selected row has been deleted by another user.</summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var group = FocusedRow as Group;
            // Expects a focused Group; the flag is set on the entity itself, and ResetBindings
            // refreshes the bound grid so it picks up the change.
            group.ModificationInfo.Deleted = true;
            _groupCollection.ResetBindings();
        }

        #endregion
        public void OnTestCommand()
        {
        }
            
    }
		
}
