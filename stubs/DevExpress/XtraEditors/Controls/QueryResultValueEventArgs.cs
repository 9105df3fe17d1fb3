// Stand-in for DevExpress.XtraEditors.Controls.QueryResultValueEventArgs and QueryResultValueEventHandler.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class QueryResultValueEventArgs : EventArgs
    {
        public object Value { get; set; }
    }

    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);
}
