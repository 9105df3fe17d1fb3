// Stand-in for DevExpress.XtraBars.PopupMenu.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { LinksPersistInfo = new LinksInfo(ItemLinks); }
        public PopupMenu(IContainer container) : this() { container.Add(this); }
        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }
        public bool ShowCaption { get; set; }
        public MenuDrawMode MenuDrawMode { get; set; }
        public event CancelEventHandler BeforePopup;
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void ClearLinks() => ItemLinks.Clear();
        public void ShowPopup(Point screenPoint)
        {
            var e = new CancelEventArgs();
            BeforePopup?.Invoke(this, e);
            if (e.Cancel) return;
            var menu = new ContextMenuStrip();
            ItemLinks.Fill(menu.Items);
            menu.Closed += (s, a) => CloseUp?.Invoke(this, EventArgs.Empty);
            menu.Show(screenPoint);
            Popup?.Invoke(this, EventArgs.Empty);
        }
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// This stub ignores the manager argument; DevExpress shows the menu through the given
        /// manager.
        /// </summary>
        public void ShowPopup(BarManager manager, Point screenPoint) => ShowPopup(screenPoint);
    }
}
