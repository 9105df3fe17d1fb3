// Stand-in for DevExpress.XtraBars.Docking.ControlContainer.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class ControlContainer : Panel { }
}
