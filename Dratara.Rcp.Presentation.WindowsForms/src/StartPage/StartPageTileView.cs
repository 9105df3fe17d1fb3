/*
 * Shows the start page as one button for each list item. A click passes that item's Value to the
 * events handler's OnTileClick.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Domain.Core.Entities;
using Dratara.Rcp.Application.Views.StandardView;
using View = Dratara.Presentation.WindowsForms.Core.View;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.StartPage
{
    /// <summary>The start page: a tile for each screen; a tile opens its screen.</summary>
    public class StartPageTileView : View, IStartPageView
    {
        private FlowLayoutPanel panelTiles;

        public StartPageTileView()
        {
            InitializeComponent();
        }

        public void FillTiles(IList<ListItem> tiles)
        {
            // Clearing first makes a refill replace the tiles rather than add to them.
            panelTiles.Controls.Clear();
            foreach (var tile in tiles)
            {
                var button = new SimpleButton { Name = "tile" + tile.Value, Text = tile.Name, Tag = tile.Value, Size = new Size(160, 90), Margin = new Padding(8) };
                // The click casts Tag, which holds tile.Value, to int, so Value must be a boxed
                // int. The click is ignored when EventsHandler is not an IStartPageViewEvents.
                button.Click += (s, e) => (EventsHandler as IStartPageViewEvents)?.OnTileClick((int)((Control)s).Tag);
                panelTiles.Controls.Add(button);
            }
        }

        public override void ClearControls() => panelTiles.Controls.Clear();

        private void InitializeComponent()
        {
            panelTiles = new FlowLayoutPanel { Name = "panelTiles", Dock = DockStyle.Fill, AutoScroll = true, Padding = new Padding(16) };
            Controls.Add(panelTiles);
            panelTiles.BringToFront();
            Name = "StartPageTileView";
            Text = "Start page";
            Size = new Size(800, 500);
        }
    }
}
