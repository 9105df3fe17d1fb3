/*
 * Shows one report definition. FillControls takes the definition together with a List of security
 * Operator entities in the same call. Set-only texts label the time range, modification, report,
 * generation and general sections.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IReportDefinitionDetailsView : IDetailsView, IReportDefinitionLabels
    {
        void FillControls(ReportDefinition reportDefinition, List<Operator> operators);
        string LabelGroupTimeRange { set; }
        string LabelDateRangeMonth { set; }
        string LabelDateRangePeriod { set; }
        string LabelModificationInfo { set; }
        string LabelReportInfo { set; }
        string LabelReportGeneratedBy { set; }
        string LabelReportGeneratedDate { set; }
        string LabelIsGenerated { set; }
        string GroupGeneralText { set; }
    }
}
