/*
 * Builds one editor for each public writable property that the given type declares itself, stacks
 * the editors in a layout, and moves values between the editors and an entity by reflection.
 * Editors and _properties share indexes because both come from the same list, and Fill and Read
 * depend on that. The static Fields, Caption and CreateColumns methods let grids show the same
 * properties under the same captions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The editors of a group or of an absence, overtime, range attendance or event type: one for
    /// each property the entity declares, captioned with its name; an editor's Tag names its
    /// property for the validation messages. The ...ID properties pick an event type.
    /// </summary>
    public class TypeFieldsControl : XtraUserControl
    {
        private readonly List<PropertyInfo> _properties;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;

        public TypeFieldsControl(Type entityType, bool readOnly)
        {
            _properties = Fields(entityType);
            InitializeComponent(readOnly);
        }

        public BaseEdit[] Editors { get; private set; }

        /// <summary>
        /// Inherited properties and read-only ones are left out.
        /// </summary>
        public static List<PropertyInfo> Fields(Type entityType) =>
            entityType.GetProperties().Where(p => p.DeclaringType == entityType && p.CanWrite).ToList();

        public static string Caption(PropertyInfo property)
        {
            // The trailing ID is dropped, words are split where a lowercase letter meets an
            // uppercase one, and every letter but the first is lowercased. For example,
            // EventTypeID becomes EventType, then Event Type, then Event type.
            var words = Regex.Replace(Regex.Replace(property.Name, "ID$", ""), "(?<=[a-z])(?=[A-Z])", " ");
            return words.Substring(0, 1) + words.Substring(1).ToLower();
        }

        public static IEnumerable<GridColumn> CreateColumns(Type entityType) =>
            Fields(entityType).Where(p => !p.Name.EndsWith("ID")).Select((p, i) =>
            {
                var column = GridControlHelper.CreateColumn(p.Name, i + 1).Caption(Caption(p)).Width(p.Name == "Description" ? 300 : 150);
                return p.Name == "Color" ? column.RepositoryItem(RepositoryItemHelper.CreateColorEdit()) : column;
            });

        public void FillEventTypes(IList<EventType> eventTypes)
        {
            // Every lookup, which means every ID property, gets the same event-type list.
            foreach (var editor in Editors.OfType<LookUpEdit>())
                editor.Properties.DataSource = eventTypes;
        }

        public void Fill(object entity)
        {
            for (var i = 0; i < Editors.Length; i++)
                Editors[i].EditValue = entity == null ? null : _properties[i].GetValue(entity);
        }

        public void Read(object entity)
        {
            for (var i = 0; i < Editors.Length; i++)
            {
                var type = _properties[i].PropertyType;
                var value = Editors[i].EditValue;
                // A null value, or an empty string for a non-string type, becomes the type's
                // default: 0 or false for a non-nullable value type and null otherwise, so an
                // empty string gives 0 for int and null for int?. Any other value is converted to
                // the underlying type, so "42" gives 42 for int? as well.
                if (value == null || type != typeof(string) && "".Equals(value))
                    value = type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
                else
                    value = Convert.ChangeType(value, Nullable.GetUnderlyingType(type) ?? type);
                _properties[i].SetValue(entity, value);
            }
        }

        private static BaseEdit CreateEditor(PropertyInfo property)
        {
            // The checks run in order: bool first, then the name Color, then a name ending in ID,
            // then Description. A bool whose name ends in ID therefore still gets a check box.
            if (property.PropertyType == typeof(bool))
                return new CheckEdit();
            if (property.Name == "Color")
            {
                var color = new ColorEdit();
                color.Properties.StoreColorAsInteger = true;
                return color;
            }
            if (property.Name.EndsWith("ID"))
            {
                var lookUp = new LookUpEdit();
                lookUp.Properties.DisplayMember = "Name";
                lookUp.Properties.ValueMember = "ID";
                return lookUp;
            }
            return property.Name == "Description" ? new MemoEdit() : new TextEdit();
        }

        /// <summary>
        /// Each row is 26 pixels high, or 60 for a Description memo, and the rows stack from y 0.
        /// The control's height is the sum of the rows; for example, three text rows and a
        /// Description give 3 × 26 + 60 = 138.
        /// </summary>
        private void InitializeComponent(bool readOnly)
        {
            layoutControl1 = new LayoutControl { Name = "layoutControl1", Dock = DockStyle.Fill };
            layoutControlGroup1 = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false };
            Editors = _properties.Select(CreateEditor).ToArray();
            var y = 0;
            for (var i = 0; i < Editors.Length; i++)
            {
                var editor = Editors[i];
                var height = editor is MemoEdit ? 60 : 26;
                editor.Name = "edit" + _properties[i].Name;
                editor.Tag = _properties[i].Name;
                editor.Properties.ReadOnly = readOnly;
                layoutControl1.Controls.Add(editor);
                layoutControlGroup1.Items.Add(new LayoutControlItem
                {
                    Name = "item" + _properties[i].Name,
                    Control = editor,
                    Text = Caption(_properties[i]),
                    TextSize = new Size(130, 20),
                    Location = new Point(0, y),
                    Size = new Size(420, height)
                });
                y += height;
            }
            layoutControl1.Root = layoutControlGroup1;
            Controls.Add(layoutControl1);
            Name = "TypeFieldsControl";
            Size = new Size(420, y);
        }
    }
}
