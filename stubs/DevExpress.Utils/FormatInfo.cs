// Stand-in for DevExpress's FormatInfo: a format string applied to an editor's value for display or editing.
using System;

namespace DevExpress.Utils
{
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }

        public string FormatString { get; set; } = string.Empty;

        /// <summary>
        /// The value as text: formatted with FormatString unless FormatType is None or the value cannot take a format.
        /// </summary>
        public string GetDisplayText(object value)
        {
            if (value == null)
                return string.Empty;
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString) && value is IFormattable formattable)
            {
                // Integer formats (D, X) on a spin editor's whole decimal value: formatted as the integer it holds.
                if (System.Text.RegularExpressions.Regex.IsMatch(FormatString, @"^[DdXx]\d*$") && (value is decimal || value is double || value is float))
                    formattable = Convert.ToInt64(value);
                return FormatString.Contains("{0") ? string.Format(FormatString, formattable) : formattable.ToString(FormatString, null);
            }
            return Convert.ToString(value);
        }
    }
}
