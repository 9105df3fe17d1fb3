/*
 * The list screen for report definitions. The presenter fills the grid from an array of
 * definitions plus the operator list and reads back the selected definition's id. It hands the
 * grid out as a DevExpress IPrintable for printing and sets the localized column captions.
 */
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IReportDefinitionListView : IListView
    {
        int SelectedReportDefinitionId { get; }
        void FillControls(ReportDefinition[] reportDefinitions,List<Operator> operators);
        IPrintable ReportGridControl { get; }
        string GridColumnDateEndOfPeriodCaption { get; set; }
        string GridColumnDateStartOfPeriodCaption { get; set; }
        string GridColumnReportGeneratedByCaption { get; set; }
        string GridColumnReportGeneratedDateCaption { get; set; }
        string GridColumnIsGenerated { get; set; }
        /// <summary>
        /// Write-only: the caller can set the regenerate button's label but can never read it back.
        /// </summary>
        string ButtonRegenerateReportText { set; }
        string GridColumnGroupReportHeader { get; set; }
        string GridColumnEmployeeReportHeader { get; set; }
    }
}
