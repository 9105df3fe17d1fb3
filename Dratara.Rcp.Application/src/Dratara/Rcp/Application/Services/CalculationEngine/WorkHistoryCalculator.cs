/*
 * Turns an employee's loaded events into a TaWorkHistoryWrapper for a date range. Calculate makes
 * one WorkHistoryDay per date and routes each non-deleted event to a day by its time. Each day
 * then calculates itself, and Add copies its figures into the day list, details, per-type sums,
 * discrepancies, error and warning dates, and bottom totals. The per-type totals across all days
 * are grouped last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Rcp.Application.Services.CalculationEngine.Common;
using Dratara.Rcp.Domain.Entities;
using static Dratara.Rcp.Application.Services.CalculationEngine.Common.TaWorkResults;

namespace Dratara.Rcp.Application.Services.CalculationEngine
{
    /// <summary>
    /// Calculates an employee's work history over a date range: each event goes to the first day
    /// whose definition window holds it, or, outside every window, to the day of its date as an
    /// event outside the day definition. An exit within a shift day's PairLimit of its entry stays
    /// with the entry's day.
    /// </summary>
    public class WorkHistoryCalculator
    {
        /// <summary>
        /// Display text for each discrepancy. A type missing from this table would throw
        /// KeyNotFoundException in Add.
        /// </summary>
        private static readonly Dictionary<TaDiscrepancyType, string> DiscrepancyNames = new Dictionary<TaDiscrepancyType, string>
        {
            { TaDiscrepancyType.MissingEntry, "Missing entry" },
            { TaDiscrepancyType.MissingExit, "Missing exit" },
            { TaDiscrepancyType.NoEvents, "No events on a working day" },
            { TaDiscrepancyType.OutOfDefinition, "Event outside the day definition" }
        };

        /// <summary>
        /// The employee and events loaded for one employee; every day is built from this data.
        /// </summary>
        private readonly WorkHistoryData _data;

        public WorkHistoryCalculator(WorkHistoryData data)
        {
            _data = data;
        }

        public TaWorkHistoryWrapper Calculate(DateTime start, DateTime end)
        {
            var days = new List<WorkHistoryDay>();
            // Both ends are included and the time of day is dropped. If start is later than end
            // there are no days, and the result's lists stay empty.
            for (var date = start.Date; date <= end.Date; date = date.AddDays(1))
                days.Add(new WorkHistoryDay(date, _data));
            EventLogEntry entry = null;
            WorkHistoryDay entryDay = null;
            // Deleted events are skipped and the rest are taken in time order, which the pairing
            // below relies on.
            foreach (var e in _data.Events.Where(e => !e.IsDeleted).OrderBy(e => e.LoggedOn))
            {
                // If the previous event opened a pair and this one falls within PairLimit minutes
                // of it, it joins the entry's day even outside that day's window. For example,
                // with PairLimit 600, an exit at 06:00 the next morning is 480 minutes after a
                // 22:00 entry and stays on the entry's day.
                var day = entry != null && (e.LoggedOn - entry.LoggedOn).TotalMinutes <= entryDay.PairLimit ? entryDay : days.FirstOrDefault(d => d.Contains(e.LoggedOn));
                if (day != null)
                    day.Events.Add(e);
                else
                    days.FirstOrDefault(d => d.Date == e.LoggedOn.Date)?.OutOfRange.Add(e);
                // An odd event count after adding means this event opened a pair and may pull the
                // next event in. An even count, or an event placed in no day's Events, clears the
                // open entry.
                entry = day?.Events.Count % 2 == 1 ? e : null;
                entryDay = day;
            }
            // The range bounds are stored without time of day.
            var result = new TaWorkHistoryWrapper { TaEmployee = new TaEmployee(_data.Employee), DateRangeStart = start.Date, DateRangeEnd = end.Date };
            foreach (var day in days)
            {
                day.Calculate();
                Add(result, day);
            }
            var sums = result.BottomSumsItems;
            // Per-type sums from all days are grouped by code and attendance type, and each group
            // takes the colour of its first item. Every day sum needs TotalTime and CalculatedTime
            // set, because .Value is read here.
            foreach (var type in days.SelectMany(d => d.Sums).GroupBy(s => new { s.Code, s.AttendanceType }))
                sums.AttTypeSums.Add(new TaTotalSumsItem
                {
                    Code = type.Key.Code, AttendanceType = type.Key.AttendanceType, WorkDayName = type.Key.AttendanceType, Color = type.First().Color,
                    TotalTime = Sum(type.Select(s => s.TotalTime.Value)), CalculatedTime = Sum(type.Select(s => s.CalculatedTime.Value))
                });
            // The control total is the sum of the grouped TotalTimes, so it equals the sum of
            // every day sum's TotalTime.
            sums.ControlTotalAttendances = Sum(sums.AttTypeSums.Select(s => s.TotalTime.Value));
            return result;
        }

        /// <summary>
        /// Copies one calculated day into every list of the result and adds its figures to the
        /// bottom sums, so it must run after day.Calculate.
        /// </summary>
        private static void Add(TaWorkHistoryWrapper result, WorkHistoryDay day)
        {
            var date = day.Date.ToString("yyyy-MM-dd");
            // All of the day's discrepancies, joined with semicolons, for example Missing entry;
            // Event outside the day definition.
            var comment = string.Join("; ", day.Discrepancies.Select(d => DiscrepancyNames[d]));
            TimeSpan presence = Time(day.Presence), work = Time(day.Work);
            result.DaysListViewItems.Add(new TaDaysListItem
            {
                IsSummary = true, WorkDayDate = day.Date, WorkDateStr = date, WorkDayName = day.Name, Color = day.Color, Comment = comment,
                TotalTime = presence, CalculatedTime = work, AbsenceType = day.Absence?.AbsenceType, NormTime = Time(day.Norm),
                FirstEntry = At(day, day.FirstEntry), LastExit = At(day, day.LastExit), LateArrival = Time(day.Late), EarlyDeparture = Time(day.Early),
                Overtime = Time(day.Overtime), NightHours = Time(day.Night), SundaysAndHolidays = Time(day.SundaysAndHolidays),
                IsError = day.HasErrors, IsWarning = day.HasWarnings
            });

            result.DaysDetailsItems.Add(new TaDaysDetailsItem
            {
                IsSummary = true, WorkDayDate = day.Date, WorkDateStr = date, AttTypeName = day.Name, Color = day.Color, Comment = comment,
                TotalTime = presence, CalculatedTime = work, IsCorrected = day.IsCorrected, IsWarning = day.HasErrors || day.HasWarnings
            });
            // Detail rows list both placed and out-of-window events in time order under the day's
            // summary row. An event found in ExitOf gets the span from its own minute to the exit
            // minute. The Unpaired event is commented with the name of the day's first
            // discrepancy, so a day with an Unpaired event must have at least one discrepancy.
            foreach (var e in day.Events.Concat(day.OutOfRange).OrderBy(e => e.LoggedOn))
                result.DaysDetailsItems.Add(new TaDaysDetailsItem
                {
                    WorkDayDate = day.Date, WorkDateStr = e.LoggedOn.ToString("yyyy-MM-dd HH:mm"), WorkTimeStr = e.LoggedOn.ToString("HH:mm"),
                    EventId = e.ID, EventName = e.EventTypeName, AttTerminalName = e.TerminalName, Added = e.IsAdded,
                    AttTypeName = day.AttendanceOf.TryGetValue(e, out var attendance) ? attendance : null,
                    TotalTime = day.ExitOf.TryGetValue(e, out var exit) ? Time(exit - day.Minutes(e.LoggedOn)) : (TimeSpan?)null,
                    IsOutOfDefRange = day.OutOfRange.Contains(e), IsWarning = e == day.Unpaired,
                    Comment = e == day.Unpaired ? DiscrepancyNames[day.Discrepancies[0]] : null
                });

            // The day's total row comes before its per-type sums in AttTypeSumsItems.
            result.AttTypeSumsItems.Add(new TaTotalSumsItem
            {
                IsSummary = true, WorkDayDate = day.Date, WorkDateStr = date, WorkDayName = day.Name, Color = day.Color, TotalTime = presence, CalculatedTime = work,
                Overtime = Time(day.Overtime), NightHours = Time(day.Night), SundaysAndHolidays = Time(day.SundaysAndHolidays)
            });
            result.AttTypeSumsItems.AddRange(day.Sums);

            // Days with discrepancies get a summary row and then one row per discrepancy; only
            // OutOfDefinition is marked as a non-error.
            if (day.Discrepancies.Count > 0)
            {
                result.DiscrepanciesItems.Add(new TaDiscrepancyItem
                {
                    IsSummary = true, WorkDayDate = day.Date, WorkDateStr = date, WorkDayName = day.Name, Color = day.Color, TotalTime = presence, CalculatedTime = work, IsError = day.HasErrors
                });
                result.DiscrepanciesItems.AddRange(day.Discrepancies.Select(d => new TaDiscrepancyItem
                {
                    WorkDayDate = day.Date, WorkDateStr = date, WorkDayName = DiscrepancyNames[d], Type = d, IsError = d != TaDiscrepancyType.OutOfDefinition
                }));
            }
            if (day.HasErrors)
                result.ListErrors.Add(day.Date);
            if (day.HasWarnings)
                result.ListWarnings.Add(day.Date);

            // Bottom sums accumulate across days. Any positive Late or Early adds one to its count
            // plus its minutes, so Late 5 adds one entry and 5 minutes.
            var sums = result.BottomSumsItems;
            sums.CalendarWorkingHours += Time(day.Norm);
            sums.CalculatedWorkingHours += work;
            sums.LateEntries += day.Late > 0 ? 1 : 0;
            sums.LateEntriesTime += Time(day.Late);
            sums.EarlyDepartures += day.Early > 0 ? 1 : 0;
            sums.EarlyDeparturesTime += Time(day.Early);
            sums.SundaysAndHolidays += Time(day.SundaysAndHolidays);
            sums.NightHours += Time(day.Night);
            sums.Overtimes += Time(day.Overtime);
        }

        /// <summary>
        /// Day figures are whole minutes and are turned into TimeSpans here.
        /// </summary>
        private static TimeSpan Time(int minutes) => TimeSpan.FromMinutes(minutes);

        private static TimeSpan Sum(IEnumerable<TimeSpan> times) => times.Aggregate(TimeSpan.Zero, (a, b) => a + b);

        /// <summary>
        /// Converts minutes after midnight into a time on the day's date. Null stays null, and
        /// values of 1440 or more roll into the next date.
        /// </summary>
        private static DateTime? At(WorkHistoryDay day, int? minutes) => minutes == null ? (DateTime?)null : day.Date.AddMinutes(minutes.Value);
    }
}
