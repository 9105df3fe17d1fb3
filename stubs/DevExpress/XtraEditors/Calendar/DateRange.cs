// Stand-in for DevExpress.XtraEditors.Calendar.DateRange and DateRangeCollection.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.Calendar
{
    public class DateRange
    {
        public DateRange(DateTime date) : this(date, date.AddDays(1)) { }
        public DateRange(DateTime start, DateTime end) { StartDate = start; EndDate = end; }
        public DateTime StartDate { get; }
        public DateTime EndDate { get; }
    }

    public class DateRangeCollection : Collection<DateRange>
    {
        int updating;
        internal event Action Changed;
        public void BeginUpdate() => updating++;
        public void EndUpdate() { if (--updating == 0) Changed?.Invoke(); }
        public void AddRange(IEnumerable<DateRange> ranges) { updating++; foreach (var r in ranges) Add(r); EndUpdate(); }
        protected override void InsertItem(int index, DateRange item) { base.InsertItem(index, item); if (updating == 0) Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); if (updating == 0) Changed?.Invoke(); }
    }
}
