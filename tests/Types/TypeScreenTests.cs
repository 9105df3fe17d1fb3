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
            var presenter = f.Presenters.CreatePresenterInstance<TPresenter>();
            presenter.ShowView();
            return (TypeMasterDetailsView)presenter.View;
        }

        private static T Find<T>(Control parent, string name = null) where T : Control =>
            parent.Controls.OfType<T>().FirstOrDefault(c => name == null || c.Name == name)
            ?? parent.Controls.Cast<Control>().Select(c => Find<T>(c, name)).FirstOrDefault(c => c != null);

        private static GridView Grid(Control view) => (GridView)Find<GridControl>(view).MainView;

        private static void Select(IListView list, int row) => Grid((Control)list).FocusedRowHandle = row;

        private static object Cell(Control view, int row, string field) => Grid(view).GetRowCellValue(row, field);

        private static void Set(Control dialog, string field, object value) => Find<BaseEdit>(dialog, "edit" + field).EditValue = value;

        private static string Error(Control view) => Find<LabelControl>(view, "lblError").Text;

        /// <summary>Runs the action and answers Yes to the message box it shows.</summary>
        private static void AnsweringYes(Action action)
        {
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    var box = System.Windows.Forms.Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.GetType().Name == "MessageBoxForm");
                    var yes = box?.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
                    yes?.PerformClick();
                };
                timer.Start();
                action();
            }
        }

        [Fact]
        public void AbsenceTypeIsAddedEditedAndDeletedAndAnEmptyNameIsRefused()
        {
            using (var f = Start())
            {
                var screen = Open<IAbsenceTypeMasterDetailsViewPresenter>(f);
                var list = (Dratara.Presentation.WindowsForms.StandardView.Core.ListView)screen.ListView;
                f.Loader.Answers.Enqueue(dialog =>
                {
                    Set(dialog, "Code", "SL");
                    AppFixture.Ok(dialog);
                    Assert.Equal("Enter a name.", Error(dialog));
                    Set(dialog, "Name", "Sick leave");
                    AppFixture.Ok(dialog);
                });
                list.OnAddCommand();
                var stored = new DataService<AbsenceType>(f.Database).GetAll().Single();
                Assert.Equal("Sick leave", stored.Name);
                Assert.Equal("Sick leave", Cell(list, 0, "Name"));
                Assert.Equal("SL", Find<BaseEdit>((Control)screen.DetailsView, "editCode").EditValue);

                f.Loader.Answers.Enqueue(dialog => { Set(dialog, "Name", "Sickness"); AppFixture.Ok(dialog); });
                list.OnEditCommand();
                Assert.Equal("Sickness", new DataService<AbsenceType>(f.Database).Get(stored.ID).Name);
                Assert.Equal("Sickness", Cell(list, 0, "Name"));

                AnsweringYes(list.OnDeleteCommand);
                Assert.Empty(new DataService<AbsenceType>(f.Database).GetAll());
                Assert.Equal(0, Grid(list).RowCount);
            }
        }
    }
}
