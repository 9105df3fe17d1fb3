// Stand-in for DevExpress.XtraBars.PopupControlContainer.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public class PopupControlContainer : Panel, ISupportInitialize
    {
        public PopupControlContainer() { }
        public PopupControlContainer(IContainer container) { container.Add(this); }
        public Utils.AppearanceObject Appearance { get; } = new Utils.AppearanceObject();
        /// <summary>
        /// This stub only stores the value and hides Panel.BorderStyle; DevExpress draws this
        /// border.
        /// </summary>
        public new XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public BarManager Manager { get; set; }
        public RibbonControl Ribbon { get; set; }
        public bool ShowCloseButton { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
