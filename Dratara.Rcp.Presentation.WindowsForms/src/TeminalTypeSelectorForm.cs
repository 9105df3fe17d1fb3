/*
 * A dialog that offers terminal types as a single-column radio group and returns the ID of the
 * chosen one as a byte. FillControls must run before SelectedTerminalType is read.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class TeminalTypeSelectorForm : DialogView, ITeminalTypeSelectorView
    {
        private RadioGroup radioGroupTerminalType;

        public TeminalTypeSelectorForm()
        {
            InitializeComponent();
        }

        public void FillControls(DataTable terminalTypes)
        {
            radioGroupTerminalType.Properties.Items.Clear();
            foreach (DataRow row in terminalTypes.Rows)
                radioGroupTerminalType.Properties.Items.Add(new RadioGroupItem(row["ID"], (string)row["Name"]));
            radioGroupTerminalType.SelectedIndex = 0;
        }

        /// <summary>
        /// The selected item's ID is converted to a byte, so it must lie between 0 and 255.
        /// </summary>
        public byte SelectedTerminalType => Convert.ToByte(radioGroupTerminalType.EditValue);

        private void InitializeComponent()
        {
            this.radioGroupTerminalType = new RadioGroup();
            this.SuspendLayout();
            // 
            // radioGroupTerminalType
            // 
            this.radioGroupTerminalType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroupTerminalType.Name = "radioGroupTerminalType";
            this.radioGroupTerminalType.Properties.Columns = 1;
            // 
            // TeminalTypeSelectorForm
            // 
            this.Controls.Add(this.radioGroupTerminalType);
            this.radioGroupTerminalType.BringToFront();
            this.Name = "TeminalTypeSelectorForm";
            this.Size = new System.Drawing.Size(300, 150);
            this.ResumeLayout(false);
        }
    }
}
