/*
 * Edits a single day, built in code rather than by the designer. The date is write-only and shown
 * read-only, and only the day's begin time can be edited.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class ReviseWorkHistoryDayView : EditView, IReviseWorkHistoryDayView
    {
        private LayoutControl layoutControl1;
        private DateEdit dateDay;
        private TimeEdit timeEditDayDefBegin;

        public ReviseWorkHistoryDayView()
        {
            InitializeComponent();
        }

        public DateTime Date { set => dateDay.DateTime = value; }

        public TimeValue DayDefBegin
        {
            // The TimeEdit holds a DateTime, so only its time of day is read back. The setter adds
            // the span to DateTime.MinValue, and a null value on either side leaves the editor
            // empty.
            get => timeEditDayDefBegin.EditValue == null ? null : TimeValue.FromTimeSpan(timeEditDayDefBegin.Time.TimeOfDay);
            set => timeEditDayDefBegin.EditValue = value == null ? (object)null : DateTime.MinValue + value.ToTimeSpan();
        }

        private void InitializeComponent()
        {
            dateDay = new DateEdit { Name = "dateDay" };
            dateDay.Properties.ReadOnly = true;
            timeEditDayDefBegin = new TimeEdit { Name = "timeEditDayDefBegin" };
            timeEditDayDefBegin.Properties.Mask.EditMask = "HH:mm";
            layoutControl1 = new LayoutControl { Name = "layoutControl1", Dock = DockStyle.Fill };
            layoutControl1.Controls.AddRange(new Control[] { dateDay, timeEditDayDefBegin });
            var root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false };
            root.Items.AddRange(new BaseLayoutItem[]
            {
                new LayoutControlItem { Control = dateDay, Text = "Day:", Location = new Point(0, 0), Size = new Size(420, 24) },
                new LayoutControlItem { Control = timeEditDayDefBegin, Text = "Day begins at:", Location = new Point(0, 24), Size = new Size(420, 24) }
            });
            layoutControl1.Root = root;
            Controls.Add(layoutControl1);
            layoutControl1.BringToFront();
            Name = "ReviseWorkHistoryDayView";
            Size = new Size(420, 110);
        }
    }
}
