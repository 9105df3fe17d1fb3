/*
 * Shared helpers for the report tests, imported with using static. RegisterReportDefinitions
 * prepares an AppFixture for the report-definition screens. SeedMarch writes a working calendar,
 * two groups, and two employees with a week of entry events, which the report tests then compare
 * against the calculation engine. Find, Field and Error reach into real Windows Forms views by
 * control name or by instance field, and Check sets a checked combo box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Rcp.Application.Presenters.StandardView;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Presentation.WindowsForms.Views;
using Dratara.Rcp.Application.Services.CalculationEngine.Common;
using Dratara.Rcp.Domain;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Enumerations;
using Dratara.Rcp.Infrastructure.Data;
using Dratara.Tests.Support;
using DevExpress.XtraEditors;
using WfReportDefinitionGroupAssignView = Dratara.Presentation.WindowsForms.Common.ReportDefinitionGroupAssignView;

namespace Dratara.Tests.Reports
{
    /// <summary>Registrations as Program.cs makes them, and small helpers to reach a real view's controls.</summary>
    public static class ReportsScreens
    {
        /// <summary>
        /// Every report-definition presenter interface gets its creator, while views are mapped
        /// only for the master-details screen and its dialogs.
        /// </summary>
        public static void RegisterReportDefinitions(AppFixture f)
        {
            f.Presenters.AddPresenterCreator<IReportDefinitionMasterDetailsViewPresenter>(ReportDefinitionMasterDetailsViewPresenter.PresenterCreatorCallback);
            f.Presenters.AddPresenterCreator<IReportDefinitionListViewPresenter>(ReportDefinitionListViewPresenter.PresenterCreatorCallback);
            f.Presenters.AddPresenterCreator<IReportDefinitionDetailsViewPresenter>(ReportDefinitionDetailsViewPresenter.PresenterCreatorCallback);
            f.Presenters.AddPresenterCreator<IReportDefinitionEditViewPresenter>(ReportDefinitionEditViewPresenter.PresenterCreatorCallback);
            f.Presenters.AddPresenterCreator<IReportDefinitionAddViewPresenter>(ReportDefinitionAddViewPresenter.PresenterCreatorCallback);
            f.Presenters.AddPresenterCreator<IReportDefinitionOptimisticConcurrencyViewPresenter>(ReportDefinitionOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);
            f.Presenters.AddPresenterCreator<IReportDefinitionGroupAssignViewPresenter>(ReportDefinitionGroupAssignViewPresenter.PresenterCreatorCallback);
            f.Presenters.AddPresenterCreator<IReportDefinitionGroupAssignedListViewPresenter>(ReportDefinitionGroupAssignedListViewPresenter.PresenterCreatorCallback);
            f.Loader.Map<IReportDefinitionMasterDetailsView>(() => new ReportDefinitionMasterDetailsView())
                .Map<IReportDefinitionAddView>(() => new ReportDefinitionAddView())
                .Map<IReportDefinitionEditView>(() => new ReportDefinitionEditView())
                .Map<IReportDefinitionOptimisticConcurrencyView>(() => new ReportDefinitionOptimisticConcurrencyView())
                .Map<IReportDefinitionGroupAssignView>(() => new WfReportDefinitionGroupAssignView());
        }

        /// <summary>
        /// March 2024 in an office: working days 08:00-16:00 (late after 08:00); Nowak (group Office) came at 08:40 on the 5th,
        /// Kowalski (group Plant) missed the 6th; both came and left on time on the other days of the week of the 4th.
        /// </summary>
        public static (Employee Nowak, Employee Kowalski, Group Office) SeedMarch(AppFixture f)
        {
            var db = f.Database;
            // The single day type used for every weekday: fixed hours from TimeValue 480 to 960,
            // which are minutes from midnight (08:00 to 16:00), with lateness counted after 480.
            var type = new CalendarDayType
            {
                Name = "Office", Type = CalendarDayTypes.WorkingDay, Color = 0x00FF00, WorkTime = new WorkTime { Type = (byte)WorkTimeType.Fixed, From = new TimeValue(480), To = new TimeValue(960) },
                DayDefBegin = new TimeValue(300), DayDefEnd = new TimeValue(1140), MarkAsLateArrival = true, LateArrivalAfterTime = new TimeValue(480)
            };
            new DataService<CalendarDayType>(db).Add(type);
            var calendar = new Calendar { Name = "Office", Year = 2024 };
            new DataService<Calendar>(db).Add(calendar);
            // Every Monday to Friday of March gets a calendar day of that type; weekends get none,
            // and the loop stops once the date rolls into April.
            for (var day = new DateTime(2024, 3, 1); day.Month == 3; day = day.AddDays(1))
                if (day.DayOfWeek != DayOfWeek.Saturday && day.DayOfWeek != DayOfWeek.Sunday)
                    new DataService<CalendarDay>(db).Add(new CalendarDay { CalendarID = calendar.ID, CalendarDayTypeID = type.ID, Date = day });
            // Groups are added through GroupDataService rather than a plain DataService.
            var groups = f.Services.GetService<GroupDataService>();
            var office = new Group { Name = "Office" };
            groups.Add(office);
            var plant = new Group { Name = "Plant" };
            groups.Add(plant);
            var entry = new EventType { Code = "IN", Name = "Entry" };
            new DataService<EventType>(db).Add(entry);
            var nowak = new Employee { RcpID = "1", LastName = "Nowak", FirstName = "Anna", GroupID = office.ID, CalendarID = calendar.ID };
            var kowalski = new Employee { RcpID = "2", LastName = "Kowalski", FirstName = "Jan", GroupID = plant.ID, CalendarID = calendar.ID };
            var events = f.Services.GetService<EventLogEntryDataService>();
            foreach (var employee in new[] { nowak, kowalski })
            {
                // Adding the employee assigns its ID, which the events below need.
                f.Services.GetService<EmployeeDataService>().Add(employee);
                // Events fall only from the 4th to the 8th. Each day has an entry at minute 480
                // and one at 960, except employee 1 enters at 520 (08:40) on the 5th and employee
                // 2 has no events on the 6th. All events use the single IN type.
                for (var day = new DateTime(2024, 3, 4); day.Day <= 8; day = day.AddDays(1))
                    if (!(employee == kowalski && day.Day == 6))
                        foreach (var minutes in new[] { employee == nowak && day.Day == 5 ? 520 : 480, 960 })
                            events.Add(new EventLogEntry { EmployeeID = employee.ID, EventTypeID = entry.ID, LoggedOn = day.AddMinutes(minutes) });
            }
            // The office group is returned as well, for tests that need a group ID.
            return (nowak, kowalski, office);
        }

        /// <summary>
        /// Sets every item of the combo box: checked when its value converted to int is among ids,
        /// unchecked otherwise, so earlier checks are cleared.
        /// </summary>
        public static void Check(CheckedComboBoxEdit edit, params int[] ids)
        {
            foreach (var item in edit.Properties.Items)
                item.CheckState = ids.Contains(Convert.ToInt32(item.Value)) ? CheckState.Checked : CheckState.Unchecked;
        }

        /// <summary>
        /// Searches the whole control tree by name; Single throws when no control or more than one
        /// carries that name.
        /// </summary>
        public static T Find<T>(Control view, string name) where T : Control => (T)view.Controls.Find(name, true).Single();

        /// <summary>
        /// Reads an instance field, public or not, walking up the base types so fields declared by
        /// a base class are found too. The first match wins, MissingFieldException is thrown when
        /// none matches, and the cast throws if the field holds another type.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>
        /// Returns the label text only while the label is visible; null means no error is shown.
        /// </summary>
        public static string Error(Control view)
        {
            var label = Find<Control>(view, "lblError");
            return label.Visible ? label.Text : null;
        }
    }
}
