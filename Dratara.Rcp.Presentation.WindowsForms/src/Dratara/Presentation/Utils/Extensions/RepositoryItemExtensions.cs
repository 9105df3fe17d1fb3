/*
 * Chains lookup editor settings (header, null text, columns), each returning the same item. It
 * also fills image combo boxes from ListItem lists. The combo overloads convert every value with
 * Convert.ChangeType, so the editor holds values of the type the caller asks for.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dratara.Domain.Core.Entities;

namespace Dratara.Presentation.Utils.Extensions
{
    public static class RepositoryItemExtensions
    {
        public static RepositoryItemLookUpEdit ShowHeader(this RepositoryItemLookUpEdit item, bool showHeader)
        {
            item.ShowHeader = showHeader;
            return item;
        }

        public static RepositoryItemLookUpEdit NullText(this RepositoryItemLookUpEdit item, string nullText)
        {
            item.NullText = nullText;
            return item;
        }

        public static RepositoryItemLookUpEdit AddColumn(this RepositoryItemLookUpEdit item, string fieldName, string caption = null, int Width = 0)
        {
            // A null caption falls back to the field name. Width is passed through as given.
            item.Columns.Add(new LookUpColumnInfo(fieldName, caption ?? fieldName, Width));
            return item;
        }

        /// <summary>
        /// Lists the items by name, each value converted to the type the view reads back.
        /// </summary>
        public static void AddItemsFromListItems(this RepositoryItemImageComboBox item, IList<ListItem> listItems, Type valueType)
        {
            // Items are appended to whatever the combo already holds, so calling twice duplicates
            // entries. Convert.ChangeType throws when a value cannot be converted, for example a
            // non-numeric string to int. In that case the items added before the failure stay.
            foreach (var listItem in listItems)
                item.Items.Add(new ImageComboBoxItem(listItem.Name, Convert.ChangeType(listItem.Value, valueType)));
        }

        public static void AddItemsFromListItems(this ImageComboBoxEdit edit, IList<ListItem> listItems, Type valueType)
        {
            // Forwards to the repository item overload on the editor's Properties.
            edit.Properties.AddItemsFromListItems(listItems, valueType);
        }
    }
}
