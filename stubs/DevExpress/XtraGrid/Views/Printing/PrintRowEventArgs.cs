// Stand-in for DevExpress.XtraGrid.Views.Printing.PrintRowEventArgs; PS records the page breaks asked for.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraGrid.Views.Printing
{
    public class PrintRowEventArgs : EventArgs
    {
        public PrintRowEventArgs(int rowHandle, int y, bool hasFooter) { RowHandle = rowHandle; Y = y; HasFooter = hasFooter; }
        public int RowHandle { get; }
        public int Y { get; set; }
        public bool HasFooter { get; }
        public PrintRowPageBreaks PS { get; } = new PrintRowPageBreaks();
    }
    public delegate void PrintRowEventHandler(object sender, PrintRowEventArgs e);

    public class PrintRowPageBreaks
    {
        public List<float> PageBreaks { get; } = new List<float>();
        public void InsertPageBreak(float y) => PageBreaks.Add(y);
    }
}
