using System;
using System.Collections.Generic;
using static Dratara.Rcp.Application.Services.CalculationEngine.Common.TaWorkResults;

namespace Dratara.Rcp.Application.Services.CalculationEngine.Common
{
    /// <summary>An employee's calculated work history over a date range.</summary>
    public class TaWorkHistoryWrapper
    {
        public TaEmployee TaEmployee { get; set; }
        public DateTime DateRangeStart { get; set; }
        public DateTime DateRangeEnd { get; set; }
        public List<TaDaysListItem> DaysListViewItems { get; } = new List<TaDaysListItem>();
        public List<TaDaysDetailsItem> DaysDetailsItems { get; } = new List<TaDaysDetailsItem>();
        public List<TaTotalSumsItem> AttTypeSumsItems { get; } = new List<TaTotalSumsItem>();
        public List<TaDiscrepancyItem> DiscrepanciesItems { get; } = new List<TaDiscrepancyItem>();
        public TaBottomSumsItems BottomSumsItems { get; } = new TaBottomSumsItems();
        /// <summary>Days with a missing entry or exit, or with no events on a working day.</summary>
        public List<DateTime> ListErrors { get; } = new List<DateTime>();
        /// <summary>Days with a late arrival, an early departure or an event outside the day definition.</summary>
        public List<DateTime> ListWarnings { get; } = new List<DateTime>();
    }
}
