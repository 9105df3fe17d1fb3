/*
 * Read-only details of a terminal: four text editors, one per row, filled from the entity plus
 * type and channel names the caller has already resolved. AddItem makes each editor read-only and
 * stacks it in the inherited layout, and ClearControls blanks all four at once.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class TerminalDetailsView : DetailsView, ITerminalDetailsView
    {
        private TextEdit txtName;
        private TextEdit txtTerminalTAID;
        private TextEdit txtTerminalType;
        private TextEdit txtChannel;

        public TerminalDetailsView()
        {
            InitializeComponent();
        }

        public void FillControls(Terminal terminal, string terminalType, string channel)
        {
            txtName.EditValue = terminal.Name;
            txtTerminalTAID.EditValue = terminal.TerminalTAID.ToString();
            txtTerminalType.EditValue = terminalType;
            txtChannel.EditValue = channel;
        }

        public override void ClearControls()
        {
            txtName.EditValue = txtTerminalTAID.EditValue = txtTerminalType.EditValue = txtChannel.EditValue = null;
        }

        private LayoutControlItem AddItem(TextEdit editor, string name, string caption, int y)
        {
            editor.Name = name;
            editor.Properties.ReadOnly = true;
            // Each editor goes into the inherited layout control's collection as well as into a
            // layout item of its own.
            this.layoutControl1.Controls.Add(editor);
            var item = new LayoutControlItem { Control = editor, Text = caption, Location = new System.Drawing.Point(0, y), Size = new System.Drawing.Size(400, 26) };
            this.layoutControlGroup1.Items.Add(item);
            return item;
        }

        private void InitializeComponent()
        {
            this.txtName = new TextEdit();
            this.txtTerminalTAID = new TextEdit();
            this.txtTerminalType = new TextEdit();
            this.txtChannel = new TextEdit();
            this.layoutControl1.SuspendLayout();
            this.AddItem(this.txtName, "txtName", "Name", 31);
            this.AddItem(this.txtTerminalTAID, "txtTerminalTAID", "Number", 57);
            this.AddItem(this.txtTerminalType, "txtTerminalType", "Type", 83);
            this.AddItem(this.txtChannel, "txtChannel", "Channel", 109);
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 135);
            this.emptySpaceItem1.Size = new System.Drawing.Size(400, 100);
            this.layoutControl1.ResumeLayout(false);
            this.Name = "TerminalDetailsView";
            this.Size = new System.Drawing.Size(800, 240);
        }
    }
}
