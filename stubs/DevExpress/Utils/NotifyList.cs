// Helper for the DevExpress stand-in: a list that reports changes, base of the editor and layout collections.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DevExpress.Utils
{
    public class NotifyList<T> : Collection<T>
    {
        internal event Action Changed;
        public void AddRange(IEnumerable<T> items) { foreach (var i in items) Items.Add(i); OnChanged(); }
        public void AddRange(T[] items) => AddRange((IEnumerable<T>)items);
        /// <summary>
        /// Empty here: changes before EndUpdate still report one by one, where DevExpress holds
        /// them until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() => OnChanged();
        internal void OnChanged() => Changed?.Invoke();
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
    }
}
