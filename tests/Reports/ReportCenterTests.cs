/*
 * Checks the report centre screens against the calculation engine and against exported files.
 * Individual and group reports cover the two employees that SeedMarch returns, over March 2024.
 * Their grid rows are read as dictionaries keyed by column name and compared with
 * WorkHistoryCalculator results loaded for the same dates. The creator tests share ReportsCreator,
 * which fixes report type, all groups, range, folder and xls format; they then read the files
 * named by type, scope and dates. The last test starts the joined program and opens both report
 * screens from its menu to check row numbering.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using DevExpress.Data;
using DevExpress.XtraGrid;
using Dratara.Rcp.Application.Presenters.StandardView;
using Dratara.Rcp.Application.Services.CalculationEngine;
using Dratara.Rcp.Application.Views.StandardView.ReportCenter.GroupReport;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using Dratara.Rcp.Presentation.WindowsForms.Views;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.ReportCenter;
using Dratara.Tests.Support;
using Xunit;
using static Dratara.Tests.Reports.ReportsScreens;

namespace Dratara.Tests.Reports
{
    public class ReportCenterTests
    {
        /// <summary>
        /// Both ends are inclusive, so the range spans 31 days.
        /// </summary>
        private static readonly DateTime March = new DateTime(2024, 3, 1), EndOfMarch = new DateTime(2024, 3, 31);

        /// <summary>
        /// Row objects must also be IDictionary instances keyed by column name; any other row type
        /// makes Cast throw.
        /// </summary>
        private static List<IDictionary<string, object>> Rows(object view, string grid) =>
            ((ObservableCollection<object>)Field<GridControl>(view, grid).DataSource).Cast<IDictionary<string, object>>().ToList();

        /// <summary>
        /// 62 rows = 31 days × 2 employees. Both sequences are cast to TimeSpan? so that their
        /// element types match, and an empty work-time cell (null) can still be compared.
        /// </summary>
        [Fact]
        public void IndividualReportOfAMonthMatchesTheCalculationEngine()
        {
            using (var f = new AppFixture())
            {
                f.Presenters.AddPresenterCreator<IReportCenterIndividualReportViewPresenter>(ReportCenterIndividualReportViewPresenter.PresenterCreatorCallback);
                f.Loader.Map<IReportCenterIndividualReportView>(() => new ReportCenterIndividualReportView());
                var (nowak, kowalski, _) = SeedMarch(f);
                var report = f.Presenters.CreatePresenterInstance<IReportCenterIndividualReportViewPresenter>();
                report.ShowView();
                var view = (ReportCenterIndividualReportView)report.View;

                // With nothing selected, the command only sets the error text that Error reads.
                view.OnGenerateResultCommand();
                Assert.Equal("Select at least one employee or group.", Error(view));

                view.SetDefaultValues(true, March, EndOfMarch, 0, new[] { nowak.ID, kowalski.ID });
                view.OnGenerateResultCommand();

                var rows = Rows(view, "gridControlReportDetails");
                // The expected values come from an independent engine run for Nowak over the same
                // dates.
                var engine = new WorkHistoryCalculator(WorkHistoryDataLoader.Load(f.Database, nowak.ID, March, EndOfMarch)).Calculate(March, EndOfMarch);
                var nowaks = rows.Where(r => (string)r["Employee"] == "Nowak Anna").ToList();
                Assert.Equal(62, rows.Count);
                Assert.Equal(engine.DaysListViewItems.Select(d => (TimeSpan?)d.CalculatedTime), nowaks.Select(r => (TimeSpan?)r["WorkTime"]));
                // The 40 minutes match the 08:40 arrival on 5 March in the creator preview below.
                Assert.Equal(TimeSpan.FromMinutes(40), nowaks.Single(r => (string)r["Date"] == "2024-03-05")["LateArrival"]);
            }
        }

        /// <summary>
        /// Rows are matched by RcpId, and each must carry the engine's bottom sums for work time,
        /// norm and late entries.
        /// </summary>
        [Fact]
        public void GroupReportOfAMonthMatchesTheCalculationEngine()
        {
            using (var f = new AppFixture())
            {
                f.Presenters.AddPresenterCreator<IReportCenterGroupReportViewPresenter>(ReportCenterGroupReportViewPresenter.PresenterCreatorCallback);
                f.Loader.Map<IReportCenterGroupReportView>(() => new ReportCenterGroupReportView());
                var (nowak, kowalski, _) = SeedMarch(f);
                var report = f.Presenters.CreatePresenterInstance<IReportCenterGroupReportViewPresenter>();
                report.ShowView();
                var view = (ReportCenterGroupReportView)report.View;

                view.SetDefaultValues(true, March, EndOfMarch, 0, new[] { nowak.ID, kowalski.ID });
                view.OnGenerateResultCommand();

                var rows = Rows(view, "gridControl1");
                foreach (var employee in new[] { nowak, kowalski })
                {
                    var sums = new WorkHistoryCalculator(WorkHistoryDataLoader.Load(f.Database, employee.ID, March, EndOfMarch)).Calculate(March, EndOfMarch).BottomSumsItems;
                    var row = rows.Single(r => (string)r["RcpId"] == employee.RcpID);
                    Assert.Equal(sums.CalculatedWorkingHours, row["WorkTime"]);
                    Assert.Equal(sums.CalendarWorkingHours, row["Norm"]);
                    Assert.Equal(sums.LateEntries, row["LateEntries"]);
                }
                // RcpId 1 is Nowak, as the export's "Nowak Anna [1]" shows. Worked: 40 h − 40 min
                // = 39:20.
                Assert.Equal(TimeSpan.FromHours(40) - TimeSpan.FromMinutes(40), rows.Single(r => (string)r["RcpId"] == "1")["WorkTime"]);
                var grid = Field<GridControl>(view, "gridControl1");
                var settings = Field<System.Windows.Forms.Control>(view, "dockPanelSettings");
                // The settings dock panel must not cover the grid: their screen rectangles may not
                // overlap.
                Assert.False(grid.RectangleToScreen(grid.ClientRectangle).IntersectsWith(settings.RectangleToScreen(settings.ClientRectangle)));

                // The grid may run the passes of two custom summaries together: each keeps its own total.
                var handler = typeof(ReportCenterGroupReportView).GetMethod("GridViewReportDetails_CustomSummaryCalculate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                // Invokes the private handler by reflection with a null sender and returns the
                // total it leaves on the args. The separate work and late objects passed as the
                // item tell the two summaries apart.
                object Summary(CustomSummaryProcess process, object item, object value = null)
                {
                    var e = new CustomSummaryEventArgs(process, value, 0, item, false);
                    handler.Invoke(view, new object[] { null, e });
                    return e.TotalValue;
                }
                // Start, Calculate and Finalize are interleaved across the two summaries. If they
                // shared a total, the 2 would be added to the 8 hours.
                var (work, late) = (new object(), new object());
                Summary(CustomSummaryProcess.Start, work);
                Summary(CustomSummaryProcess.Start, late);
                Summary(CustomSummaryProcess.Calculate, work, TimeSpan.FromHours(8));
                Summary(CustomSummaryProcess.Calculate, late, 2);
                // Finalize turns the time total into an h:mm string ("8:00") and the count into a
                // double (2).
                Assert.Equal(new object[] { "8:00", 2d }, new[] { Summary(CustomSummaryProcess.Finalize, work), Summary(CustomSummaryProcess.Finalize, late) });
            }
        }

        /// <summary>
        /// Registers and maps the creator screen, shows it, and prepares it for one report type
        /// over every group in March, writing xls files into the fixture's folder.
        /// </summary>
        private static ReportsCreatorView ReportsCreator(AppFixture f, int type)
        {
            f.Presenters.AddPresenterCreator<IReportsCreatorViewPresenter>(ReportsCreatorViewPresenter.PresenterCreatorCallback);
            f.Loader.Map<IReportsCreatorView>(() => new ReportsCreatorView());
            var creator = f.Presenters.CreatePresenterInstance<IReportsCreatorViewPresenter>();
            creator.ShowView();
            var view = (ReportsCreatorView)creator.View;
            view.CheckTypesOfReports(new List<int> { type });
            view.SelectUnselectGroups(true);
            view.SetDateRange(true, March, EndOfMarch);
            view.SetDestinationPath(f.Folder);
            view.SetFileFormat("xls");
            return view;
        }

        [Fact]
        public void ReportCreatorPreviewsAReportAndExportsItToFiles()
        {
            using (var f = new AppFixture())
            {
                SeedMarch(f);
                var view = ReportsCreator(f, ReportsCreatorViewPresenter.DaysList);

                view.OnGenerateReport();
                // The preview text is read from the viewer's first child control. Its lines are
                // tab-separated: date, Office, 08:40, 16:00, 8:00, 7:20, 0:40.
                var preview = Find<System.Windows.Forms.Control>(view, "documentViewer1").Controls[0].Text;
                Assert.Contains("2024-03-05\tOffice\t08:40\t16:00\t8:00\t7:20\t0:40", preview);

                view.OnGenerateReportToFile();
                // File names follow type-scope-start-end. With the default options the scope is
                // all, and one file lists both employees.
                var text = File.ReadAllText(Path.Combine(f.Folder, "days-all-20240301-20240331.xls"));
                Assert.Contains("Nowak Anna [1]", text);
                Assert.Contains("Kowalski Jan [2]", text);

                // After option 2, files are named by RcpID 1 and 2. Nowak's file must not mention
                // Kowalski.
                view.CheckReportOptions(2);
                view.OnGenerateReportToFile();
                Assert.DoesNotContain("Kowalski", File.ReadAllText(Path.Combine(f.Folder, "days-1-20240301-20240331.xls")));
                Assert.True(File.Exists(Path.Combine(f.Folder, "days-2-20240301-20240331.xls")));
            }
        }

        [Fact]
        public void LeaveReportOfTwoEmployees()
        {
            using (var f = new AppFixture())
            {
                var (nowak, kowalski, _) = SeedMarch(f);
                var leave = new AbsenceType { Code = "UW", Name = "Annual leave" };
                new DataService<AbsenceType>(f.Database).Add(leave);
                // Each employee has the entitlement given here and 2 days used. The last column is
                // what remains: 26 − 2 = 24 and 20 − 2 = 18.
                foreach (var (employee, days) in new[] { (nowak, 26), (kowalski, 20) })
                    new DataService<EmployeeLeave>(f.Database).Add(new EmployeeLeave { EmployeeID = employee.ID, AbsenceTypeID = leave.ID, Year = 2024, DayCount = days, UsedLeaveDayCount = 2 });
                var view = ReportsCreator(f, ReportsCreatorViewPresenter.Leaves);

                view.OnGenerateReportToFile();

                var text = File.ReadAllText(Path.Combine(f.Folder, "leaves-all-20240301-20240331.xls"));
                Assert.Contains("Nowak Anna (1)", text);
                Assert.Contains("UW\tAnnual leave\t0\t26\t2\t24", text);
                Assert.Contains("Kowalski Jan (2)", text);
                Assert.Contains("UW\tAnnual leave\t0\t20\t2\t18", text);
            }
        }

        [Fact]
        public void ExportFileGeneratorWritesItsFile()
        {
            using (var f = new AppFixture())
            {
                f.Presenters.AddPresenterCreator<IExportFileGeneratorViewPresenter>(ExportFileGeneratorViewPresenter.PresenterCreatorCallback);
                f.Loader.Map<IExportFileGeneratorView>(() => new ExportFileGeneratorView());
                var (nowak, kowalski, _) = SeedMarch(f);
                var generator = f.Presenters.CreatePresenterInstance<IExportFileGeneratorViewPresenter>();
                generator.ShowView();
                var view = (ExportFileGeneratorView)generator.View;
                var file = Path.Combine(f.Folder, "march.csv");
                view.SetDefaultValues(true, March, EndOfMarch, file);
                // The employee selection lives in the nested selector control. The view's own
                // SetDefaultValues sets only the range and the file.
                Field<Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Common.GroupAndPersonSelectorLayoutControl>(view, "groupAndPersonSelectorLayoutControl").GroupAndPersonSelector.SetDefaultValues(0, new[] { nowak.ID, kowalski.ID });

                Find<DevExpress.XtraEditors.SimpleButton>(view, "btnGenerate").PerformClick();

                // Minutes are truncated to int, as the export writes them. For Nowak's 39:20 the
                // work time is 2360.
                var sums = new WorkHistoryCalculator(WorkHistoryDataLoader.Load(f.Database, nowak.ID, March, EndOfMarch)).Calculate(March, EndOfMarch).BottomSumsItems;
                var lines = File.ReadAllLines(file);
                // The file has three lines, and only Nowak's line is checked, by its leading RcpID
                // "1;".
                Assert.Equal(3, lines.Length);
                Assert.StartsWith($"1;Nowak;Anna;2024-03-01;2024-03-31;{(int)sums.CalendarWorkingHours.TotalMinutes};{(int)sums.CalculatedWorkingHours.TotalMinutes};1;", lines.Single(l => l.StartsWith("1;")));
            }
        }

        [Fact]
        public void GeneratedIndividualAndGroupReportsNumberTheirRowsFromOne()
        {
            using (var p = new Dratara.Tests.Join.JoinedProgram())
            {
                // ToArray forces the Select that adds each employee, so both are saved, with IDs
                // assigned, before the screens open.
                var ids = new[] { "Nowak", "Kowalski" }.Select((name, i) => new Employee { RcpID = (i + 1).ToString(), LastName = name })
                    .Select(employee => { p.Services.GetService<EmployeeDataService>().Add(employee); return employee.ID; }).ToArray();
                p.Click("barButtonItemIndividualReports");
                var individual = p.Document<ReportCenterIndividualReportView>();
                // The individual report covers only 1–2 March, while the group report covers the
                // whole month.
                individual.SetDefaultValues(false, March, March.AddDays(1), 0, ids);
                individual.OnGenerateResultCommand();
                p.Click("barButtonItemGroupReports");
                var group = p.Document<ReportCenterGroupReportView>();
                group.SetDefaultValues(false, March, EndOfMarch, 0, ids);
                group.OnGenerateResultCommand();
                // Lets the grids process pending messages before their rows are read.
                Dratara.Tests.Join.JoinedProgram.DoEvents();

                foreach (var grid in new[] { Field<GridControl>(individual, "gridControlReportDetails"), Field<GridControl>(group, "gridControl1") })
                {
                    var view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
                    Assert.True(view.RowCount >= 2);
                    // The lp column must read 1, 2, … in display order. The range is boxed to
                    // object so that it compares with GetRowCellValue's results, which requires lp
                    // to hold ints.
                    Assert.Equal(Enumerable.Range(1, view.RowCount).Cast<object>(), Enumerable.Range(0, view.RowCount).Select(row => view.GetRowCellValue(row, "lp")));
                }
            }
        }
    }
}
