/*
 * Checks that a column layout of the individual report survives a full cycle. It is saved as a
 * named template, listed in the template menu when the screen is opened again, applied, renamed
 * and removed. Name prompts are answered inside a ModalAnswers scope that fills the dialog's only
 * text box and clicks OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Rcp.Application.Presenters.StandardView;
using Dratara.Rcp.Application.Views.StandardView.ReportCenter.GroupReport;
using Dratara.Rcp.Presentation.WindowsForms.Views;
using Dratara.Tests.Support;
using Xunit;
using static Dratara.Tests.Reports.ReportsScreens;

namespace Dratara.Tests.Reports
{
    public class ReportLayoutTests
    {
        /// <summary>
        /// Builds a dialog answer; the dialog must contain exactly one TextBox, or Single throws.
        /// </summary>
        private static Action<Control> Name(string name) => dialog =>
        {
            ModalAnswers.All(dialog).OfType<TextBox>().Single().Text = name;
            ModalAnswers.Click(dialog, "OK");
        };

        /// <summary>
        /// Captions of the template submenu, in menu order.
        /// </summary>
        private static List<string> Listed(Control view) => Field<BarSubItem>(view, "barSubItemTemplates").ItemLinks.Select(l => l.Caption).ToList();

        private static bool LateArrivalShown(Control view) => Field<GridViewEx>(view, "gridViewReportDetails").Columns.ColumnByFieldName("LateArrival").Visible;

        [Fact]
        public void ALayoutIsSavedListedAfterReopeningRenamedAndRemoved()
        {
            using (var f = new AppFixture())
            {
                f.Presenters.AddPresenterCreator<IReportCenterIndividualReportViewPresenter>(ReportCenterIndividualReportViewPresenter.PresenterCreatorCallback);
                f.Loader.Map<IReportCenterIndividualReportView>(() => new ReportCenterIndividualReportView());
                ReportCenterIndividualReportView Open()
                {
                    var report = f.Presenters.CreatePresenterInstance<IReportCenterIndividualReportViewPresenter>();
                    report.ShowView();
                    return (ReportCenterIndividualReportView)report.View;
                }

                var view = Open();
                // Hiding this column is the layout change that the saved template must keep.
                Field<GridViewEx>(view, "gridViewReportDetails").Columns.ColumnByFieldName("LateArrival").Visible = false;
                using (new ModalAnswers(Name("Without late arrivals")))
                    Field<BarButtonItem>(view, "btnAddTemplate").PerformClick();

                // A fresh screen starts from the default layout, so the column is visible again
                // until the template is applied.
                view = Open();
                Assert.Equal(new[] { "Default", "Without late arrivals" }, Listed(view));
                Assert.True(LateArrivalShown(view));
                // Item 1 is the saved template, and applying it hides the column again.
                Field<BarSubItem>(view, "barSubItemTemplates").ItemLinks[1].Item.PerformClick();
                Assert.False(LateArrivalShown(view));

                using (new ModalAnswers(Name("Short")))
                    Field<BarButtonItem>(view, "btnEditTemplate").PerformClick();
                // The rename is checked on a newly opened screen, so the new name must be stored,
                // not only shown in this menu.
                Assert.Equal(new[] { "Default", "Short" }, Listed(Open()));

                // Deleting the applied template restores the default layout here and removes the
                // template for screens opened later.
                Field<BarButtonItem>(view, "btnDeleteTemplate").PerformClick();
                Assert.Equal(new[] { "Default" }, Listed(view));
                Assert.True(LateArrivalShown(view));
                Assert.Equal(new[] { "Default" }, Listed(Open()));
            }
        }
    }
}
