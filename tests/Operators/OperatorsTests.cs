/*
 * Drives the operator, role, group, login and activity-log screens end to end against the
 * fixture's database. Each test registers the presenters and views in Start, opens a screen
 * through the presenter registry, and triggers commands on its event handlers. Dialogs those
 * commands open are answered by actions queued on the loader beforehand, taken in order. The tests
 * then check the grid data sources, the database and the operator session. Small helpers walk the
 * control tree to reach grids, error labels and buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Presenters.ActiveDirectoryIntegrationView;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Views.ActiveDirectoryIntegrationView;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.WindowsForms.ActiveDirectoryIntegrationView;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Rcp;
using Dratara.Rcp.Application.Presenters.StandardView;
using Dratara.Rcp.Application.Presenters.WorkModeSelection;
using Dratara.Rcp.Application.Services.Security;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Application.Views.WorkModeSelection;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Enumerations;
using Dratara.Rcp.Infrastructure.Data;
using Dratara.Rcp.Presentation.WindowsForms.Views;
using Dratara.Rcp.Presentation.WindowsForms.Views.WorkModeSelection;
using Dratara.Tests.Support;
using Xunit;

namespace Dratara.Tests.Operators
{
    public class OperatorsTests
    {
        /// <summary>The program behind the licence check with the login, work mode, operator, role and activity log screens registered as Program.cs does.</summary>
        private static AppFixture Start()
        {
            var f = new AppFixture();
            var p = f.Presenters;
            // Each presenter interface is mapped to its creator so CreatePresenterInstance<T> and
            // the presenters' own dialog requests can resolve it.
            p.AddPresenterCreator<IDomainUsersListViewPresenter>(DomainUsersListViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ILoginViewPresenter>(LoginViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IWorkModeSelectionViewPresenter>(WorkModeSelectionViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<Dratara.Rcp.Application.Presenters.MainView.IMainViewPresenter>(Dratara.Rcp.Application.Presenters.MainView.MainViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IRcpOperatorMasterDetailsViewPresenter>(RcpOperatorMasterDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IOperatorGroupAssignedListViewPresenter>(OperatorGroupAssignedListViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IOperatorGroupAssignViewPresenter>(OperatorGroupAssignViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IOperatorListViewPresenter>(OperatorListViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IOperatorDetailsViewPresenter>(RcpOperatorDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IOperatorEditViewPresenter>(Dratara.Rcp.Application.Presenters.StandardView.Common.RcpOperatorEditViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IOperatorAddViewPresenter>(RcpOperatorAddViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IOperatorRoleAssignViewPresenter>(OperatorRoleAssignViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IOperatorRoleAssignedListViewPresenter>(OperatorRoleAssignedListViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IOperatorPasswordChangeViewPresenter>(OperatorPasswordChangeViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IOperatorOptimisticConcurrencyViewPresenter>(OperatorOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IOperatorActivityLogMasterDetailsViewPresenter>(OperatorActivityLogMasterDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IOperatorActivityLogListViewPresenter>(OperatorActivityLogListViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IOperatorActivityLogDetailsViewPresenter>(OperatorActivityLogDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IRoleMasterDetailsViewPresenter>(RoleMasterDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IRoleListViewPresenter>(RoleListViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IRoleDetailsViewPresenter>(RoleDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IRoleEditViewPresenter>(Dratara.Rcp.Application.Presenters.StandardView.Common.RcpRoleEditViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IRoleAddViewPresenter>(Dratara.Rcp.Application.Presenters.StandardView.Common.RcpRoleAddViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ICommandPermissionAssignedListViewPresenter>(RcpCommandPermissionAssignedListViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IRoleOptimisticConcurrencyViewPresenter>(RoleOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);
            // Each view interface is mapped to the concrete WinForms view the loader builds when a
            // presenter shows that view.
            f.Loader.Map<IDomainUsersListView>(() => new DomainUsersListView())
                .Map<ILoginView>(() => new LoginView())
                .Map<IWorkModeSelectionView>(() => new WorkModeSelectionView())
                .Map<IOperatorMasterDetailsView>(() => new RcpOperatorMasterDetailsView())
                .Map<IOperatorAddView>(() => new OperatorAddView())
                .Map<IOperatorEditView>(() => new OperatorEditView())
                .Map<IOperatorPasswordChangeView>(() => new OperatorPasswordChangeView(false))
                .Map<IOperatorRoleAssignView>(() => new OperatorRoleAssignView())
                .Map<IOperatorGroupAssignView>(() => new OperatorGroupAssignView())
                .Map<IRoleMasterDetailsView>(() => new RoleMasterDetailsView())
                .Map<IRoleAddView>(() => new RoleAddView())
                .Map<IOperatorActivityLogMasterDetailsView>(() => new OperatorActivityLogMasterDetailsView());
            return f;
        }

        /// <summary>
        /// Depth-first and pre-order, so a panel holding a button yields the panel and then the
        /// button, followed by the next sibling's subtree.
        /// </summary>
        private static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        /// <summary>
        /// Takes the first GridControl in the tree, and First throws if the view has none.
        /// </summary>
        private static GridView Grid(object view) => (GridView)All((Control)view).OfType<GridControl>().First().MainView;

        /// <summary>
        /// Only a visible label named lblError counts, so this throws when no error is shown.
        /// </summary>
        private static string Error(object view) => All((Control)view).First(c => c.Name == "lblError" && c.Visible).Text;

        /// <summary>
        /// Needs at least one row index and both a DevExpress grid and a DataGridView in the view.
        /// The grid focus goes to the first index, while the DataGridView gets exactly the listed
        /// rows selected.
        /// </summary>
        private static void Select(object view, params int[] rows)
        {
            Grid(view).FocusedRowHandle = rows[0];
            var rowsView = All((Control)view).OfType<DataGridView>().First();
            rowsView.ClearSelection();
            foreach (var row in rows)
                rowsView.Rows[row].Selected = true;
            // Pumps pending window messages so selection-change handlers have run before the
            // caller continues.
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>Clicks a dialog's button where a user sees it and its caption, within the dialog's window; the dialog closes.</summary>
        private static void Press(Control dialog, string name)
        {
            // Single throws unless exactly one button has this name.
            var button = All(dialog).OfType<Button>().Single(b => b.Name == name);
            var form = dialog.FindForm();
            // The button's screen rectangle is mapped into the form's client coordinates and must
            // lie wholly inside it.
            Assert.True(button.Visible && form.ClientRectangle.Contains(form.RectangleToClient(button.RectangleToScreen(button.ClientRectangle))));
            // The measured caption must be narrower than the button, so a clipped caption fails
            // with its text and size.
            Assert.True(TextRenderer.MeasureText(button.Text, button.Font).Width < button.Width, button.Text + " " + button.Size);
            button.PerformClick();
            Assert.False(form.Visible);
        }

        private static object Rows(object view) => Grid(view).DataSource;

        private static T Open<T>(AppFixture f, out IMasterDetailsView view) where T : IBaseViewPresenter
        {
            // The presenter comes from the registry filled in Start and shows its view before the
            // view is read back as a master-details view.
            var presenter = f.Presenters.CreatePresenterInstance<T>();
            ((IViewPresenter)presenter).ShowView();
            view = (IMasterDetailsView)presenter.View;
            return presenter;
        }

        private static void LogIn(AppFixture f, string login, string password, WorkMode.RcpMasterWorkModeTypes mode)
        {
            // Two answers are queued in the order the dialogs appear: the login dialog first, then
            // the work-mode choice.
            f.Loader.Answers.Enqueue(v =>
            {
                var view = (ILoginView)v;
                view.OperatorLogin = login;
                view.Password = password;
                AppFixture.Ok(v);
            });
            f.Loader.Answers.Enqueue(v => { ((IWorkModeSelectionView)v).SelectedWorkMode = mode; AppFixture.Ok(v); });
            // Run returns true only when both dialogs were confirmed.
            Assert.True(f.App.Run());
        }

        [Fact]
        public void RunRefusesAWrongPasswordThenLogsInAndTakesTheWorkMode()
        {
            using (var f = Start())
            {
                // One answer handles the login dialog twice. The first OK with a wrong password
                // must leave the dialog open showing the error, and the second OK with the right
                // password goes through.
                f.Loader.Answers.Enqueue(v =>
                {
                    var view = (ILoginView)v;
                    view.OperatorLogin = "admin";
                    view.Password = "wrong";
                    AppFixture.Ok(v);
                    Assert.Equal(LoginViewPresenter.WrongLoginText, Error(v));
                    view.Password = "admin";
                    AppFixture.Ok(v);
                });
                f.Loader.Answers.Enqueue(v => { ((IWorkModeSelectionView)v).SelectedWorkMode = WorkMode.RcpMasterWorkModeTypes.Master; AppFixture.Ok(v); });

                Assert.True(f.App.Run());

                // The session holds the operator and work mode chosen during Run.
                var session = f.Services.GetService<OperatorSession>();
                Assert.Equal("admin", session.CurrentOperator.Login);
                Assert.Equal(WorkMode.RcpMasterWorkModeTypes.Master, session.WorkMode);
            }
        }

        [Fact]
        public void RunEndsWhenTheLoginIsCancelled()
        {
            using (var f = Start())
            {
                // Cancelling the very first dialog makes Run return false.
                f.Loader.Answers.Enqueue(AppFixture.Cancel);
                Assert.False(f.App.Run());
            }
        }

        [Fact]
        public void OperatorWithARoleAndGroupsChangesPasswordAndTheRoleHidesCommands()
        {
            using (var f = Start())
            {
                // Two groups exist before anything is opened so the assign dialog later lists
                // both.
                var groups = new GroupDataService(f.Database);
                groups.Add(new Group { Name = "Office" });
                groups.Add(new Group { Name = "Plant" });
                LogIn(f, "admin", "admin", WorkMode.RcpMasterWorkModeTypes.Standalone);

                Open<IRoleMasterDetailsViewPresenter>(f, out var roles);
                // The add-role dialog is answered with the name Clerks.
                f.Loader.Answers.Enqueue(v => { ((IRoleAddView)v).RoleName = "Clerks"; AppFixture.Ok(v); });
                ((IListViewEvents)roles.ListView.EventsHandler).OnAddCommand();
                var permissions = roles.GetChildView(typeof(ICommandPermissionAssignedListView));
                var commands = ((IEnumerable<CommandPermission>)Rows(permissions)).ToList();
                // The permission rows are looked up by command ID so the right row index is
                // selected, whatever order the grid uses.
                Select(permissions, commands.FindIndex(c => c.ID == (int)RcpCommands.ShowAllEmployees));
                ((IAssignedListViewEvents)permissions.EventsHandler).OnAssignCommand();
                // After assigning, ShowAllEmployees must be the only permitted command of the new
                // role.
                Assert.Equal(new[] { "ShowAllEmployees" }, ((IEnumerable<CommandPermission>)Rows(permissions)).Where(c => c.Permitted).Select(c => c.Name));

                Open<IRcpOperatorMasterDetailsViewPresenter>(f, out var operators);
                f.Loader.Answers.Enqueue(v =>
                {
                    var add = (IOperatorAddView)v;
                    add.OperatorLogin = "jan";
                    add.OperatorName = "Jan Nowak";
                    add.Password = "first";
                    // A mismatched confirmation must keep the dialog open with the message, and
                    // the corrected value then saves the operator.
                    add.ConfirmPassword = "frist";
                    AppFixture.Ok(v);
                    Assert.Equal("The passwords do not match.", Error(v));
                    add.ConfirmPassword = "first";
                    AppFixture.Ok(v);
                });
                ((IListViewEvents)operators.ListView.EventsHandler).OnAddCommand();
                var details = (OperatorDetailsView)operators.DetailsView;
                var jan = new SecurityDataService(f.Database).Operators.GetWhere("Login", "jan").Single();
                // The stored value must differ from the typed password.
                Assert.NotEqual("first", jan.PasswordHash);

                var roleList = operators.GetChildView(typeof(IOperatorRoleAssignedListView));
                // Row 0 of the role-assign dialog is expected to be Clerks, as the assertion after
                // the group assignment checks.
                f.Loader.Answers.Enqueue(v => { Select(v, 0); AppFixture.Ok(v); });
                ((IAssignedListViewEvents)roleList.EventsHandler).OnAssignCommand();
                var groupList = operators.GetChildView(typeof(IOperatorGroupAssignedListView));
                // The group dialog must show a Name column, and both groups are selected in one
                // go.
                f.Loader.Answers.Enqueue(v => { Assert.Contains("Name", All(v).OfType<DataGridView>().First().Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText)); Select(v, 0, 1); AppFixture.Ok(v); });
                ((IAssignedListViewEvents)groupList.EventsHandler).OnAssignCommand();
                Assert.Equal(new[] { "Clerks" }, ((IEnumerable<Role>)Rows(roleList)).Select(r => r.Name));
                Assert.Equal(new[] { "Office", "Plant" }, ((IEnumerable<Group>)Rows(groupList)).Select(g => g.Name));

                f.Loader.Answers.Enqueue(v =>
                {
                    var change = (IOperatorPasswordChangeView)v;
                    change.NewPassword = change.ConfirmPassword = "second";
                    AppFixture.Ok(v);
                });
                // The details view captured above now shows jan, and the queued answer sets the
                // new password there.
                details.OnChangePasswordCommand();

                // Logging in as jan with the changed password proves it was stored. The role then
                // decides command states: its one permitted command is enabled and others are
                // hidden.
                LogIn(f, "jan", "second", WorkMode.RcpMasterWorkModeTypes.Standalone);
                var session = f.Services.GetService<OperatorSession>();
                Assert.Equal("jan", session.CurrentOperator.Login);
                Assert.Equal(Dratara.Application.Commands.CommandState.Enabled, session.GetCommandState((int)RcpCommands.ShowAllEmployees));
                Assert.Equal(Dratara.Application.Commands.CommandState.Hidden, session.GetCommandState((int)RcpCommands.ShowAllOperators));

                Open<IOperatorActivityLogMasterDetailsViewPresenter>(f, out var log);
                var entries = ((IEnumerable<OperatorActivityLogEntry>)Rows(log.ListView)).Select(e => e.OperatorLogin + " " + e.Action + " " + e.Description);
                // The log lists newest first, so read from the end it gives admin's login, the
                // role, jan, the role and group assignments, the password change, and jan's login.
                Assert.Equal(new[] { "jan Login Logged in", "admin Password changed jan", "admin Group assigned jan: Plant", "admin Group assigned jan: Office", "admin Role assigned jan: Clerks", "admin Operator added jan", "admin Role added Clerks", "admin Login Logged in" }, entries);
            }
        }

        [Fact]
        public void AddingAnOperatorWithATakenLoginShowsTheMessage()
        {
            using (var f = Start())
            {
                Open<IRcpOperatorMasterDetailsViewPresenter>(f, out var operators);
                // A login that already exists must show the message; the dialog is then cancelled
                // so nothing is saved.
                f.Loader.Answers.Enqueue(v =>
                {
                    var add = (IOperatorAddView)v;
                    add.OperatorLogin = "admin";
                    add.Password = add.ConfirmPassword = "x";
                    AppFixture.Ok(v);
                    Assert.Equal("An operator with this login already exists.", Error(v));
                    AppFixture.Cancel(v);
                });
                ((IListViewEvents)operators.ListView.EventsHandler).OnAddCommand();
                // Only the operator the fixture already holds remains.
                Assert.Single(new SecurityDataService(f.Database).Operators.GetAll());
            }
        }

        [Fact]
        public void UnassigningAGroupIsWrittenToTheActivityLog()
        {
            using (var f = Start())
            {
                new GroupDataService(f.Database).Add(new Group { Name = "Office" });
                Open<IRcpOperatorMasterDetailsViewPresenter>(f, out var operators);
                var groupList = operators.GetChildView(typeof(IOperatorGroupAssignedListView));
                // The first assign dialog is closed with Cancel and must assign nothing, while the
                // second is confirmed with OK. Press also checks each button is visible and
                // unclipped.
                f.Loader.Answers.Enqueue(v => { Select(v, 0); Press(v, "btnCancel"); });
                f.Loader.Answers.Enqueue(v => { Select(v, 0); Press(v, "btnOK"); });
                ((IAssignedListViewEvents)groupList.EventsHandler).OnAssignCommand();
                Assert.Empty((IEnumerable<Group>)Rows(groupList));
                ((IAssignedListViewEvents)groupList.EventsHandler).OnAssignCommand();
                Select(groupList, 0);
                ((IAssignedListViewEvents)groupList.EventsHandler).OnRemoveAssignCommand();
                Assert.Empty((IEnumerable<Group>)Rows(groupList));
                var log = new SecurityDataService(f.Database).GetActivityLog().Select(e => e.Action + " " + e.Description);
                // The cancelled dialog wrote nothing; newest first, the removal follows the one
                // assignment.
                Assert.Equal(new[] { "Group unassigned admin: Office", "Group assigned admin: Office" }, log);
            }
        }

        [Fact]
        public void APickedDomainUserFillsTheNewOperatorsLoginAndName()
        {
            using (var f = Start())
            {
                Open<IRcpOperatorMasterDetailsViewPresenter>(f, out var operators);
                f.Loader.Answers.Enqueue(v =>
                {
                    // Queued while the add dialog is open, this answers the domain-user picker
                    // that the pick command opens next. It fills the list itself with one login
                    // and confirms.
                    f.Loader.Answers.Enqueue(d =>
                    {
                        ((IDomainUsersListView)d).FillControls(new[] { "anowak" });
                        AppFixture.Ok(d);
                    });
                    ((OperatorAddView)v).OnPickDomainUserCommand();
                    var add = (IOperatorAddView)v;
                    // The picked name fills both the login and the display name.
                    Assert.Equal("anowak", add.OperatorLogin);
                    Assert.Equal("anowak", add.OperatorName);
                    add.Password = add.ConfirmPassword = "x";
                    AppFixture.Ok(v);
                });
                ((IListViewEvents)operators.ListView.EventsHandler).OnAddCommand();
                Assert.Single(new SecurityDataService(f.Database).Operators.GetWhere("Login", "anowak"));
            }
        }

        [Fact]
        public void DomainUsersScreenSaysWhenNoDirectoryAnswers()
        {
            using (var f = Start())
            {
                // Starts as a non-null value so the null check proves the callback ran with null
                // after the cancel.
                object result = "none";
                f.Loader.Answers.Enqueue(v =>
                {
                    // With no directory reachable the screen shows its fixed message instead of
                    // users.
                    Assert.Equal(DomainUsersListViewPresenter.NoDirectoryText, Error(v));
                    AppFixture.Cancel(v);
                });
                f.Presenters.CreatePresenterInstance<IDomainUsersListViewPresenter>().ShowDialog(r => result = r);
                Assert.Null(result);
            }
        }
    }
}
