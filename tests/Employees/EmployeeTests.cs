using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Rcp.Application.Presenters.StandardView;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using Dratara.Rcp.Presentation.WindowsForms.Views;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard;
using Dratara.Tests.Support;
using Xunit;

namespace Dratara.Tests.Employees
{
    public class EmployeeTests
    {
        private static void Register(AppFixture f)
        {
            f.Presenters.AddPresenterCreator<IEmployeeListViewPresenter>(new PresenterCreatorCallback(EmployeeListViewPresenter.PresenterCreatorCallback));
            f.Presenters.AddPresenterCreator<IEmployeeAddViewPresenter>(new PresenterCreatorCallback(EmployeeAddViewPresenter.PresenterCreatorCallback));
            f.Presenters.AddPresenterCreator<IEmployeeEditViewPresenter>(new PresenterCreatorCallback(EmployeeEditViewPresenter.PresenterCreatorCallback));
            f.Presenters.AddPresenterCreator<IEmployeeOptimisticConcurrencyViewPresenter>(new PresenterCreatorCallback(EmployeeOptimisticConcurrencyViewPresenter.PresenterCreatorCallback));
            f.Presenters.AddPresenterCreator<IEmployeeCardListViewPresenter>(new PresenterCreatorCallback(EmployeeCardListViewPresenter.PresenterCreatorCallback));
            f.Presenters.AddPresenterCreator<IEmployeeCardAddViewPresenter>(new PresenterCreatorCallback(EmployeeCardAddViewPresenter.PresenterCreatorCallback));
            f.Presenters.AddPresenterCreator<IEmployeeCardEditViewPresenter>(new PresenterCreatorCallback(EmployeeCardEditViewPresenter.PresenterCreatorCallback));
            f.Presenters.AddPresenterCreator<IEmployeeCardFindViewPresenter>(new PresenterCreatorCallback(EmployeeCardFindViewPresenter.PresenterCreatorCallback));
            f.Presenters.AddPresenterCreator<IEmployeeAssignCalendarViewPresenter>(new PresenterCreatorCallback(EmployeeAssignCalendarViewPresenter.PresenterCreatorCallback));
            f.Presenters.AddPresenterCreator<ICredentialAuthenticationFactorCardNumberReadViewPresenter>(new PresenterCreatorCallback(CredentialAuthenticationFactorCardNumberReadViewPresenter.PresenterCreatorCallback));
            f.Loader.Map<IEmployeeAddView>(() => new EmployeeAddView())
                .Map<IEmployeeEditView>(() => new EmployeeEditView())
                .Map<IEmployeeCardAddView>(() => new EmployeeCardAddView())
                .Map<IEmployeeCardFindView>(() => new EmployeeCardFindView())
                .Map<IEmployeeAssignCalendarView>(() => new EmployeeAssignCalendarView())
                .Map<ICredentialAuthenticationFactorCardNumberReadView>(() => new RcpCredentialAuthenticationFactorCardNumberReadView());
        }

        private static T Find<T>(Control view, string name) where T : Control => (T)view.Controls.Find(name, true).First();

        private static void Fill(Control view, string rcpId, string firstName, string lastName)
        {
            Find<Control>(view, "txtRcpID").Text = rcpId;
            Find<Control>(view, "txtFirstName").Text = firstName;
            Find<Control>(view, "txtLastName").Text = lastName;
        }

        private static string Error(Control view) => view.Controls["lblError"].Visible ? view.Controls["lblError"].Text : null;

        private static EmployeeListViewPresenter ShowList(AppFixture f, out EmployeeListView view)
        {
            var list = (EmployeeListViewPresenter)f.Presenters.CreatePresenterInstance<IEmployeeListViewPresenter>();
            view = new EmployeeListView { Dock = DockStyle.Fill };
            list.View = view;
            var form = new Form();
            form.Controls.Add(view);
            f.Loader.Documents.Add(form);
            form.Show();
            list.UpdateViewFromDatasource();
            return list;
        }

