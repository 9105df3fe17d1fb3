// Stand-in for DevExpress.XtraPrinting.PageList: the pages of a document.
using System.Collections.Generic;

namespace DevExpress.XtraPrinting
{
    public class PageList : List<Page>
    {
        public PageList(object document)
        {
        }
    }
}
