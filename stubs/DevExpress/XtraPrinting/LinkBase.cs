// Stand-in for DevExpress.XtraPrinting.LinkBase: builds a document of text (marginal header, body, marginal footer) into its printing system.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;

namespace DevExpress.XtraPrinting
{
    public class LinkBase : Component
    {
        bool created;

        public LinkBase()
        {
        }

        public LinkBase(PrintingSystemBase ps) => PrintingSystem = ps;

        public PrintingSystemBase PrintingSystem { get; set; }
        public bool Landscape { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public event CreateAreaEventHandler CreateMarginalHeaderArea;
        public event CreateAreaEventHandler CreateMarginalFooterArea;

        internal virtual void AddBody(List<string> lines)
        {
        }

        internal List<string> Build()
        {
            var lines = new List<string>();
            var size = new SizeF((Landscape ? 1169 : 827) - Margins.Left - Margins.Right, (Landscape ? 827 : 1169) - Margins.Top - Margins.Bottom);
            CreateMarginalHeaderArea?.Invoke(this, new CreateAreaEventArgs(new BrickGraphics(lines, size)));
            AddBody(lines);
            CreateMarginalFooterArea?.Invoke(this, new CreateAreaEventArgs(new BrickGraphics(lines, size)));
            return lines;
        }

        public void CreateDocument()
        {
            PrintingSystem = PrintingSystem ?? new PrintingSystem();
            // All lines go on one page here, while DevExpress splits the document into pages that
            // fit the paper.
            PrintingSystem.SetPages(new[] { new Page(Build()) });
            created = true;
        }

        /// <summary>
        /// The look and feel is ignored, and a plain text window stands in for DevExpress's ribbon
        /// preview form.
        /// </summary>
        public void ShowRibbonPreviewDialog(object lookAndFeel)
        {
            if (!created) CreateDocument();
            TextPreview.ShowDialog(GetType().Name, PrintingSystem.Text);
        }
    }
}
