/*
 * Builds a bar manager that holds one top-docked bar and shows it through a dock control in a
 * strip 27 pixels high. Items are created through that manager and linked onto the bar.
 * CreateButton adds the standard buttons, and the Add helpers also set the name, the alignment and
 * whether a group separator comes first. BarManager is public so views can attach their own menus
 * to the same manager.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// A toolbar of a standard view: one bar whose standard buttons the subclass creates; views
    /// add their own items after them.
    /// </summary>
    public class ControlToolbar : XtraUserControl
    {
        private readonly BarDockControl _barDockControlTop;

        public ControlToolbar()
        {
            BarManager = new BarManager();
            Bar = new Bar(BarManager, "Tools") { DockStyle = BarDockStyle.Top };
            BarManager.Bars.Add(Bar);
            _barDockControlTop = new BarDockControl { Dock = DockStyle.Top, Manager = BarManager };
            BarManager.DockControls.Add(_barDockControlTop);
            Controls.Add(_barDockControlTop);
            Height = 27;
            // Makes this control the container that the manager and its dock control work in.
            BarManager.Form = this;
        }

        public BarManager BarManager { get; }

        protected Bar Bar { get; }

        protected BarButtonItem CreateButton(string caption, Image glyph)
        {
            // Each call appends after the items already on the bar, so buttons appear in the order
            // they are created.
            var item = new BarButtonItem(BarManager, caption) { Glyph = glyph };
            BarManager.Items.Add(item);
            Bar.AddItem(item);
            return item;
        }

        private T Add<T>(T item, string name, string caption, Image glyph, bool beginGroup, BarItemLinkAlignment alignment) where T : BarItem
        {
            item.Name = name;
            item.Caption = caption;
            item.Glyph = glyph;
            item.Alignment = alignment;
            item.Manager = BarManager;
            BarManager.Items.Add(item);
            // When beginGroup is true, a separator is drawn before the item.
            Bar.ItemLinks.Add(item, beginGroup);
            return item;
        }

        public BarButtonItem AddBarButton(string name, string caption, int imageIndex, Image glyph, bool beginGroup, BarItemLinkAlignment alignment)
        {
            return Add(new BarButtonItem(), name, caption, glyph, beginGroup, alignment);
        }

        public BarStaticItem AddStaticItem(string name, string caption, int imageIndex, Image glyph, bool beginGroup, BarItemLinkAlignment alignment)
        {
            return Add(new BarStaticItem(), name, caption, glyph, beginGroup, alignment);
        }

        public BarSubItem AddBarSubItem(string name, string caption, int imageIndex, Image glyph, bool beginGroup, BarItemLinkAlignment alignment)
        {
            return Add(new BarSubItem(), name, caption, glyph, beginGroup, alignment);
        }

        public BarEditItem AddBarLookUpEdit(string name, string caption, int imageIndex, Image glyph, bool beginGroup, BarItemLinkAlignment alignment, int width)
        {
            // The lookup editor on the bar is width pixels wide.
            return Add(new BarEditItem { Edit = new RepositoryItemLookUpEdit(), EditWidth = width }, name, caption, glyph, beginGroup, alignment);
        }
    }
}
