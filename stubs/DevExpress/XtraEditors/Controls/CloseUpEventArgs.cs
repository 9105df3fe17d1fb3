// Stand-in for DevExpress.XtraEditors.Controls.CloseUpEventArgs and CloseUpEventHandler.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value, bool accept) { Value = value; AcceptValue = accept; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
    }

    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);
}
