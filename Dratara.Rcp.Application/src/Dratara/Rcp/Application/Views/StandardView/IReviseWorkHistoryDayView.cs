/*
 * Edit screen for revising one work-history day; the date is set-only, while the day's defined
 * start is also read back as a TimeValue.
 */
using System;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IReviseWorkHistoryDayView : IEditView
    {
        DateTime Date { set; }
        TimeValue DayDefBegin { get; set; }
    }
}
