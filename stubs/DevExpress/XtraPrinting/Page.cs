// Stand-in for DevExpress.XtraPrinting.Page: one page of a document, held as lines of text.
using System.Collections.Generic;

namespace DevExpress.XtraPrinting
{
    public class Page
    {
        internal readonly List<string> Lines;

        internal Page(List<string> lines) => Lines = lines;
    }
}
