// Stand-in for DevExpress's MaskProperties: an editor's input mask (kept, not enforced).
namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }

        public string EditMask { get; set; } = string.Empty;

        public bool UseMaskAsDisplayFormat { get; set; }

        /// <summary>The culture numbers and dates are read and shown in.</summary>
        public System.Globalization.CultureInfo Culture { get; set; } = System.Globalization.CultureInfo.CurrentCulture;
    }
}
