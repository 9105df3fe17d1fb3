using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid;
using Dratara.Rcp.Application.Presenters.StandardView;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard;
using Dratara.Tests.Support;
using Xunit;
using static Dratara.Tests.Reports.ReportsScreens;

namespace Dratara.Tests.Reports
{
    public class AttendanceTests
    {
        [Fact]
        public void MonitorShowsWhoIsInAndWhoIsOut()
        {
            using (var f = new AppFixture())
            {
                f.Presenters.AddPresenterCreator<IAttendanceMonitorListPresenter>(AttendanceMonitorListPresenter.PresenterCreatorCallback);
                f.Loader.Map<IAttendanceMonitorView>(() => new AttendanceMonitorView());
                var entry = new EventType { Code = "IN", Name = "Entry" };
                new DataService<EventType>(f.Database).Add(entry);
                var employees = f.Services.GetService<EmployeeDataService>();
                var events = f.Services.GetService<EventLogEntryDataService>();
                var now = DateTime.Now;
                foreach (var (name, times) in new[] { ("Nowak", new[] { -120 }), ("Kowalski", new[] { -180, -30 }) })
                {
                    var employee = new Employee { RcpID = name.Substring(0, 1), LastName = name };
                    employees.Add(employee);
                    foreach (var minutes in times)
                        events.Add(new EventLogEntry { EmployeeID = employee.ID, EventTypeID = entry.ID, LoggedOn = now.AddMinutes(minutes) });
                }
                var monitor = f.Presenters.CreatePresenterInstance<IAttendanceMonitorListPresenter>();
                monitor.ShowView();
                var view = (AttendanceMonitorView)monitor.View;

                view.OnGenerateResults();

                var rows = (List<EventLogEntry>)Field<GridControl>(view, "gridControlSource").DataSource;
                Assert.Equal(new[] { "Kowalski Out", "Nowak In" }, rows.Select(r => r.EmployeeLastName + (r.Status == 1 ? " In" : " Out")).OrderBy(s => s));
                Assert.Equal("1", view.EmployeePresentCount);
                Assert.Equal("1", view.EmployeeAbsenteeCount);
            }
        }
    }
}
