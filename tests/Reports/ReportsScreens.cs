using System;
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Rcp.Application.Presenters.StandardView;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Presentation.WindowsForms.Views;
using Dratara.Tests.Support;
using WfReportDefinitionGroupAssignView = Dratara.Presentation.WindowsForms.Common.ReportDefinitionGroupAssignView;

namespace Dratara.Tests.Reports
{
    /// <summary>Registrations as Program.cs makes them, and small helpers to reach a real view's controls.</summary>
    public static class ReportsScreens
    {
        public static void RegisterReportDefinitions(AppFixture f)
        {
            f.Presenters.AddPresenterCreator<IReportDefinitionMasterDetailsViewPresenter>(ReportDefinitionMasterDetailsViewPresenter.PresenterCreatorCallback);
            f.Presenters.AddPresenterCreator<IReportDefinitionListViewPresenter>(ReportDefinitionListViewPresenter.PresenterCreatorCallback);
            f.Presenters.AddPresenterCreator<IReportDefinitionDetailsViewPresenter>(ReportDefinitionDetailsViewPresenter.PresenterCreatorCallback);
            f.Presenters.AddPresenterCreator<IReportDefinitionEditViewPresenter>(ReportDefinitionEditViewPresenter.PresenterCreatorCallback);
            f.Presenters.AddPresenterCreator<IReportDefinitionAddViewPresenter>(ReportDefinitionAddViewPresenter.PresenterCreatorCallback);
            f.Presenters.AddPresenterCreator<IReportDefinitionOptimisticConcurrencyViewPresenter>(ReportDefinitionOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);
            f.Presenters.AddPresenterCreator<IReportDefinitionGroupAssignViewPresenter>(ReportDefinitionGroupAssignViewPresenter.PresenterCreatorCallback);
            f.Presenters.AddPresenterCreator<IReportDefinitionGroupAssignedListViewPresenter>(ReportDefinitionGroupAssignedListViewPresenter.PresenterCreatorCallback);
            f.Loader.Map<IReportDefinitionMasterDetailsView>(() => new ReportDefinitionMasterDetailsView())
                .Map<IReportDefinitionAddView>(() => new ReportDefinitionAddView())
                .Map<IReportDefinitionEditView>(() => new ReportDefinitionEditView())
                .Map<IReportDefinitionOptimisticConcurrencyView>(() => new ReportDefinitionOptimisticConcurrencyView())
                .Map<IReportDefinitionGroupAssignView>(() => new WfReportDefinitionGroupAssignView());
        }

        public static T Find<T>(Control view, string name) where T : Control => (T)view.Controls.Find(name, true).Single();

        public static T Field<T>(object owner, string name)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static string Error(Control view)
        {
            var label = Find<Control>(view, "lblError");
            return label.Visible ? label.Text : null;
        }

        /// <summary>Answers the next message box with Yes, as a user clicks it.</summary>
        public static void AnswerYes()
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var box = System.Windows.Forms.Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal && form.GetType().Name.Contains("MessageBox"));
                if (box == null)
                    return;
                timer.Stop();
                box.DialogResult = DialogResult.Yes;
            };
            timer.Start();
        }
    }
}
