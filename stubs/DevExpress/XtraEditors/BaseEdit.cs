// Stand-in for DevExpress.XtraEditors.BaseControl, BaseEdit and IStyleController: a control that hosts a WinForms editor and holds EditValue and Properties.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public interface IStyleController { }

    public class BaseControl : Control
    {
        static readonly ToolTip tips = new ToolTip();
        SuperToolTip superTip; string toolTip;
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public IStyleController StyleController { get; set; }
        public string ToolTip { get => toolTip; set { toolTip = value; SetTip(value); } }
        public SuperToolTip SuperTip { get => superTip; set { superTip = value; SetTip(value?.ToString()); } }
        public bool AutoSizeInLayoutControl { get; set; }
        /// <summary>
        /// SuperTip shows only its ToString text, through one WinForms ToolTip shared by every
        /// control, while DevExpress draws super tips with their own layout.
        /// </summary>
        protected virtual void SetTip(string text) { tips.SetToolTip(this, text); foreach (Control c in Controls) tips.SetToolTip(c, text); }
    }

    public class BaseEdit : BaseControl, ISupportInitialize
    {
        RepositoryItem properties;
        object editValue;
        bool fromInner;
        protected bool Pushing;
        protected Control Inner;

        public BaseEdit()
        {
            properties = CreateProperties();
            properties.OwnerEdit = this;
            properties.Changed += OnPropertiesChanged;
            Inner = CreateInner();
            if (Inner != null)
            {
                Inner.Dock = DockStyle.Fill;
                Controls.Add(Inner);
                Inner.KeyDown += (s, e) => OnKeyDown(e);
                Inner.KeyUp += (s, e) => OnKeyUp(e);
                Inner.KeyPress += (s, e) => OnKeyPress(e);
                Inner.Click += (s, e) => OnClick(e);
                Inner.DoubleClick += (s, e) => OnDoubleClick(e);
                Inner.MouseDown += (s, e) => OnMouseDown(e);
                Inner.MouseUp += (s, e) => OnMouseUp(e);
            }
            Size = new Size(100, 20);
            ApplyProperties();
        }

        protected virtual RepositoryItem CreateProperties() => new RepositoryItem();
        void OnPropertiesChanged() { ApplyProperties(); ShowValue(); }
        internal void Attach(RepositoryItem item)
        {
            properties.Changed -= OnPropertiesChanged;
            properties = item;
            item.Changed += OnPropertiesChanged;
            OnPropertiesChanged();
        }
        protected virtual Control CreateInner() => null;
        protected virtual void ApplyProperties() { }
        protected virtual void ShowValue() { }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties => properties;
        public virtual object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) { if (!fromInner) ShowValue(); return; }
                editValue = value;
                if (!fromInner) ShowValue();
                OnEditValueChanged();
            }
        }
        public bool ReadOnly { get => properties.ReadOnly; set => properties.ReadOnly = value; }
        public override string Text { get => Properties.GetDisplayText(EditValue); set => EditValue = value; }
        public event EventHandler EditValueChanged;

        protected void SetValueFromInner(object value)
        {
            if (Pushing) return;
            fromInner = true;
            try { EditValue = value; } finally { fromInner = false; }
        }
        protected void Push(Action a) { Pushing = true; try { a(); } finally { Pushing = false; } }
        protected virtual void OnEditValueChanged() { EditValueChanged?.Invoke(this, EventArgs.Empty); properties.RaiseEditValueChanged(this); OnTextChanged(EventArgs.Empty); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Inner?.Focus(); }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); ApplyProperties(); }
        public virtual void BeginInit() { }
        public virtual void EndInit() { ApplyProperties(); ShowValue(); }
    }
}
