/*
 * A read-only dialog that shows a terminal, its channel and a status text. FillControls sets the
 * first two, and each assignment to Status replaces the whole memo text rather than appending to
 * it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Terminal.SpecificForms
{
    public class TerminalCommunicationChannelView : DialogView, ITerminalCommunicationChannelView
    {
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit txtTerminal;
        private TextEdit txtChannel;
        private MemoEdit memoStatus;

        public TerminalCommunicationChannelView()
        {
            InitializeComponent();
        }

        public void FillControls(string terminal, string channel)
        {
            txtTerminal.EditValue = terminal;
            txtChannel.EditValue = channel;
        }

        public string Status { set => memoStatus.EditValue = value; }

        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.txtTerminal = new TextEdit { Name = "txtTerminal" };
            this.txtChannel = new TextEdit { Name = "txtChannel" };
            this.memoStatus = new MemoEdit { Name = "memoStatus" };
            this.txtTerminal.Properties.ReadOnly = this.txtChannel.Properties.ReadOnly = this.memoStatus.Properties.ReadOnly = true;
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            this.layoutControl1.Controls.AddRange(new System.Windows.Forms.Control[] { this.txtTerminal, this.txtChannel, this.memoStatus });
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
            {
                new LayoutControlItem { Control = this.txtTerminal, Text = "Terminal", Location = new System.Drawing.Point(0, 0), Size = new System.Drawing.Size(400, 26) },
                new LayoutControlItem { Control = this.txtChannel, Text = "Channel", Location = new System.Drawing.Point(0, 26), Size = new System.Drawing.Size(400, 26) },
                new LayoutControlItem { Control = this.memoStatus, Text = "Status", Location = new System.Drawing.Point(0, 52), Size = new System.Drawing.Size(400, 60) }
            });
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.Controls.Add(this.layoutControl1);
            this.layoutControl1.BringToFront();
            this.Name = "TerminalCommunicationChannelView";
            this.Size = new System.Drawing.Size(420, 170);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
