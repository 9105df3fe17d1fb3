/*
 * Tests the main window's document tabs end to end on a JoinedProgram, the whole program started
 * as it normally runs. Each test clicks ribbon items by their field names and then checks which
 * view is the current document, which forms are MDI children, or how a screen opened in a tab is
 * laid out and filled. JoinedProgram.Click pumps messages after each click, so the windows it
 * opened already exist when the asserts run. The using block disposes the program, which also
 * checks that no dialog answer was left unused.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using Dratara.Rcp.Presentation.WindowsForms.Views;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.CompleteCheckerOfEventLog;
using Dratara.Rcp.Presentation.WindowsForms.Views.StartPage;
using Dratara.Tests.Support;
using Xunit;

namespace Dratara.Tests.Join
{
    /// <summary>The main window's tabs as a user opens, brings forward and closes them.</summary>
    public class TabsTests
    {
        [Fact]
        public void AClosedTabsCommandOpensItsScreenAgain()
        {
            using (var p = new JoinedProgram())
            {
                p.Click("btnGroups");
                // Closes the tab straight through the main window, then pumps messages so that the
                // close finishes before the same command is clicked again.
                p.Main.OnCloseCurrentDocumentCommand();
                JoinedProgram.DoEvents();
                p.Click("btnGroups");

                // The reopened Groups screen must be the current document.
                Assert.IsType<GroupMasterDetailsView>(p.Main.CurrentDocumentView);
            }
        }

        [Fact]
        public void ASecondAttendanceMonitorClickBringsItsTabForward()
        {
            using (var p = new JoinedProgram())
            {
                p.Click("barAttendanceMonitor");
                // Opening Groups in between moves the monitor's tab back, so the second monitor
                // click is what must bring it forward.
                p.Click("btnGroups");
                p.Click("barAttendanceMonitor");

                Assert.IsType<AttendanceMonitorView>(p.Main.CurrentDocumentView);
            }
        }

        [Fact]
        public void ASecondCompleteDataCheckClickBringsItsOneTabForward()
        {
            using (var p = new JoinedProgram())
            {
                p.Click("barButtonItemCompleteDataCheckOfEventLog");
                p.Click("btnGroups");
                p.Click("barButtonItemCompleteDataCheckOfEventLog");

                // Single shows that the second click reused the existing checker tab instead of
                // opening another.
                Assert.Single(p.Main.MdiChildren.SelectMany(ModalAnswers.All).OfType<CompleteCheckerOfEventLogView>());
                Assert.IsType<CompleteCheckerOfEventLogView>(p.Main.CurrentDocumentView);
            }
        }

        [Fact]
        public void SelectingATabBringsItsScreenForward()
        {
            using (var p = new JoinedProgram())
            {
                p.Click("btnGroups");
                p.Click("btnEmployees");
                // The tab strip with three tabs holds the start page, Groups and Employees in that
                // order, so index 1 is the Groups tab.
                ModalAnswers.All(p.Main).OfType<TabControl>().First(t => t.TabCount == 3).SelectedIndex = 1;
                JoinedProgram.DoEvents();

                // The active MDI form holds its screen as its first control.
                Assert.IsType<GroupMasterDetailsView>(((Form)p.Main.ActiveMdiChild).Controls[0]);
            }
        }

        [Fact]
        public void EmployeesOpenedFirstFillTheirTabWithTheDetailsLaidOut()
        {
            using (var p = new JoinedProgram())
            {
                // A normal window of fixed size makes the layout checks below independent of the
                // screen the test runs on.
                p.Main.WindowState = FormWindowState.Normal;
                p.Main.Bounds = new Rectangle(0, 0, 1200, 800);
                p.Click("btnEmployees");
                var screen = p.Document<EmployeeMasterDetailsView>().FindForm();
                var lastName = ModalAnswers.All(screen).Single(c => c.Name == "txtLastName");

                // The screen's form must fill its parent's client area exactly.
                Assert.Equal(screen.Parent.ClientRectangle, screen.Bounds);
                Assert.Equal(20, lastName.Height);
                // Some visible label with text, at least 13 pixels high, must lie to the left of
                // the last-name box and overlap it vertically.
                Assert.Contains(lastName.Parent.Controls.OfType<Label>(), l => l.Visible && l.Text != "" && l.Height >= 13 && l.Right <= lastName.Left && l.Top < lastName.Bottom && l.Bottom > lastName.Top);
                var tabs = ModalAnswers.All(screen).OfType<TabControl>().Single(t => t.TabPages[0].Text == "Details");
                // A point 10 pixels inside the tab control's top-left corner must hit the tab
                // control itself, so no sibling covers it.
                Assert.Same(tabs, tabs.Parent.GetChildAtPoint(new Point(tabs.Left + 10, tabs.Top + 10)));
            }
        }

        [Fact]
        public void CloseAllKeepsTheStartPage()
        {
            using (var p = new JoinedProgram())
            {
                p.Click("btnGroups");
                // After Close all and then the start page command, the start page form must be the
                // only MDI child. Groups was closed and no second start page was added.
                p.Click("bCloseVisibleWindows");
                p.Click("bShowStartPageView");

                Assert.Same(p.Document<StartPageTileView>().FindForm(), p.Main.MdiChildren.Single());
            }
        }

        [Fact]
        public void AttendanceMonitorGenerateReturnsWithItsRowsShown()
        {
            using (var p = new JoinedProgram())
            {
                // One employee is added through the data service before the monitor opens, so the
                // generated result has exactly one row.
                p.Services.GetService<EmployeeDataService>().Add(new Employee { RcpID = "1", LastName = "Nowak" });
                p.Click("barAttendanceMonitor");
                var monitor = p.Document<AttendanceMonitorView>();
                ModalAnswers.Click(monitor, "Get results");
                JoinedProgram.DoEvents();

                var grid = ModalAnswers.All(monitor).OfType<DataGridView>().Single();
                // Only displayed rows are counted, so a row that exists but is hidden would fail
                // this check.
                Assert.Equal(1, grid.Rows.Cast<DataGridViewRow>().Count(r => r.Displayed));
                // No event in the observed hours: no date or time shown, still counted absent.
                Assert.Equal(new object[] { "", "" }, grid.Rows[0].Cells.Cast<DataGridViewCell>().Where(c => c.OwningColumn.HeaderText == "Date" || c.OwningColumn.HeaderText == "Time").Select(c => c.FormattedValue));
                // The absentee count is exposed as text, so the one employee with no events gives
                // "1".
                Assert.Equal("1", monitor.EmployeeAbsenteeCount);
            }
        }

        [Fact]
        public void TheReportCreatorsSettingsScrollToItsGenerateButtons()
        {
            using (var p = new JoinedProgram())
            {
                p.Click("btnReportsGenerator");
                var generate = ModalAnswers.All(p.Document<ReportsCreatorView>()).Single(c => c.Name == "btnGenerateReportToFile");
                var settings = (ScrollableControl)generate.Parent;
                // The panel must be too short to show all its controls; otherwise the scrolling
                // below proves nothing.
                Assert.True(settings.VerticalScroll.Visible);
                settings.ScrollControlIntoView(generate);
                JoinedProgram.DoEvents();

                // After scrolling, the button must lie fully inside the panel's client area. A
                // failure message shows both rectangles.
                Assert.True(settings.ClientRectangle.Contains(generate.Bounds), generate.Bounds + " outside " + settings.ClientRectangle);
                Assert.True(generate.Visible && generate.Height > 10);
            }
        }
    }
}
