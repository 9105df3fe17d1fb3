// Stand-in for DevExpress.XtraPrintingLinks.CompositeLink: one document made of its links' documents in turn.
using System.Collections.Generic;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPrintingLinks
{
    public class CompositeLink : LinkBase
    {
        public CompositeLink()
        {
        }

        public CompositeLink(PrintingSystemBase ps) : base(ps)
        {
        }

        public LinkCollection Links { get; } = new LinkCollection(null);

        internal override void AddBody(List<string> lines)
        {
            foreach (var l in Links) lines.AddRange(l.Build());
        }
    }
}
