/*
 * Builds the column definitions and rows of the two report grids from calculated work histories.
 * Columns takes tuples of field, caption, type and summary flag and numbers them in the order
 * given. Row fills an ExpandoObject, so each row is a dynamic object whose keys must match the
 * columns' field names. IndividualRows flattens every history's day items, while GroupRows reads
 * each history's bottom sums.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Dynamic;
using System.Linq;
using Dratara.Rcp.Domain.Helpers;

namespace Dratara.Rcp.Application.Services.CalculationEngine.Common.Report
{
    /// <summary>
    /// The columns and rows of the report center's grids: the individual report has a row per
    /// employee and day, the group report a row per employee. A row is a dictionary keyed by the
    /// columns' field names; "lp" is the row number the grid writes.
    /// </summary>
    public static class WorkHistoryReport
    {
        /// <summary>
        /// Time columns hold nullable TimeSpan values, matching the nullable times the rows supply.
        /// </summary>
        private static readonly Type Time = typeof(TimeSpan?);

        /// <summary>
        /// The time measures are the summed columns; number, identity, date and text columns are
        /// not summed.
        /// </summary>
        public static List<RcpColumnInfo> IndividualColumns() => Columns(
            ("lp", "No.", typeof(int), false), ("RcpId", "RCP ID", typeof(string), false), ("Employee", "Employee", typeof(string), false),
            ("Date", "Date", typeof(string), false), ("DayName", "Day", typeof(string), false), ("FirstEntry", "First entry", Time, false),
            ("LastExit", "Last exit", Time, false), ("Norm", "Norm", Time, true), ("WorkTime", "Work time", Time, true),
            ("LateArrival", "Late arrival", Time, true), ("EarlyDeparture", "Early departure", Time, true), ("Overtime", "Overtime", Time, true),
            ("NightHours", "Night hours", Time, true), ("SundaysAndHolidays", "Sundays and holidays", Time, true),
            ("CompletenessOfEvents", "Missing events", typeof(string), false));

        /// <summary>
        /// Late entries and early departures are day counts here, while the time measures are total
        /// durations.
        /// </summary>
        public static List<RcpColumnInfo> GroupColumns() => Columns(
            ("lp", "No.", typeof(int), false), ("RcpId", "RCP ID", typeof(string), false), ("Employee", "Employee", typeof(string), false),
            ("Norm", "Norm", Time, true), ("WorkTime", "Work time", Time, true), ("LateEntries", "Late entries", typeof(int), true),
            ("EarlyDepartures", "Early departures", typeof(int), true), ("Overtime", "Overtime", Time, true), ("NightHours", "Night hours", Time, true),
            ("SundaysAndHolidays", "Sundays and holidays", Time, true), ("CompletenessOfEvents", "Days with missing events", typeof(int), true));

        /// <summary>
        /// Rows keep the order of the histories and, within each history, the order of its days.
        /// </summary>
        public static ObservableCollection<object> IndividualRows(IEnumerable<TaWorkHistoryWrapper> histories)
        {
            // FirstEntry and LastExit become times of day by subtracting the day's date, so an
            // entry at 07:45 on that day gives 07:45. A missing entry stays null, because
            // subtracting from a null DateTime? gives null. Missing events show the day's comment
            // only on error days.
            return new ObservableCollection<object>(histories.SelectMany(h => h.DaysListViewItems.Select(d => Row(
                ("RcpId", h.TaEmployee.RcpId), ("Employee", Name(h)), ("Date", d.WorkDateStr), ("DayName", d.WorkDayName),
                ("FirstEntry", d.FirstEntry - d.WorkDayDate), ("LastExit", d.LastExit - d.WorkDayDate), ("Norm", d.NormTime), ("WorkTime", d.CalculatedTime),
                ("LateArrival", d.LateArrival), ("EarlyDeparture", d.EarlyDeparture), ("Overtime", d.Overtime), ("NightHours", d.NightHours),
                ("SundaysAndHolidays", d.SundaysAndHolidays), ("CompletenessOfEvents", d.IsError ? d.Comment : null)))));
        }

        /// <summary>
        /// CompletenessOfEvents is the number of dates in ListErrors, that is, the days with
        /// errors.
        /// </summary>
        public static ObservableCollection<object> GroupRows(IEnumerable<TaWorkHistoryWrapper> histories)
        {
            return new ObservableCollection<object>(histories.Select(h => Row(
                ("RcpId", h.TaEmployee.RcpId), ("Employee", Name(h)), ("Norm", h.BottomSumsItems.CalendarWorkingHours),
                ("WorkTime", h.BottomSumsItems.CalculatedWorkingHours), ("LateEntries", h.BottomSumsItems.LateEntries),
                ("EarlyDepartures", h.BottomSumsItems.EarlyDepartures), ("Overtime", h.BottomSumsItems.Overtimes),
                ("NightHours", h.BottomSumsItems.NightHours), ("SundaysAndHolidays", h.BottomSumsItems.SundaysAndHolidays),
                ("CompletenessOfEvents", h.ListErrors.Count))));
        }

        /// <summary>
        /// Last name, then first name, separated by a space.
        /// </summary>
        private static string Name(TaWorkHistoryWrapper history) => $"{history.TaEmployee.EmployeeLastName} {history.TaEmployee.EmployeeFirstName}";

        private static object Row(params (string Field, object Value)[] cells)
        {
            IDictionary<string, object> row = new ExpandoObject();
            // Seeded with 0 so every row has the lp key even though no cell supplies it.
            row["lp"] = 0;
            foreach (var cell in cells)
                row[cell.Field] = cell.Value;
            return row;
        }

        private static List<RcpColumnInfo> Columns(params (string Field, string Caption, Type Type, bool IsSummary)[] columns)
        {
            // VisibleIndex is the position in the argument list, so reordering the tuples reorders
            // the grid. Name and FieldName are both set to the field.
            return columns.Select((c, i) => new RcpColumnInfo
            {
                FieldName = c.Field, Name = c.Field, Caption = c.Caption, Type = c.Type, IsSummaryColumn = c.IsSummary, ShowSummary = c.IsSummary, Visible = true, VisibleIndex = i
            }).ToList();
        }
    }
}
