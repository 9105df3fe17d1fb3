// Stand-in for DevExpress.XtraPrinting.PrintingSystemBase: holds a document's pages and its page settings.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.XtraPrinting
{
    public class PrintingSystemBase : Component
    {
        internal event EventHandler DocumentChanged;
        internal PageList Pages { get; } = new PageList(null);
        public XtraPageSettingsBase PageSettings { get; } = new XtraPageSettingsBase();

        internal string Text => string.Join(Environment.NewLine + new string('-', 60) + Environment.NewLine,
            Pages.Select(p => string.Join(Environment.NewLine, p.Lines))) + Environment.NewLine;

        /// <summary>
        /// Does nothing here, while DevExpress starts a new page at the given position.
        /// </summary>
        public void InsertPageBreak(float pos)
        {
        }

        internal void SetPages(IEnumerable<Page> pages)
        {
            Pages.Clear();
            Pages.AddRange(pages);
            DocumentChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
