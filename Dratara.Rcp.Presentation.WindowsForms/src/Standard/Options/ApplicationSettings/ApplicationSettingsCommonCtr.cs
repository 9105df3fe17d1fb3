/*
 * Wraps two check boxes in a titled layout group and exposes them as plain boolean and string
 * properties, so a hosting view can fill, read, relabel and enable them without touching the
 * editors or layout items. The winter/summer time option is hidden by toggling its layout item,
 * not the check box itself.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Options.ApplicationSettings {
    public partial class ApplicationSettingsCommonCtr : DevExpress.XtraEditors.XtraUserControl {
        public ApplicationSettingsCommonCtr() {
            // Builds the layout and both check boxes, and every member below dereferences fields
            // created here.
            InitializeComponent();
        }

        /// <summary>
        /// Enables or disables both check boxes together; neither can be switched on its own.
        /// </summary>
        public void SetControlState(bool enabled)
        {
            this.chxCheckUpdatesBeforeStart.Enabled = enabled;
            this.chxWinterSummerTime.Enabled = enabled;
        }

        public bool CheckUpdatesBeforeStart
        {
            // Reads the live check state, so after a set it returns whatever the user has changed
            // since.
            get { return this.chxCheckUpdatesBeforeStart.Checked; }
            set
            {
                this.chxCheckUpdatesBeforeStart.Checked = value;
            }
        }

        public bool WinterSummerTimeVisible
        {
            get 
            {
                // Reports true only for LayoutVisibility.Always, so any other visibility reads as
                // hidden; setting false maps to Never, which hides the whole layout item together
                // with its check box.
                return this.layoutControlItemWinterSummerTime.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            set 
            {
                this.layoutControlItemWinterSummerTime.Visibility = value ? 
                    DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        public bool WinterSummerTime
        {
            get { return this.chxWinterSummerTime.Checked; } 
            set 
            { 
                this.chxWinterSummerTime.Checked = value; 
            }
        }

        public string LabelWindow
        {
            set
            {
                this.Text = value;
            }
        }

        public string LabelLayoutControlGroupCommonSettings
        {
            set
            {
                this.layoutControlGroupCommonSettings.Text = value;
            }
        }

        public string LabelCheckUpdatesBeforeStart
        {
            set
            {
                this.chxCheckUpdatesBeforeStart.Text = value;
            }
        }

        public string LabelWinterSummerTime
        {
            set
            {
                this.chxWinterSummerTime.Text = value;
            }
        }
    }
}
