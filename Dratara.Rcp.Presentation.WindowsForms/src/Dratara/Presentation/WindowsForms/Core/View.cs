/*
 * Gives every view a hidden error label docked at the top and forwards its lifecycle to whatever
 * object is put in EventsHandler. Each hook casts that object to IBaseViewEvents and does nothing
 * when the cast fails, so a view without a handler still loads and closes. On load the order is
 * the presenter's OnLoading, then InitControls, then the base load, then OnLoaded. Subclasses
 * override InitControls, ClearControls and SetCommandState, and use IsEnabled and IsVisible to
 * turn a CommandState into bar item settings.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;

namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// Base of the views: a user control with an error line on top that its presenter reaches
    /// through EventsHandler.
    /// </summary>
    public class View : XtraUserControl, IView, ICommandSource
    {
        protected LabelControl lblError;
        protected ControlIdExtender controlIdExtender;

        public View()
        {
            controlIdExtender = new ControlIdExtender();
            // Starts hidden. ShowError sets the text and reveals it, and HideError only hides it,
            // so the old text stays until the next ShowError.
            lblError = new LabelControl { Name = "lblError", Dock = DockStyle.Top, AutoSize = false, Height = 20, Visible = false };
            Controls.Add(lblError);
        }

        public object Identifier { get; set; }

        public string Caption { get => Text; set => Text = value; }

        public Image Image { get; set; }

        public object EventsHandler { get; set; }

        /// <summary>
        /// Null when the view is not on a form, or when its form is not a BaseControlContainer.
        /// </summary>
        public Common.BaseControlContainer BaseControlContainer => FindForm() as Common.BaseControlContainer;

        public virtual void ClearControls()
        {
        }

        public virtual void ShowError(string message)
        {
            lblError.Text = message;
            lblError.Visible = true;
        }

        public virtual void HideError()
        {
            lblError.Visible = false;
        }

        public virtual void HideInfo()
        {
            HideError();
        }

        protected override void OnLoad(System.EventArgs e)
        {
            var events = EventsHandler as IBaseViewEvents;
            events?.OnLoading();
            // Runs after OnLoading, so any captions the presenter set there are already in place
            // when the controls are built.
            InitControls();
            base.OnLoad(e);
            events?.OnLoaded();
        }

        /// <summary>
        /// Builds what shows the presenter's captions, which the presenter sets while the view loads.
        /// </summary>
        protected virtual void InitControls()
        {
        }

        public void OnLoading() => (EventsHandler as IBaseViewEvents)?.OnLoading();

        public void OnLoaded() => (EventsHandler as IBaseViewEvents)?.OnLoaded();

        public void OnActivated() => (EventsHandler as IBaseViewEvents)?.OnActivated();

        public void OnDeactive() => (EventsHandler as IBaseViewEvents)?.OnDeactive();

        /// <summary>
        /// When there is no handler of that type, closing is allowed.
        /// </summary>
        public bool OnClosing() => (EventsHandler as IBaseViewEvents)?.OnClosing() ?? true;

        public void OnClosed() => (EventsHandler as IBaseViewEvents)?.OnClosed();

        public virtual void SetCommandState(ICommand command, CommandState commandState)
        {
        }

        protected static bool IsEnabled(CommandState commandState) => commandState == CommandState.Enabled;

        /// <summary>
        /// Only Hidden hides the item; every other state leaves it visible, whether or not it is
        /// enabled.
        /// </summary>
        protected static BarItemVisibility IsVisible(CommandState commandState) =>
            commandState == CommandState.Hidden ? BarItemVisibility.Never : BarItemVisibility.Always;
    }
}
