// Stand-in for DevExpress.XtraBars.ItemClickEventArgs and ItemClickEventHandler.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
}
