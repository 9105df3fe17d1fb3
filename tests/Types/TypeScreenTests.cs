/*
 * Runs the type and group screens end to end on real WinForms and DevExpress forms over a test
 * database. Start registers the presenter creators and maps each view interface to its concrete
 * form, Open shows a master-details screen, and the helpers find grid rows and named editors
 * inside the forms. Modal dialogs are answered by callbacks queued on the loader. Each test
 * enqueues one callback per expected dialog, in the order the dialogs open, before firing the list
 * command. Results are checked both in the database, read back through data services, and in what
 * the grids and details views show.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core.Dialog;
using Dratara.Rcp.Application.Presenters.StandardView;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using Dratara.Rcp.Presentation.WindowsForms.Views;
using Dratara.Tests.Support;
using Xunit;

namespace Dratara.Tests.Types
{
    public class TypeScreenTests
    {
        private static AppFixture Start()
        {
            var f = new AppFixture();
            var p = f.Presenters;
            // Each presenter interface is paired with its creator callback. This covers the
            // master-details, list, details and dialog presenters the tests below reach, including
            // the delete-transaction dialog.
            p.AddPresenterCreator<IDeletingTransactionExceptionViewPresenter>(DeletingTransactionExceptionViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IAbsenceTypeMasterDetailsViewPresenter>(AbsenceTypeMasterDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IAbsenceTypeListViewPresenter>(AbsenceTypeListViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IAbsenceTypeDetailsViewPresenter>(AbsenceTypeDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IAbsenceTypeEditViewPresenter>(AbsenceTypeEditViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IAbsenceTypeAddViewPresenter>(AbsenceTypeAddViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IAbsenceTypeOptimisticConcurrencyViewPresenter>(AbsenceTypeOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IEventTypeMasterDetailsViewPresenter>(EventTypeMasterDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IEventTypeListViewPresenter>(EventTypeListViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IEventTypeDetailsViewPresenter>(EventTypeDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IOvertimeTypeMasterDetailsViewPresenter>(OvertimeTypeMasterDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IOvertimeTypeListViewPresenter>(OvertimeTypeListViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IOvertimeTypeDetailsViewPresenter>(OvertimeTypeDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IOvertimeTypeEditViewPresenter>(OvertimeTypeEditViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IGroupMasterDetailsViewPresenter>(GroupMasterDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IGroupListViewPresenter>(GroupListViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IGroupDetailsViewPresenter>(GroupDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IGroupEditViewPresenter>(GroupEditViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IGroupAddViewPresenter>(GroupAddViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IGroupAssignEmployeeViewPresenter>(GroupAssignEmployeeViewPresenter.PresenterCreatorCallback);
            // The Map calls chain, binding each view interface to a factory for its concrete form;
            // no list or details view interface is mapped here.
            f.Loader.Map<IDeletingTransactionExceptionView>(() => new DeletingTransactionExceptionView())
                .Map<IAbsenceTypeMasterDetailsView>(() => new AbsenceTypeMasterDetailsView())
                .Map<IAbsenceTypeAddView>(() => new AbsenceTypeAddView())
                .Map<IAbsenceTypeEditView>(() => new AbsenceTypeEditView())
                .Map<IAbsenceTypeOptimisticConcurrencyView>(() => new AbsenceTypeOptimisticConcurrencyView())
                .Map<IEventTypeMasterDetailsView>(() => new EventTypeMasterDetailsView())
                .Map<IOvertimeTypeMasterDetailsView>(() => new OvertimeTypeMasterDetailsView())
                .Map<IOvertimeTypeEditView>(() => new OvertimeTypeEditView())
                .Map<IGroupMasterDetailsView>(() => new GroupMasterDetailsView())
                .Map<IGroupAddView>(() => new GroupAddView())
                .Map<IGroupEditView>(() => new GroupEditView())
                .Map<IGroupAssignEmployeeView>(() => new GroupAssignEmployeeView());
            return f;
        }

        private static TypeMasterDetailsView Open<TPresenter>(AppFixture f) where TPresenter : IMasterDetailsViewPresenter
        {
            // The presenter creates and shows its view, which is then cast to
            // TypeMasterDetailsView, so Open only serves screens whose view is that form.
            var presenter = f.Presenters.CreatePresenterInstance<TPresenter>();
            presenter.ShowView();
            return (TypeMasterDetailsView)presenter.View;
        }

        /// <summary>
        /// Searches depth first. It takes a direct child of type T whose Name matches, or any name
        /// when name is null; otherwise it returns the first match found by recursing into each
        /// child in order. It returns null when nothing below parent matches.
        /// </summary>
        private static T Find<T>(Control parent, string name = null) where T : Control =>
            parent.Controls.OfType<T>().FirstOrDefault(c => name == null || c.Name == name)
            ?? parent.Controls.Cast<Control>().Select(c => Find<T>(c, name)).FirstOrDefault(c => c != null);

        /// <summary>
        /// Takes the first GridControl under the view and casts its main view to GridView; the cast
        /// throws for any other kind of view.
        /// </summary>
        private static GridView Grid(Control view) => (GridView)Find<GridControl>(view).MainView;

        private static void Select(IListView list, int row) => Grid((Control)list).FocusedRowHandle = row;

        private static object Cell(Control view, int row, string field) => Grid(view).GetRowCellValue(row, field);

        /// <summary>
        /// Editors are found by "edit" plus the field name, so Set(dialog, "Code", ...) writes to
        /// the editor named editCode.
        /// </summary>
        private static void Set(Control dialog, string field, object value) => Find<BaseEdit>(dialog, "edit" + field).EditValue = value;

        /// <summary>
        /// Reads the text of the label named lblError on the given form.
        /// </summary>
        private static string Error(Control view) => Find<LabelControl>(view, "lblError").Text;

        [Fact]
        public void AbsenceTypeIsAddedEditedAndDeletedAndAnEmptyCodeIsRefused()
        {
            using (var f = Start())
            {
                var screen = Open<IAbsenceTypeMasterDetailsViewPresenter>(f);
                // The cast to the WinForms ListView gives direct access to OnAddCommand,
                // OnEditCommand and OnDeleteCommand; other tests go through the events handler
                // instead.
                var list = (Dratara.Presentation.WindowsForms.StandardView.Core.ListView)screen.ListView;
                // The first OK, with the code empty, must show the error and keep the dialog open
                // for the second OK after the code is filled.
                f.Loader.Answers.Enqueue(dialog =>
                {
                    Set(dialog, "Name", "Sick leave");
                    AppFixture.Ok(dialog);
                    Assert.Equal("Enter a code.", Error(dialog));
                    Set(dialog, "Code", "SL");
                    AppFixture.Ok(dialog);
                });
                list.OnAddCommand();
                // Single asserts that the refused first OK stored nothing, so exactly one record
                // exists.
                var stored = new DataService<AbsenceType>(f.Database).GetAll().Single();
                Assert.Equal("Sick leave", stored.Name);
                Assert.Equal("Sick leave", Cell(list, 0, "Name"));
                // The details view shows the new record's code, so the added row became the
                // current one.
                Assert.Equal("SL", Find<BaseEdit>((Control)screen.DetailsView, "editCode").EditValue);

                f.Loader.Answers.Enqueue(dialog => { Set(dialog, "Name", "Sickness"); AppFixture.Ok(dialog); });
                list.OnEditCommand();
                Assert.Equal("Sickness", new DataService<AbsenceType>(f.Database).Get(stored.ID).Name);
                Assert.Equal("Sickness", Cell(list, 0, "Name"));

                // Answers the delete confirmation with yes before the command asks it.
                MessageBoxes.AnswerYes();
                list.OnDeleteCommand();
                Assert.Empty(new DataService<AbsenceType>(f.Database).GetAll());
                Assert.Equal(0, Grid(list).RowCount);
            }
        }

        [Fact]
        public void GroupIsAddedEditedAndDeletedAndAnEmptyNameIsRefused()
        {
            using (var f = Start())
            {
                // The group test reads through the GroupDataService from the service container
                // rather than a direct DataService.
                var list = (Dratara.Presentation.WindowsForms.StandardView.Core.ListView)Open<IGroupMasterDetailsViewPresenter>(f).ListView;
                f.Loader.Answers.Enqueue(dialog =>
                {
                    // An OK with every field empty is expected to be refused with the name error.
                    AppFixture.Ok(dialog);
                    Assert.Equal("Enter a name.", Error(dialog));
                    Set(dialog, "Name", "Office");
                    Set(dialog, "Description", "First floor");
                    AppFixture.Ok(dialog);
                });
                list.OnAddCommand();
                var groups = f.Services.GetService<GroupDataService>();
                Assert.Equal("First floor", groups.GetAll().Single().Description);

                f.Loader.Answers.Enqueue(dialog => { Set(dialog, "Name", "Plant"); AppFixture.Ok(dialog); });
                list.OnEditCommand();
                Assert.Equal("Plant", groups.GetAll().Single().Name);
                Assert.Equal("Plant", Cell(list, 0, "Name"));

                MessageBoxes.AnswerYes();
                list.OnDeleteCommand();
                Assert.Empty(groups.GetAll());
            }
        }

        [Fact]
        public void EditMeetingAChangeByAnotherUserShowsTheStoredRecordAndKeepsMine()
        {
            using (var f = Start())
            {
                var types = new DataService<AbsenceType>(f.Database);
                var type = new AbsenceType { Code = "UL", Name = "Unpaid leave" };
                types.Add(type);
                var list = Open<IAbsenceTypeMasterDetailsViewPresenter>(f).ListView;
                // Focusing row 0 makes the only record current, so the edit command acts on it.
                Select(list, 0);
                f.Loader.Answers.Enqueue(dialog =>
                {
                    // Running the UPDATE while the edit dialog is open acts as another user's
                    // save: it changes the name and bumps Version, so saving this edit meets a
                    // newer row.
                    f.Database.Execute("UPDATE [AbsenceType] SET [Name] = @p0, [Version] = [Version] + 1 WHERE [ID] = @p1", "Leave without pay", type.ID);
                    Set(dialog, "Name", "Unpaid");
                    AppFixture.Ok(dialog);
                });
                // The second callback answers the concurrency dialog. Its grid is expected to list
                // the original name, this user's name and the stored name in rows 0 to 2, and OK
                // keeps this user's edit.
                f.Loader.Answers.Enqueue(dialog =>
                {
                    Assert.Equal(new object[] { "Unpaid leave", "Unpaid", "Leave without pay" }, Enumerable.Range(0, 3).Select(i => Cell(dialog, i, "Name")));
                    AppFixture.Ok(dialog);
                });
                ((IListViewEvents)list.EventsHandler).OnEditCommand();

                var stored = types.Get(type.ID);
                Assert.Equal("Unpaid", stored.Name);
                // Version 3 shows that the kept edit was written over the other user's row rather
                // than dropped.
                Assert.Equal(3, stored.Version);
                Assert.Equal("Unpaid", Cell((Control)list, 0, "Name"));
            }
        }

        [Fact]
        public void DeleteOfAnEventTypeInUseShowsWhatUsesIt()
        {
            using (var f = Start())
            {
                var eventType = new EventType { Code = "IN", Name = "Entry" };
                new DataService<EventType>(f.Database).Add(eventType);
                // The overtime type refers to the event type through StartEventTypeID, which puts
                // the event type in use.
                new DataService<OvertimeType>(f.Database).Add(new OvertimeType { Code = "N", Name = "Night", StartEventTypeID = eventType.ID });
                var list = (Dratara.Presentation.WindowsForms.StandardView.Core.ListView)Open<IEventTypeMasterDetailsViewPresenter>(f).ListView;
                Select(list, 0);
                object entries = null;
                // The callback captures the entries listed in the delete-transaction dialog and
                // cancels it, so the event type must survive.
                f.Loader.Answers.Enqueue(dialog => { entries = Find<ListBoxControl>(dialog).DataSource; AppFixture.Cancel(dialog); });

                MessageBoxes.AnswerYes();
                list.OnDeleteCommand();

                Assert.Equal(new[] { "OvertimeType (1)" }, entries);
                Assert.NotNull(new DataService<EventType>(f.Database).Get(eventType.ID));
                Assert.Equal(1, Grid(list).RowCount);
            }
        }

        [Fact]
        public void OvertimeTypeEditPicksItsStartEventType()
        {
            using (var f = Start())
            {
                var events = new DataService<EventType>(f.Database);
                events.Add(new EventType { Code = "IN", Name = "Entry" });
                var exit = new EventType { Code = "OUT", Name = "Exit" };
                events.Add(exit);
                // No overtime type is added here, so First relies on the database already holding
                // one and throws if the table is empty.
                var overtime = new DataService<OvertimeType>(f.Database).GetAll().First();
                var screen = Open<IOvertimeTypeMasterDetailsViewPresenter>(f);
                Select(screen.ListView, 0);
                f.Loader.Answers.Enqueue(dialog =>
                {
                    // The lookup is set by its display text; the saved StartEventTypeID must then
                    // be the ID of the event type with that text.
                    Find<LookUpEdit>(dialog).Text = "Exit";
                    Set(dialog, "IncludeIntoWorkingHours", true);
                    AppFixture.Ok(dialog);
                });
                ((IListViewEvents)screen.ListView.EventsHandler).OnEditCommand();

                var stored = new DataService<OvertimeType>(f.Database).Get(overtime.ID);
                Assert.Equal(exit.ID, stored.StartEventTypeID);
                Assert.True(stored.IncludeIntoWorkingHours);
                // Afterwards the details view shows the new start event by the same display text.
                Assert.Equal("Exit", Find<LookUpEdit>((Control)screen.DetailsView).Text);
            }
        }

        [Fact]
        public void TwoEmployeesAreAssignedToAGroup()
        {
            using (var f = Start())
            {
                var group = new Group { Name = "Office" };
                f.Services.GetService<GroupDataService>().Add(group);
                var employees = f.Services.GetService<EmployeeDataService>();
                foreach (var name in new[] { "Nowak", "Kowalski", "Wiśniewski" })
                    employees.Add(new Employee { RcpID = name.Substring(0, 1), LastName = name, FirstName = "Jan" });
                var screen = Open<IGroupMasterDetailsViewPresenter>(f);
                Select(screen.ListView, 0);
                f.Loader.Answers.Enqueue(dialog =>
                {
                    Assert.Equal(3, Grid(dialog).RowCount);
                    // The grid is expected to list all three employees in the order they were
                    // added, so selecting rows 0 and 2 assigns the first and the third.
                    Grid(dialog).SelectRow(0);
                    Grid(dialog).SelectRow(2);
                    AppFixture.Ok(dialog);
                });
                ((IGroupListViewEvents)screen.ListView.EventsHandler).OnAssignEmployeesCommand();

                // Ordering by name length makes the comparison independent of the order GetByGroup
                // returns.
                Assert.Equal(new[] { "Nowak", "Wiśniewski" }, employees.GetByGroup(group.ID).Select(e => e.LastName).OrderBy(n => n.Length));
                var details = Find<GridControl>((Control)screen.DetailsView, "gridControlEmployees");
                // The group's details grid must list just the two assigned employees.
                Assert.Equal(2, ((IList)details.DataSource).Count);
            }
        }
    }
}
