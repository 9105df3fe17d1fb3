/*
 * Places a details toolbar at the top of a fill-docked layout, followed by a 10-pixel gap;
 * subclasses put the entity's fields below it. Edit clicks go to the presenter through
 * IDetailsViewEvents and Refresh clicks through IViewEvents, and either does nothing when the
 * handler lacks that interface. SetCommandState enables or disables just those two buttons.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using View = Dratara.Presentation.WindowsForms.Core.View;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// The details of the entity selected in a list: its fields in a layout under a toolbar whose
    /// Edit button asks the presenter to edit it.
    /// </summary>
    public class DetailsView : View, IDetailsView
    {
        protected LayoutControl layoutControl1;
        protected LayoutControlGroup layoutControlGroup1;
        protected LayoutControlItem layoutControlItemToolbar;
        protected EmptySpaceItem emptySpaceItem1;
        protected DetailControlToolbar DetailControlToolbar;

        public DetailsView()
        {
            DetailControlToolbar = new DetailControlToolbar { Name = "DetailControlToolbar" };
            layoutControl1 = new LayoutControl { Name = "layoutControl1", Dock = DockStyle.Fill };
            layoutControl1.Controls.Add(DetailControlToolbar);
            // The toolbar item is 400 wide and 31 high, so the gap item starts at y 31.
            layoutControlItemToolbar = new LayoutControlItem { Control = DetailControlToolbar, TextVisible = false, Location = new Point(0, 0), Size = new Size(400, 31) };
            emptySpaceItem1 = new EmptySpaceItem { Location = new Point(0, 31), Size = new Size(400, 10) };
            layoutControlGroup1 = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false };
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItemToolbar, emptySpaceItem1 });
            layoutControl1.Root = layoutControlGroup1;
            Controls.Add(layoutControl1);
            // Moving the fill-docked layout to the front makes it take only the space left under
            // the top-docked error label.
            layoutControl1.BringToFront();
            DetailControlToolbar.btnEdit.ItemClick += (s, e) => OnEditCommand();
            DetailControlToolbar.btnRefresh.ItemClick += (s, e) => OnRefreshCommand();
            // Nothing here handles Delete, Print or Help: they stay hidden unless a view handles one
            // and shows it on its toolbar.
            DetailControlToolbar.DeleteButtonVisibility = DetailControlToolbar.PrintButtonVisibility = DetailControlToolbar.HelpButtonVisibility = BarItemVisibility.Never;
        }

        #region Designer properties

        public BarItemVisibility DeleteButtonVisibility { get; set; }

        public BarItemVisibility PrintButtonVisibility { get; set; }

        public string EditButtonCaption { get; set; }

        public string DeleteButtonCaption { get; set; }

        public string RefreshButtonCaption { get; set; }

        public string PrintButtonCaption { get; set; }

        public string HelpButtonCaption { get; set; }

        public Image EditButtonGlyph { get; set; }

        public Image DeleteButtonGlyph { get; set; }

        public Image RefreshButtonGlyph { get; set; }

        public Image PrintButtonGlyph { get; set; }

        public Image HelpButtonGlyph { get; set; }

        public BarItemVisibility EditButtonVisibility { get; set; }

        public BarItemVisibility RefreshButtonVisibility { get; set; }

        #endregion

        /// <summary>
        /// The toolbar's Edit button calls this, and it is public so other code can raise the same
        /// command.
        /// </summary>
        public void OnEditCommand() => (EventsHandler as IDetailsViewEvents)?.OnEditCommand();

        public void OnRefreshCommand() => (EventsHandler as IViewEvents)?.OnRefreshCommand();

        /// <summary>
        /// Commands are matched by AppCommandID codes here; any other command, Delete included,
        /// leaves the toolbar unchanged.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case (int)AppCommandID.Edit:
                    // Disabled for every state other than Enabled.
                    DetailControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                    break;
                case (int)AppCommandID.Refresh:
                    DetailControlToolbar.btnRefresh.Enabled = IsEnabled(commandState);
                    break;
            }
        }
    }
}
