// Stand-in for DevExpress.Utils.FormatInfo.
using System;

namespace DevExpress.Utils
{
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        /// <summary>
        /// FormatType is ignored here. DevExpress applies FormatString only when FormatType is not
        /// None.
        /// </summary>
        public string GetDisplayText(object val)
        {
            if (val == null || val is DBNull) return "";
            if (!string.IsNullOrEmpty(FormatString) && val is IFormattable f)
                return FormatString.Contains("{") ? string.Format(FormatString, val) : f.ToString(FormatString, null);
            return val.ToString();
        }
    }
}
