/*
 * Holds the state of the assigned-groups list view: the bound group collection and the groups
 * captured for removal. It also hides the report toolbar button when the control loads.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Resources.Infrastructure;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Domain.Collections;
using Dratara.Rcp.Domain.Entities;
using LocalizationResourceManager = Dratara.Rcp.Application.Localization.LocalizationResourceManager;

namespace Dratara.Presentation.WindowsForms.Common
{
	/// <summary> List view of the groups assigned to a report definition. </summary>
	public partial class ReportDefinitionGroupAssignedListView : AssignedListView, IReportDefinitionGroupAssignedListView, IReportDefinitionGroupAssignedListViewEvents
	{
		#region Fields
        private GroupCollection _groupCollection;
        /// <summary>
        /// Filled by GetSelectedRowsIds from the current selection; RemoveSelectedRow removes these
        /// groups by ID, so GetSelectedRowsIds must run first.
        /// </summary>
        private List<Group> _groupsToRemove; 
		#endregion
		#region Methods

		/// <summary>
		/// Wired to Load in InitializeComponent, so this runs after the designer settings.
		/// </summary>
		private void ReportDefinitionGroupAssignedListView_Load(object sender, EventArgs e)
		{
			ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
		}
        #endregion
	}
}