        /// <summary>Answers the next message box with the button captioned so.</summary>
        private static void AnswerMessageBox(string button)
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var box = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(fm => fm.Modal);
                var found = box == null ? null : All(box).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == button);
                if (found == null)
                    return;
                timer.Stop();
                found.PerformClick();
            };
            timer.Start();
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        [Fact]
        public void AddRefusesAnEmptyLastNameAndADuplicateNumberThenEditsFindsByCardAssignsACalendarAndDeletes()
        {
            using (var f = new AppFixture())
            {
                Register(f);
                var calendar = new Calendar { Name = "Standard", Year = 2024 };
                new DataService<Calendar>(f.Database).Add(calendar);
                var list = ShowList(f, out var listView);
                string error = null;

                f.Loader.Answers.Enqueue(v =>
                {
                    Fill(v, "7", "Anna", "");
                    AppFixture.Ok(v);
                    error = Error(v);
                    Find<Control>(v, "txtLastName").Text = "Nowak";
                    AppFixture.Ok(v);
                });
                listView.OnAddCommand();
                Assert.Equal("Enter the last name.", error);

                f.Loader.Answers.Enqueue(v =>
                {
                    Fill(v, "7", "Jan", "Kowalski");
                    AppFixture.Ok(v);
                    error = Error(v);
                    Find<Control>(v, "txtRcpID").Text = "8";
                    AppFixture.Ok(v);
                });
                listView.OnAddCommand();
                Assert.Equal("Another employee has this RCP number.", error);

                var employees = f.Services.GetService<EmployeeDataService>();
                Assert.Equal(new[] { "Nowak", "Kowalski" }, employees.GetAll().Select(e => e.LastName));
                Assert.Equal("Kowalski", ((Employee)listView.FocusedRow).LastName);

                f.Loader.Answers.Enqueue(v =>
                {
                    Find<Control>(v, "txtFirstName").Text = "Janusz";
                    f.Loader.Answers.Enqueue(AddCard("1234567"));
                    ((EmployeeCardListView)((EmployeeEditView)v).EmployeeCardListView).OnAddCommand();
                    AppFixture.Ok(v);
                });
                listView.OnEditCommand();
                var kowalski = employees.GetWhere(nameof(Employee.RcpID), "8").Single();
                Assert.Equal("Janusz", kowalski.FirstName);
                Assert.Equal("Janusz", ((Employee)listView.FocusedRow).FirstName);

                var find = f.Presenters.CreatePresenterInstance<IEmployeeCardFindViewPresenter>();
                f.Loader.Answers.Enqueue(v =>
                {
                    ((EmployeeCardFindView)v).FillValue("999");
                    AppFixture.Ok(v);
                    error = Error(v);
                    ((EmployeeCardFindView)v).FillValue("1234567");
                    AppFixture.Ok(v);
                });
                find.ShowDialog(r => { });
                Assert.Equal("No employee has a card with this number.", error);
                Assert.Equal(kowalski.ID, find.Employee.ID);

                var assign = f.Presenters.CreatePresenterInstance<IEmployeeAssignCalendarViewPresenter>();
                f.Loader.Answers.Enqueue(AppFixture.Ok);
                assign.ShowDialog(r => { }, kowalski.ID);
                Assert.Equal(calendar.ID, employees.Get(kowalski.ID).CalendarID);

                var grid = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(Dratara.Presentation.WindowsForms.StandardView.Core.ListView)
                    .GetField("gridView", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(listView);
                grid.FocusedRowHandle = 0;
                AnswerMessageBox("Yes");
                listView.OnDeleteCommand();
                Assert.Equal(new[] { "Kowalski" }, employees.GetAll().Select(e => e.LastName));
                Assert.Equal("Kowalski", ((Employee)listView.FocusedRow).LastName);
            }
        }

        private static System.Action<Control> AddCard(string number) => v =>
        {
            ((EmployeeCardAddView)v).Number = number;
            AppFixture.Ok(v);
        };
    }
}
