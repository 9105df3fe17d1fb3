// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItem, the settings of an editor, and ExportMode.
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public enum ExportMode { Default, Value, DisplayText }

    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        internal event Action Changed;
        internal void OnChanged() => Changed?.Invoke();
        public string Name { get; set; }
        /// <summary>
        /// Only ReadOnly and EndInit raise Changed here; changing any other setting raises nothing,
        /// while DevExpress updates the owning editor when any property changes.
        /// </summary>
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public string NullText { get; set; } = "";
        public object Tag { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public int EditValueChangedDelay { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public ExportMode ExportMode { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public BaseEdit OwnerEdit { get; internal set; }
        public event EventHandler EditValueChanged;
        internal void RaiseEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);
        public virtual string GetDisplayText(FormatInfo format, object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText ?? "";
            return (format ?? DisplayFormat).GetDisplayText(editValue);
        }
        public string GetDisplayText(object editValue) => GetDisplayText(DisplayFormat, editValue);
        public virtual void BeginInit() { }
        public virtual void EndInit() => OnChanged();
        internal virtual BaseEdit CreateEditor() => new TextEdit();
    }
}
