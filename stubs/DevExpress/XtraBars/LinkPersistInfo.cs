// Stand-in for DevExpress.XtraBars.LinkPersistInfo.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle) : this(item) { PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, bool beginGroup) : this(item, beginGroup) { }
        /// <summary>
        /// In this stub the caption, visible, mostRecentlyUsed, width and keyTip arguments are
        /// dropped, and no constructor keeps userDefines; DevExpress applies them to the link.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, string keyTip, BarItemPaintStyle paintStyle)
            : this(item, beginGroup) { PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, BarItemPaintStyle paintStyle)
            : this(item, beginGroup) { PaintStyle = paintStyle; }
        internal LinkPersistInfo(BarItemLink link) : this(link.Item, link.BeginGroup) { this.link = link; }
        readonly BarItemLink link;
        bool beginGroup;
        public BarItem Item { get; }
        public bool BeginGroup { get => beginGroup; set { beginGroup = value; if (link != null) { link.BeginGroup = value; Item.Update(); } } }
        public BarItemPaintStyle PaintStyle { get; }
    }
}
