// Stand-in for DevExpress.XtraGrid.StyleFormatCondition, FormatConditionEnum and StyleFormatConditionCollection: matching rows or cells take the condition's appearance.
using System;
using System.Collections.ObjectModel;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    public class StyleFormatCondition
    {
        public StyleFormatCondition() { }
        public StyleFormatCondition(FormatConditionEnum condition) { Condition = condition; }
        public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, object tag, object val1) { Condition = condition; Column = column; Tag = tag; Value1 = val1; }
        public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, object tag, object val1, object val2, bool applyToRow) : this(condition, column, tag, val1) { Value2 = val2; ApplyToRow = applyToRow; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatConditionEnum Condition { get; set; }
        public GridColumn Column { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public string Expression { get; set; }
        public bool ApplyToRow { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        /// <summary>
        /// Expression and NotBetween conditions never match in this stub, unlike DevExpress, which
        /// evaluates the Expression string and matches values outside the Value1 to Value2 range
        /// for NotBetween.
        /// </summary>
        internal bool Matches(object value)
        {
            int Cmp(object v) { try { return Comparer<object>(value, v); } catch (Exception) { return int.MinValue; } }
            switch (Condition)
            {
                case FormatConditionEnum.Equal: return Equals(value, Value1) || Equals(value?.ToString(), Value1?.ToString());
                case FormatConditionEnum.NotEqual: return !Equals(value?.ToString(), Value1?.ToString());
                case FormatConditionEnum.Greater: return Cmp(Value1) > 0;
                case FormatConditionEnum.Less: return Cmp(Value1) < 0 && Cmp(Value1) != int.MinValue;
                case FormatConditionEnum.GreaterOrEqual: return Cmp(Value1) >= 0;
                case FormatConditionEnum.LessOrEqual: return Cmp(Value1) <= 0 && Cmp(Value1) != int.MinValue;
                case FormatConditionEnum.Between: return Cmp(Value1) >= 0 && Cmp(Value2) <= 0 && Cmp(Value2) != int.MinValue;
                default: return false;
            }
        }
        static int Comparer<T>(object a, object b) => System.Collections.Comparer.Default.Compare(a, b is IConvertible && a is IConvertible && a.GetType() != b.GetType() ? Convert.ChangeType(b, a.GetType()) : b);
    }

    public class StyleFormatConditionCollection : Collection<StyleFormatCondition>
    {
        public void AddRange(StyleFormatCondition[] conditions) { foreach (var c in conditions) Add(c); }
    }
}
