using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.XtraGrid;
using Dratara.Rcp.Application.Presenters.StandardView;
using Dratara.Rcp.Application.Services.CalculationEngine;
using Dratara.Rcp.Application.Views.StandardView.ReportCenter.GroupReport;
using Dratara.Rcp.Presentation.WindowsForms.Views;
using Dratara.Tests.Support;
using Xunit;
using static Dratara.Tests.Reports.ReportsScreens;

namespace Dratara.Tests.Reports
{
    public class ReportCenterTests
    {
        private static readonly DateTime March = new DateTime(2024, 3, 1), EndOfMarch = new DateTime(2024, 3, 31);

        private static List<IDictionary<string, object>> Rows(object view, string grid) =>
            ((ObservableCollection<object>)Field<GridControl>(view, grid).DataSource).Cast<IDictionary<string, object>>().ToList();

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

                view.OnGenerateResultCommand();
                Assert.Equal("Select at least one employee or group.", Error(view));

                view.SetDefaultValues(true, March, EndOfMarch, 0, new[] { nowak.ID, kowalski.ID });
                view.OnGenerateResultCommand();

                var rows = Rows(view, "gridControlReportDetails");
                var engine = new WorkHistoryCalculator(WorkHistoryDataLoader.Load(f.Database, nowak.ID, March, EndOfMarch)).Calculate(March, EndOfMarch);
                var nowaks = rows.Where(r => (string)r["Employee"] == "Nowak Anna").ToList();
                Assert.Equal(62, rows.Count);
                Assert.Equal(engine.DaysListViewItems.Select(d => (TimeSpan?)d.CalculatedTime), nowaks.Select(r => (TimeSpan?)r["WorkTime"]));
                Assert.Equal(TimeSpan.FromMinutes(40), nowaks.Single(r => (string)r["Date"] == "2024-03-05")["LateArrival"]);
            }
        }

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
                Assert.Equal(TimeSpan.FromHours(40) - TimeSpan.FromMinutes(40), rows.Single(r => (string)r["RcpId"] == "1")["WorkTime"]);
            }
        }
    }
}
