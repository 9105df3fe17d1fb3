// Stand-in for DevExpress.XtraGrid.GridControl.
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize, IPrintable
    {
        object dataSource; BaseView mainView; Control shown;
        public GridControl() { Size = new System.Drawing.Size(400, 200); }
        public object DataSource
        {
            get => dataSource;
            set
            {
                Unhook(dataSource);
                dataSource = value;
                Hook(value);
                if (mainView is ColumnView cv && cv.Columns.Count == 0) cv.PopulateColumns();
                mainView?.RefreshData();
            }
        }
        public string DataMember { get; set; }
        public BaseView MainView
        {
            get => mainView ??= new GridView { GridControl = this };
            set { mainView = value; if (value != null) value.GridControl = this; ShowView(); }
        }
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public object MenuManager { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// Always true in this stub, whereas in DevExpress this property reports whether the
        /// DevExpress printing library can be loaded.
        /// </summary>
        public bool IsPrintingAvailable => true;
        public void BeginInit() { }
        public void EndInit() => ShowView();
        public void BeginUpdate() => mainView?.BeginUpdate();
        public void EndUpdate() => mainView?.EndUpdate();
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ShowView(); }

        /// <summary>
        /// The view is shown through a child control docked to fill this grid, unlike DevExpress,
        /// where the GridControl paints its views itself and holds no such child control.
        /// </summary>
        void ShowView()
        {
            var c = mainView?.CreateViewControl();
            if (c == shown) return;
            if (shown != null) Controls.Remove(shown);
            shown = c;
            if (c != null) { c.Dock = DockStyle.Fill; Controls.Add(c); }
        }
        internal void RaiseDoubleClick() => OnDoubleClick(EventArgs.Empty);
        internal void RaiseClick() => OnClick(EventArgs.Empty);
        internal void RaiseMouseDown(MouseEventArgs e) => OnMouseDown(e);
        internal void RaiseMouseUp(MouseEventArgs e) => OnMouseUp(e);

        void Hook(object ds)
        {
            if (ds is IBindingList bl) bl.ListChanged += OnListChanged;
            else if (ds is INotifyCollectionChanged nc) nc.CollectionChanged += OnCollectionChanged;
            else if (ds is IListSource ls && ls.GetList() is IBindingList l2) l2.ListChanged += OnListChanged;
        }
        void Unhook(object ds)
        {
            if (ds is IBindingList bl) bl.ListChanged -= OnListChanged;
            else if (ds is INotifyCollectionChanged nc) nc.CollectionChanged -= OnCollectionChanged;
            else if (ds is IListSource ls && ls.GetList() is IBindingList l2) l2.ListChanged -= OnListChanged;
        }
        void OnListChanged(object sender, ListChangedEventArgs e) => Changed();
        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => Changed();
        void Changed()
        {
            if (InvokeRequired) BeginInvoke(new Action(Changed));
            else mainView?.OnDataSourceChanged();
        }
    }
}
