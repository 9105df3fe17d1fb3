// Stand-in for DevExpress.XtraGrid.Views.Base.BaseView: a view shown by a GridControl.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        protected int updating, painting;
        public string Name { get; set; }
        public GridControl GridControl { get => grid; set { if (grid == value) return; grid = value; OnGridControlChanged(); } }
        public virtual object DataSource => grid?.DataSource;
        public event EventHandler DoubleClick;
        public event EventHandler Click;
        public event MouseEventHandler MouseDown;
        protected void RaiseDoubleClick() => DoubleClick?.Invoke(this, EventArgs.Empty);
        protected void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
        protected void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        /// <summary>
        /// Views here may supply a Windows Forms control that displays them, whereas DevExpress
        /// views are not controls and are painted by their GridControl.
        /// </summary>
        internal protected virtual Control CreateViewControl() => null;
        protected virtual void OnGridControlChanged() { }
        internal protected virtual void OnDataSourceChanged() { }
        public virtual void RefreshData() => OnDataSourceChanged();
        public virtual void BeginUpdate() => updating++;
        public virtual void EndUpdate() { if (--updating <= 0) { updating = 0; if (painting == 0) RefreshData(); } }
        public void BeginDataUpdate() => BeginUpdate();
        public void EndDataUpdate() => EndUpdate();
        public void BeginSort() => BeginUpdate();
        public void EndSort() => EndUpdate();
        public virtual void BeginInit() => BeginUpdate();
        public virtual void EndInit() => EndUpdate();
    }
}
