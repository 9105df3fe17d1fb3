// Stand-in for DevExpress.XtraBars.Docking2010.DocumentManager.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views;

namespace DevExpress.XtraBars.Docking2010
{
    public class DocumentManager : Component, ISupportInitialize
    {
        Form parent; BaseView view;
        public DocumentManager() { }
        public DocumentManager(IContainer container) { container.Add(this); }
        public Form MdiParent { get => parent; set { parent = value; view?.Attach(value); } }
        public BaseView View { get => view; set { view = value; if (value != null) { value.Manager = this; value.Attach(parent); } } }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        DockManager dockManager;
        /// <summary>Unless set, the dock manager of the same form, as DevExpress finds it.</summary>
        public DockManager DockManager { get => dockManager ?? DockManager.OfForms.FirstOrDefault(m => m.Form != null && m.Form == parent); set => dockManager = value; }
        public object MenuManager { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// These update calls do nothing in this stub, so no layout update is deferred, unlike
        /// DevExpress.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }
}
