/*
 * Lets the user check employees or groups in a single checked combo, with the radio choosing which
 * list fills it. SetData stores both lists, and every fill clears the combo's items and selection
 * before rebuilding them from the chosen list. SelectedObjectsId returns the IDs of the checked
 * items. SetDefaultValues must set the radio and refill before checking IDs, because a fill clears
 * the selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Common
{
    /// <summary>Whom a report covers: the checked employees (who 0) or the checked groups (who 1).</summary>
    public partial class GroupAndPersonSelectorControl : DevExpress.XtraEditors.XtraUserControl
    {
        private List<Domain.Entities.Employee> _employees = new List<Domain.Entities.Employee>();
        private List<Group> _groups = new List<Group>();

        public GroupAndPersonSelectorControl()
        {
            InitializeComponent();
        }

        public int RadioGroupWho => radioGroupWho.SelectedIndex;

        /// <summary>
        /// Item values are the entity IDs set in FillObjects, so the cast to int holds.
        /// </summary>
        public int[] SelectedObjectsId => checkedComboObjects.Properties.Items
            .Where(i => i.CheckState == CheckState.Checked).Select(i => (int)i.Value).ToArray();

        public void SetData(List<Domain.Entities.Employee> employees, List<Group> groups)
        {
            // Null lists become empty ones, so FillObjects never meets null.
            _employees = employees ?? new List<Domain.Entities.Employee>();
            _groups = groups ?? new List<Group>();
            FillObjects();
        }

        public void SetDefaultValues(int who, int[] selectedIds)
        {
            // Any value other than 1 selects employees.
            radioGroupWho.SelectedIndex = who == 1 ? 1 : 0;
            FillObjects();
            // The IDs are joined as text, so {3, 7} becomes "3, 7", and a null array checks
            // nothing.
            checkedComboObjects.EditValue = string.Join(", ", selectedIds ?? new int[0]);
        }

        private void FillObjects()
        {
            // The old selection is cleared because it may name IDs from the other list.
            checkedComboObjects.EditValue = null;
            checkedComboObjects.Properties.Items.Clear();
            checkedComboObjects.Properties.Items.AddRange(RadioGroupWho == 1
                ? _groups.Select(g => new CheckedListBoxItem(g.ID, g.Name))
                : _employees.Select(e => new CheckedListBoxItem(e.ID, $"{e.LastName} {e.FirstName}")));
        }

        private void radioGroupWho_SelectedIndexChanged(object sender, EventArgs e) => FillObjects();
    }
}
