using System.Windows.Forms;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>The employee's calendar with its absence days, and the buttons that show or hide either kind of day.</summary>
    public partial class EmployeeAbsenceDayDetailsControl : UserControl
    {
        public EmployeeAbsenceDayDetailsControl()
        {
            InitializeComponent();
        }
    }
}
