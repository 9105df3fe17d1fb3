/*
 * Computes one calendar day of an employee's work history from a shared WorkHistoryData. The
 * constructor picks the day's definition, taking the employee's own calendar day first and then
 * the calendar's. It also picks the absence and the window [Begin, End) in minutes from midnight.
 * Events and OutOfRange must hold the day's events before Calculate runs. Calculate pairs the
 * events into presence ranges, clips them to the counting range and breaks to get Work, adds
 * overtime, gap attendances and absence to Sums, and sets lateness, early departure, night and
 * Sunday/holiday minutes and discrepancies. Calculate adds to its lists and totals rather than
 * resetting them, so it is meant to run once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Rcp.Application.Services.CalculationEngine.Common;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Enumerations;
using Range = System.ValueTuple<int, int>;

namespace Dratara.Rcp.Application.Services.CalculationEngine
{
    /// <summary>
    /// One day of a work history: its definition (the day type of the employee's calendar), the
    /// events inside the day definition's window, and what they give. Times are minutes from the
    /// day's midnight; a window may start on the day before and end on the day after.
    /// </summary>
    internal class WorkHistoryDay
    {
        /// <summary>
        /// The loader fills breaks, overtimes and hours at work for every day type in the range, so
        /// each use here filters them by Type.ID.
        /// </summary>
        private readonly WorkHistoryData _data;
        /// <summary>
        /// This is null when the day type has no work time. In that case none of the fixed, shift
        /// or flexible branches apply.
        /// </summary>
        private readonly WorkTimeType? _kind;

        public WorkHistoryDay(DateTime date, WorkHistoryData data)
        {
            _data = data;
            Date = date;
            // The match ignores stored times of day, but date itself must be a midnight value to
            // match anything.
            Definition = (CalendarDayBase)data.EmployeeCalendarDays.FirstOrDefault(d => d.Date.Date == date) ?? data.CalendarDays.FirstOrDefault(d => d.Date.Date == date);
            Type = Definition?.CalendarDayType;
            Absence = data.AbsenceDays.FirstOrDefault(d => d.Date.Date == date);
            _kind = Type?.WorkTime == null ? (WorkTimeType?)null : (WorkTimeType)Type.WorkTime.Type;
            if (_kind == WorkTimeType.Shifts)
            {
                // Shift days get a full-day window centred on the first shift's start. For
                // example, 3 shifts give ShiftLength 480, and a first shift at 06:00 (360) gives
                // Begin 120 and End 1560.
                Begin = M(Type.WorkTime.FirstShiftStartTime) - ShiftLength / 2;
                End = Begin + 1440;
            }
            else if (Type?.DayDefBegin != null && Type.DayDefEnd != null)
            {
                // Offsets count whole days. For example, begin 22:00 with offset -1 gives -1440 +
                // 1320 = -120, and end 22:00 with offset 0 gives 1320.
                Begin = Type.DayDefBeginOffset * 1440 + M(Type.DayDefBegin);
                End = Type.DayDefEndOffset * 1440 + M(Type.DayDefEnd);
                // An end at or before the begin wraps one day later, so equal begin and end make a
                // 24-hour window.
                if (End <= Begin)
                    End += 1440;
            }
            else
                End = 1440;
            // A revised day starts its window at CorrectedDayDefBegin, keeping the window's length.
            if ((Definition as EmployeeCalendarDay)?.CorrectedDayDefBegin is int corrected)
            {
                // End moves first because it needs the old Begin. For example, Begin 120, End 1560
                // and corrected 180 give End 1620 and Begin 180.
                End += corrected - Begin;
                Begin = corrected;
            }
        }

        public DateTime Date { get; }
        public CalendarDayBase Definition { get; }
        public CalendarDayType Type { get; }
        public EmployeeAbsenceDay Absence { get; }
        public bool IsCorrected => (Definition as EmployeeCalendarDay)?.CorrectedDayDefBegin != null;
        /// <summary>
        /// Begin is inclusive and End is exclusive; both may fall outside 0..1440.
        /// </summary>
        public int Begin { get; }
        public int End { get; }
        /// <summary>
        /// Calculate pairs these in list order, taking each even position as an entry and the next
        /// as its exit. Times are matched to events by index.
        /// </summary>
        public List<EventLogEntry> Events { get; } = new List<EventLogEntry>();
        /// <summary>
        /// Only the count matters here: any entry adds OutOfDefinition.
        /// </summary>
        public List<EventLogEntry> OutOfRange { get; } = new List<EventLogEntry>();
        /// <summary>The event left without its pair: an entry without exit or an exit without entry.</summary>
        public EventLogEntry Unpaired { get; private set; }
        /// <summary>Each paired entry with its exit's time.</summary>
        public Dictionary<EventLogEntry, int> ExitOf { get; } = new Dictionary<EventLogEntry, int>();
        /// <summary>The attendance type each event starts: work for an entry, the type an exit's event type starts.</summary>
        public Dictionary<EventLogEntry, string> AttendanceOf { get; } = new Dictionary<EventLogEntry, string>();
        public List<TaDiscrepancyType> Discrepancies { get; } = new List<TaDiscrepancyType>();
        /// <summary>
        /// Holds one item per work total, counted overtime, gap attendance and absence.
        /// </summary>
        public List<TaWorkResults.TaTotalSumsItem> Sums { get; } = new List<TaWorkResults.TaTotalSumsItem>();
        /// <summary>
        /// Planned minutes for the day. It is zero unless the day type is a working or additional
        /// working day whose definition is not a holiday.
        /// </summary>
        public int Norm { get; private set; }
        public int Presence { get; private set; }
        public int Work { get; private set; }
        public int Late { get; private set; }
        public int Early { get; private set; }
        public int Overtime { get; private set; }
        public int Night { get; private set; }
        public int SundaysAndHolidays { get; private set; }
        /// <summary>
        /// Counted from this day's midnight, so it can be negative or above 1440.
        /// </summary>
        public int? FirstEntry { get; private set; }
        public int? LastExit { get; private set; }
        public string Name => Absence?.AbsenceType?.Name ?? Type?.Name;
        public int Color => Absence?.Color ?? Definition?.Color ?? 0;

        /// <summary>Minutes after an entry within which its exit belongs to the entry's day, past the window: one and a half shifts.</summary>
        public int PairLimit => _kind == WorkTimeType.Shifts ? ShiftLength * 3 / 2 : 0;

        /// <summary>
        /// Math.Max keeps a zero shift count from dividing by zero. It is read only on shift days,
        /// where Type.WorkTime is known to be set.
        /// </summary>
        private int ShiftLength => 1440 / Math.Max(1, Type.WorkTime.ShiftNumber);

        /// <summary>
        /// Floors, so a time 30 seconds before midnight gives -1 rather than 0.
        /// </summary>
        public int Minutes(DateTime time) => (int)Math.Floor((time - Date).TotalMinutes);

        public bool Contains(DateTime time) => Minutes(time) >= Begin && Minutes(time) < End;

        public void Calculate()
        {
            // Holds the event times in minutes, at the same indexes as Events.
            var times = Events.Select(e => Minutes(e.LoggedOn)).ToList();
            int? plannedStart = null, plannedEnd = null;
            if (_kind == WorkTimeType.Fixed)
            {
                plannedStart = M(Type.WorkTime.From);
                // A fixed end at or before the start falls on the next day; for example,
                // 22:00-06:00 gives 1320 to 1800.
                plannedEnd = M(Type.WorkTime.To) + (M(Type.WorkTime.To) <= plannedStart ? 1440 : 0);
            }
            else if (_kind == WorkTimeType.Shifts && times.Count > 0)
            {
                var first = M(Type.WorkTime.FirstShiftStartTime);
                // Chooses the shift nearest the first event. For example, first 360, length 480
                // and first event 850 give (850-360)/480 ≈ 1.02, which rounds to 1, so the shift
                // runs 840 to 1320. Exact halves round to even.
                plannedStart = first + (int)Math.Round((times[0] - first) / (double)ShiftLength) * ShiftLength;
                plannedEnd = plannedStart + ShiftLength;
            }
            // Breaks with an unset bound are dropped; the rest become day ranges.
            var breaks = Ranges(_data.Breaks.Where(b => b.CalendarDayTypeID == Type?.ID).Select(b => Tuple.Create(b.From, b.To)));
            // Type non-null implies Definition non-null, since Type comes from Definition. The
            // norm is the planned span less its breaks; without a planned span, shift days use one
            // shift length and other days use DailyHoursLimit, which is 0 when unset.
            if (Type != null && (Type.Type == CalendarDayTypes.WorkingDay || Type.Type == CalendarDayTypes.AdditionalWorkingDay) && !Definition.IsHoliday)
                Norm = plannedStart != null ? plannedEnd.Value - plannedStart.Value - Measure(Intersect(breaks, new List<Range> { (plannedStart.Value, plannedEnd.Value) }))
                    : _kind == WorkTimeType.Shifts ? ShiftLength : M(Type.WorkTime?.DailyHoursLimit);

            // Holds the index of the first event taken as an entry.
            var start = 0;
            if (times.Count % 2 == 1)
            {
                // The lone event is an exit when the last event lies nearer the planned end than the first lies to the planned start.
                var referenceStart = plannedStart ?? (Type?.LateArrivalAfterTime != null ? M(Type.LateArrivalAfterTime) : Begin);
                var referenceEnd = plannedEnd ?? (Type?.EarlyDepartureBeforeTime != null ? M(Type.EarlyDepartureBeforeTime) : End);
                // With one event, times[0] and the last time are the same. For example, fixed
                // 480..960 and one event at 1000 give 520 > 40, so that event is taken as an exit
                // without its entry.
                var missingEntry = Math.Abs(times[0] - referenceStart) > Math.Abs(times[times.Count - 1] - referenceEnd);
                start = missingEntry ? 1 : 0;
                Unpaired = missingEntry ? Events[0] : Events[Events.Count - 1];
                Discrepancies.Add(missingEntry ? TaDiscrepancyType.MissingEntry : TaDiscrepancyType.MissingExit);
                if (missingEntry)
                    LastExit = times[0];
                AttendanceOf[Unpaired] = missingEntry ? "Exit" : "Work";
            }
            var presence = new List<Range>();
            var gaps = new List<Tuple<Range, EventLogEntry>>();
            // The loop bound leaves out the trailing unpaired entry when start is 0 and the count
            // is odd.
            for (var i = start; i + 1 < times.Count; i += 2)
            {
                if (presence.Count > 0)
                    gaps.Add(Tuple.Create((presence[presence.Count - 1].Item2, times[i]), Events[i - 1]));
                presence.Add((times[i], times[i + 1]));
                ExitOf[Events[i]] = times[i + 1];
                AttendanceOf[Events[i]] = "Work";
                // The exit's event type names the overtime type it starts, or "Exit".
                AttendanceOf[Events[i + 1]] = _data.OvertimeTypes.FirstOrDefault(t => t.StartEventTypeID == Events[i + 1].EventTypeID)?.Name ?? "Exit";
            }
            // With a single lone exit, start is 1 and not below the count, so FirstEntry stays
            // null.
            if (start < times.Count)
                FirstEntry = times[start];
            if (presence.Count > 0)
                LastExit = presence[presence.Count - 1].Item2;
            Presence = Measure(presence);

            // Rounding works on a copy, so Presence, Night and SundaysAndHolidays use the raw
            // times.
            var counted = presence.ToList();
            if (counted.Count > 0 && Type != null)
            {
                // Only the first start and the last end are rounded; inner pairs keep their times.
                if (Type.StartWorkRounding && Type.CountStartEvery > 0)
                    counted[0] = (Round(counted[0].Item1, Type.CountStartEvery, Type.AllowArrivalAfterStartLimit, false), counted[0].Item2);
                if (Type.EndWorkRounding && Type.CountEndEvery > 0)
                    counted[counted.Count - 1] = (counted[counted.Count - 1].Item1, Round(counted[counted.Count - 1].Item2, Type.CountEndEvery, Type.AllowDepartureBeforeEndLimit, true));
            }
            var hoursAtWork = Ranges(_data.HoursAtWork.Where(h => h.CalendarDayTypeID == Type?.ID).Select(h => Tuple.Create(h.From, h.To)));
            // The planned span widens to the early-stay and late-stay times when they are
            // included, and an unset time counts as 0. Flexible days with hours at work use those
            // ranges; otherwise the whole window counts.
            var counting = plannedStart != null
                ? new List<Range> { (Type.IncludeEarlyStay ? Math.Min(plannedStart.Value, M(Type.EarlyStayBeforeTime)) : plannedStart.Value, Type.IncludeLateStay ? Math.Max(plannedEnd.Value, M(Type.LateStayUntilTime)) : plannedEnd.Value) }
                : _kind == WorkTimeType.Flexible && hoursAtWork.Count > 0 ? hoursAtWork : new List<Range> { (Begin, End) };
            var worked = Intersect(counted, counting);
            // Breaks are taken off only where they fall inside worked time.
            Work = Measure(worked) - Measure(Intersect(worked, breaks));
            if (Presence > 0 || Work > 0)
                AddSum(null, "Work", Type?.Color ?? 0, Presence, Work);

            foreach (var overtime in _data.Overtimes.Where(o => o.CalendarDayTypeID == Type?.ID))
            {
                var range = Ranges(new[] { Tuple.Create(overtime.From, overtime.To) });
                // Counts counted time inside the overtime range but outside counting. For example,
                // counted (480,1080), counting (480,960) and a range 16:00-20:00 (960,1200) give
                // 120 − 0 = 120.
                var time = Measure(Intersect(counted, range)) - Measure(Intersect(Intersect(counted, range), counting));
                // The day type's OvertimeCalcType, when set, overrides the overtime's own count
                // type.
                var countType = (OvertimeCountType)(Type.OvertimeCalcType ?? overtime.OvertimeCountType);
                // Truncates to whole units: 125 minutes gives 120 for full hours, 120 for half
                // hours, and 125 otherwise.
                time -= time % (countType == OvertimeCountType.FullHours ? 60 : countType == OvertimeCountType.HalfHours ? 30 : 1);
                var type = _data.OvertimeTypes.FirstOrDefault(t => t.ID == overtime.AttendanceTypeID);
                // Overtime totals every overtime range, including those not counted into work.
                Overtime += time;
                AddAttendance(type?.Code, type?.Name ?? "Overtime", type?.Color ?? 0, time, type?.IncludeIntoWorkingHours == true);
            }
            foreach (var gap in gaps)
            {
                var type = _data.OvertimeTypes.FirstOrDefault(t => t.StartEventTypeID == gap.Item2.EventTypeID);
                if (type != null)
                    AddAttendance(type.Code, type.Name, type.Color, Measure(Intersect(new List<Range> { gap.Item1 }, counting)), type.IncludeIntoWorkingHours);
            }

            if (Absence != null)
            {
                // The absence counts as work only if a leave of the same absence type and year
                // says so. Its minutes are the norm.
                var counts = _data.Leaves.Any(l => l.AbsenceTypeID == Absence.AbsenceTypeID && l.Year == Date.Year && l.IncludeIntoWorkingHours);
                AddAttendance(Absence.AbsenceType?.Code, Absence.AbsenceType?.Name, Absence.Color, Norm, counts);
            }
            else if (Norm > 0 && Events.Count == 0)
                Discrepancies.Add(TaDiscrepancyType.NoEvents);
            if (OutOfRange.Count > 0)
                Discrepancies.Add(TaDiscrepancyType.OutOfDefinition);

            // Norm > 0 implies Type is set. For example, fixed start 480, LateArrivalAfterTime 490
            // and entry 500 give 500 > 490, so Late = 500 − 480 = 20; the tolerance only gates the
            // check.
            if (Norm > 0 && Type.MarkAsLateArrival && FirstEntry != null)
            {
                var after = _kind == WorkTimeType.Shifts ? plannedStart.Value : M(Type.LateArrivalAfterTime);
                if (FirstEntry > after)
                    Late = FirstEntry.Value - (plannedStart ?? after);
            }
            if (Norm > 0 && Type.MarkAsEarlyDeparture && LastExit != null)
            {
                // This mirrors lateness: the threshold decides whether the check applies, and the
                // minutes run from the planned end when there is one.
                var before = _kind == WorkTimeType.Shifts ? plannedEnd.Value : M(Type.EarlyDepartureBeforeTime);
                if (LastExit < before)
                    Early = (plannedEnd ?? before) - LastExit.Value;
            }
            if (Type?.MarkAsNightHours == true && Type.NightHoursRange?.From != null && Type.NightHoursRange.To != null)
            {
                int from = M(Type.NightHoursRange.From), to = M(Type.NightHoursRange.To);
                // Two copies cover both the night ending this morning and the night starting
                // tonight. For example, 22:00-06:00 gives (-120,360) and (1320,1800).
                var night = to <= from ? new List<Range> { (from - 1440, to), (from, to + 1440) } : new List<Range> { (from, to), (from + 1440, to + 1440) };
                Night = Measure(Intersect(presence, night));
            }
            if (Date.DayOfWeek == DayOfWeek.Sunday || Definition?.IsHoliday == true || Type?.Type == CalendarDayTypes.Holiday)
            {
                // An unset begin hour counts as 0, giving midnight to midnight.
                var begin = M(Type?.SunAndHolidayBeginHour);
                SundaysAndHolidays = Measure(Intersect(presence, new List<Range> { (begin, begin + 1440) }));
            }
        }

        /// <summary>
        /// OutOfDefinition only warns; every other discrepancy is an error.
        /// </summary>
        public bool HasErrors => Discrepancies.Any(d => d != TaDiscrepancyType.OutOfDefinition);

        public bool HasWarnings => Late > 0 || Early > 0 || Discrepancies.Contains(TaDiscrepancyType.OutOfDefinition);

        private void AddAttendance(string code, string name, int color, int time, bool countsAsWork)
        {
            // Total time always holds the full minutes; calculated time and Work get them only
            // when they count as work.
            if (countsAsWork)
                Work += time;
            AddSum(code, name, color, time, countsAsWork ? time : 0);
        }

        private void AddSum(string code, string name, int color, int total, int calculated)
        {
            Sums.Add(new TaWorkResults.TaTotalSumsItem
            {
                WorkDayDate = Date, WorkDateStr = Date.ToString("yyyy-MM-dd"), WorkDayName = name, Code = code, AttendanceType = name, Color = color,
                TotalTime = TimeSpan.FromMinutes(total), CalculatedTime = TimeSpan.FromMinutes(calculated)
            });
        }

        /// <summary>
        /// Rounds a start up, or an end down, to a multiple of every minutes; one within limit
        /// minutes past (a start) or before (an end) a multiple goes to that multiple.
        /// </summary>
        private static int Round(int time, int every, int limit, bool isEnd)
        {
            // Takes a non-negative remainder even for negative times. For example, -10 with every
            // 15 gives -10 + 15 = 5.
            var rest = (time % every + every) % every;
            if (rest == 0)
                return time;
            // With every 15 and limit 5, a start at 487 (rest 7 > 5) goes to 495 and a start at
            // 482 goes to 480. An end at 1075 (15 − 10 = 5 ≤ 5) goes to 1080 and an end at 1069
            // goes to 1065.
            return (isEnd ? every - rest <= limit : rest > limit) ? time - rest + every : time - rest;
        }

        private static int M(TimeValue time) => time?.Minutes ?? 0;

        /// <summary>Times of day as ranges of the day; one that ends before it starts ends on the next day.</summary>
        private static List<Range> Ranges(IEnumerable<Tuple<TimeValue, TimeValue>> ranges)
        {
            // Equal bounds wrap as well, so such a range spans 24 hours.
            return ranges.Where(r => r.Item1 != null && r.Item2 != null).Select(r => (M(r.Item1), M(r.Item2) + (M(r.Item2) <= M(r.Item1) ? 1440 : 0))).ToList();
        }

        private static List<Range> Intersect(List<Range> a, List<Range> b)
        {
            // Intersects every range of a with every range of b and drops the empty results.
            // Overlapping inputs can yield overlapping outputs.
            return a.SelectMany(x => b.Select(y => (Math.Max(x.Item1, y.Item1), Math.Min(x.Item2, y.Item2)))).Where(r => r.Item2 > r.Item1).ToList();
        }

        /// <summary>
        /// Negative lengths count as zero.
        /// </summary>
        private static int Measure(List<Range> ranges) => ranges.Sum(r => Math.Max(0, r.Item2 - r.Item1));
    }
}
