/*
 * Runs the report-definition master-details screen through add, group assignment, edit and delete,
 * checking both the stored records and the list's focused row after each step. Dialogs opened by
 * the presenters are answered by actions queued on f.Loader.Answers, one per dialog in the order
 * they open. Each Enqueue must therefore come before the command that opens its dialog, and an
 * unqueued dialog has no answer.
 */
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Application.Presenters.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using Dratara.Rcp.Presentation.WindowsForms.Views;
using Dratara.Tests.Support;
using Xunit;
using static Dratara.Tests.Reports.ReportsScreens;

namespace Dratara.Tests.Reports
{
    public class ReportDefinitionTests
    {
        [Fact]
        public void AddWithTwoGroupsEditAndDelete()
        {
            using (var f = new AppFixture())
            {
                // Presenters and views must be registered before CreatePresenterInstance, and the
                // two groups must exist before the assign dialog lists them.
                RegisterReportDefinitions(f);
                var groups = f.Services.GetService<GroupDataService>();
                groups.Add(new Group { Name = "Office" });
                groups.Add(new Group { Name = "Plant" });
                var definitions = new DataService<ReportDefinition>(f.Database);
                var master = f.Presenters.CreatePresenterInstance<IReportDefinitionMasterDetailsViewPresenter>();
                master.ShowView();
                var view = (ReportDefinitionMasterDetailsView)master.View;
                var list = (ReportDefinitionListView)view.ListView;
                var listEvents = (IListViewEvents)list.EventsHandler;

                // The first OK with an empty name is refused, and the error text is captured
                // before the name is typed and OK pressed again. One dialog thus covers both the
                // refusal and the save.
                string refusal = null;
                f.Loader.Answers.Enqueue(v =>
                {
                    AppFixture.Ok(v);
                    refusal = Error(v);
                    Find<TextEdit>(v, "txtName").Text = "March";
                    AppFixture.Ok(v);
                });
                listEvents.OnAddCommand();
                Assert.Equal("Enter the name of the report definition.", refusal);
                var added = definitions.GetAll().Single();
                Assert.Equal("March", added.Name);
                Assert.Equal("March", ((ReportDefinition)list.FocusedRow).Name);

                f.Loader.Answers.Enqueue(v =>
                {
                    var grid = Field<GridView>(v, "gridView");
                    // Selecting rows 0 and 1 picks both groups in the assign dialog's grid.
                    grid.SelectRow(0);
                    grid.SelectRow(1);
                    AppFixture.Ok(v);
                });
                // The assigned-groups list is a child view of the master screen; its events
                // handler issues the assign command that opens the queued dialog.
                var assigned = view.GetChildView(typeof(Dratara.Application.Views.StandardView.Common.IReportDefinitionGroupAssignedListView));
                ((IAssignedListViewEvents)assigned.EventsHandler).OnAssignCommand();
                Assert.Equal(new[] { "Office", "Plant" }, groups.GetAssigned(GroupDataService.ReportDefinition, added.ID).Select(g => g.Name).OrderBy(n => n));

                f.Loader.Answers.Enqueue(v =>
                {
                    Find<TextEdit>(v, "txtName").Text = "March 2024";
                    AppFixture.Ok(v);
                });
                listEvents.OnEditCommand();
                Assert.Equal("March 2024", definitions.Get(added.ID).Name);
                Assert.Equal("March 2024", ((ReportDefinition)list.FocusedRow).Name);

                f.Loader.Answers.Enqueue(v =>
                {
                    Find<TextEdit>(v, "txtName").Text = "Spare";
                    AppFixture.Ok(v);
                });
                // Adding a second definition focuses it, so the delete that follows removes Spare
                // and leaves only the renamed definition. AnswerYes confirms the deletion question
                // before the command runs.
                listEvents.OnAddCommand();
                MessageBoxes.AnswerYes();
                listEvents.OnDeleteCommand();
                Assert.Equal(new[] { "March 2024" }, definitions.GetAll().Select(d => d.Name));
            }
        }
    }
}
