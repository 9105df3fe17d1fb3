// Stand-in for DevExpress.XtraBars.Docking.ReadOnlyPanelCollection.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace DevExpress.XtraBars.Docking
{
    /// <summary>
    /// Deriving from List leaves this collection writable in this stub, unlike DevExpress, where it
    /// is read-only.
    /// </summary>
    public class ReadOnlyPanelCollection : List<DockPanel>
    {
        internal ReadOnlyPanelCollection(IEnumerable<DockPanel> list) : base(list) { }
        public DockPanel this[string name] => this.FirstOrDefault(p => p.Name == name);
    }
}
