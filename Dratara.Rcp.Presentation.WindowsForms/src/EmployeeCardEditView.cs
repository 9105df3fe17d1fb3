/*
 * Edit form for an employee card, built the same way as the add form: one text editor for the card
 * number, tagged "Number" like the property, and the only editor passed to ShowErrors when
 * validation fails.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class EmployeeCardEditView : EditView, IEmployeeCardEditView
    {
        private LayoutControl layoutControl1;
        private TextEdit txtNumber;
        protected LayoutControlItem itemNumber;

        public EmployeeCardEditView()
        {
            InitializeComponent();
        }

        public string Number { get => txtNumber.Text; set => txtNumber.Text = value; }

        public override void ShowValidatingErrors(ValidationResult validationResult) => ShowErrors(validationResult, txtNumber);

        private void InitializeComponent()
        {
            txtNumber = new TextEdit { Name = "txtNumber", Tag = "Number" };
            layoutControl1 = new LayoutControl { Name = "layoutControl1", Dock = DockStyle.Fill };
            layoutControl1.Controls.Add(txtNumber);
            var root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false };
            itemNumber = new LayoutControlItem { Control = txtNumber, Text = "Card number:", Location = new Point(0, 0), Size = new Size(420, 24) };
            root.Items.Add(itemNumber);
            layoutControl1.Root = root;
            Controls.Add(layoutControl1);
            layoutControl1.BringToFront();
            Name = "EmployeeCardEditView";
            Size = new Size(420, 100);
        }
    }
}
