using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Tests.Support
{
    /// <summary>
    /// A view loader for tests: makes the view mapped to a presenter's view type, shows documents
    /// in real forms, and shows each dialog in a real form where the next queued answer fills it
    /// and presses its buttons; whatever the answer leaves open is closed, as a modal dialog returns.
    /// </summary>
    public class ScreenLoader : BaseViewLoader
    {
        private readonly Dictionary<Type, Func<Control>> _views = new Dictionary<Type, Func<Control>>();

        public readonly Queue<Action<Control>> Answers = new Queue<Action<Control>>();

        public readonly List<Type> Shown = new List<Type>();

        /// <summary>What an answer threw: the dialog's presenter catches it, so the fixture reports it.</summary>
        public readonly List<Exception> Failures = new List<Exception>();

        public int OpenDialogs => ResultCallbacks.Count;

        public readonly List<Form> Documents = new List<Form>();

        public ScreenLoader Map<TViewInterface>(Func<Control> createView)
        {
            _views[typeof(TViewInterface)] = createView;
            return this;
        }

        private Form Show(IBaseViewPresenter viewPresenter, bool document = false)
        {
            Shown.Add(viewPresenter.ViewType);
            var view = _views[viewPresenter.ViewType]();
            viewPresenter.View = (IBaseView)view;
            var form = new Form { ClientSize = view.Size, MdiParent = document ? MainForm : null };
            view.Dock = DockStyle.Fill;
            form.Controls.Add(view);
            form.Show();
            System.Windows.Forms.Application.DoEvents();
            return form;
        }

        /// <summary>A document is a tab of the main window once that is loaded.</summary>
        public override void LoadDocument(IBaseViewPresenter viewPresenter) => Documents.Add(Show(viewPresenter, true));

        public override void LoadToolView(IBaseViewPresenter viewPresenter) => Documents.Add(Show(viewPresenter));

        /// <summary>The main window, when its view is mapped; the test shows it.</summary>
        public override void LoadFloatView(IBaseViewPresenter viewController)
        {
            Func<Control> create;
            if (_views.TryGetValue(viewController.ViewType, out create))
                viewController.View = (IBaseView)(MainForm = (Form)create());
        }

        public override void BringViewToFront(IBaseViewPresenter viewPresenter)
        {
        }

        public override void CloseView(IBaseViewPresenter viewPresenter) => (viewPresenter.View as Control)?.FindForm()?.Close();

        public override void LoadViewDialog(IBaseViewPresenter viewPresenter, DialogResultCallback resultCallback)
        {
            ResultCallbacks.Push(resultCallback);
            using (var form = Show(viewPresenter))
            {
                LastLoadedView = form;
                try { Answers.Dequeue()((Control)viewPresenter.View); }
                catch (Exception e) { Failures.Add(e); throw; }
                if (form.Visible)
                    form.Close();
            }
        }
    }
}
