// Stand-in for DevExpress.XtraPrinting.PrintingSystem and LinkCollection: a printing system with the links that fill it.
using System.Collections.ObjectModel;

namespace DevExpress.XtraPrinting
{
    public class PrintingSystem : PrintingSystemBase
    {
        public PrintingSystem() => Links = new LinkCollection(this);

        public LinkCollection Links { get; }
    }

    public class LinkCollection : Collection<LinkBase>
    {
        readonly PrintingSystemBase owner;

        internal LinkCollection(PrintingSystemBase owner) => this.owner = owner;

        protected override void InsertItem(int index, LinkBase item)
        {
            base.InsertItem(index, item);
            if (owner != null) item.PrintingSystem = owner;
        }
    }
}
