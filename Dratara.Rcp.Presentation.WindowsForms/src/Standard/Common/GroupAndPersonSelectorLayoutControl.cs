/*
 * Shows one GroupAndPersonSelectorControl inside a group box titled "Who" that fills the control.
 * The GroupAndPersonSelector property exposes that same instance so the host can reach it.
 */
using System.Windows.Forms;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Common
{
    public class GroupAndPersonSelectorLayoutControl : DevExpress.XtraEditors.XtraUserControl
    {
        public GroupAndPersonSelectorLayoutControl()
        {
            var group = new GroupBox { Text = "Who", Dock = DockStyle.Fill };
            GroupAndPersonSelector.Dock = DockStyle.Fill;
            group.Controls.Add(GroupAndPersonSelector);
            Controls.Add(group);
        }

        /// <summary>
        /// The initializer runs before the constructor body, so the selector already exists when
        /// the constructor docks it.
        /// </summary>
        public GroupAndPersonSelectorControl GroupAndPersonSelector { get; } = new GroupAndPersonSelectorControl();
    }
}
