// Stand-in for DevExpress.XtraPrinting.Control.PrintControl: shows the text of a printing system's document.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting.Control
{
    public class PrintControl : UserControl
    {
        readonly TextBox box = TextPreview.Box();
        PrintingSystemBase ps;

        public PrintControl() => Controls.Add(box);

        public PrintingSystemBase PrintingSystem
        {
            get => ps;
            set
            {
                if (ps != null) ps.DocumentChanged -= Refill;
                ps = value;
                if (ps != null) ps.DocumentChanged += Refill;
                Refill(null, EventArgs.Empty);
            }
        }

        void Refill(object sender, EventArgs e) => box.Text = ps?.Text ?? "";
    }
}
