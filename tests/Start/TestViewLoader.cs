using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.DatabaseConnectionView;
using Dratara.Application.Views.DatabaseConnectionView.Core;
using Dratara.Application.Views.DatabaseConnectionView.MsSqlServerCe.MsSqlServerCeConnectionView;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.DatabaseConnectionView;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Tests.Start
{
    /// <summary>
    /// Shows each start dialog in a real form, lets the next queued answer fill it and press its
    /// buttons, then closes whatever the answer left open, as a modal dialog would return.
    /// </summary>
    public class TestViewLoader : BaseViewLoader
    {
        private static readonly Dictionary<Type, Func<SimpleDialogView>> Views = new Dictionary<Type, Func<SimpleDialogView>>
        {
            { typeof(IUnhandledExceptionView), () => new UnhandledExceptionView() },
            { typeof(ILicensingServerSelectView), () => new LicensingServerSelectView() },
            { typeof(ITrialLicenseOrderView), () => new TrialLicenseOrderView() },
            { typeof(IDatabaseSchemaMigrationView), () => new DatabaseSchemaMigrationView() },
            { typeof(IDataSourceListView), () => new DataSourceListView() },
            { typeof(IMsSqlServerCeConnectionView), () => new MsSqlServerCeConnectionView() },
            { typeof(IMsSqlServerInstanceListView), () => new MsSqlServerInstanceListView() },
        };

        public readonly Queue<Action<SimpleDialogView>> Answers = new Queue<Action<SimpleDialogView>>();

        public int OpenDialogs => ResultCallbacks.Count;

        public readonly List<Type> Shown = new List<Type>();

        public override void LoadViewDialog(IBaseViewPresenter viewPresenter, DialogResultCallback resultCallback)
        {
            Shown.Add(viewPresenter.ViewType);
            ResultCallbacks.Push(resultCallback);
            var view = Views[viewPresenter.ViewType]();
            viewPresenter.View = view;
            using (var form = new Form { ClientSize = view.Size })
            {
                view.Dock = DockStyle.Fill;
                form.Controls.Add(view);
                LastLoadedView = form;
                form.Show();
                System.Windows.Forms.Application.DoEvents();
                Answers.Dequeue()(view);
                if (form.Visible)
                    form.Close();
            }
        }

        public static string Error(SimpleDialogView view)
        {
            var label = view.Controls["lblError"];
            return label.Visible ? label.Text : null;
        }

        public static string Text(Control control)
        {
            var text = control.Text;
            foreach (Control child in control.Controls)
                text += "|" + Text(child);
            return text;
        }

        public static void Ok(SimpleDialogView view) => ((IDialogEvents)view.EventsHandler).OnOkCommand();

        public static void Cancel(SimpleDialogView view) => ((IDialogEvents)view.EventsHandler).OnCancelCommand();
    }
}
