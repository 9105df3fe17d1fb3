/*
 * Conflict screen for report definitions. It receives three copies of the same definition: the
 * original as loaded, the current edited one and the one now stored. It shows them side by side
 * under localized year, period and generation captions.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IReportDefinitionOptimisticConcurrencyView : IOptimisticConcurrencyView
    {
        void FillControls(ReportDefinition orginal, ReportDefinition current, ReportDefinition stored);
        string GridColumnYearCaption { get; set; }
        string GridColumnDateStartOfPeriodCaption { get; set; }
        string GridColumnDateEndOfPeriodCaption { get; set; }
        string GridColumnReportGeneratedByCaption { get; set; }
        string GridColumnReportGeneratedDateCaption { get; set; }
    }
}
