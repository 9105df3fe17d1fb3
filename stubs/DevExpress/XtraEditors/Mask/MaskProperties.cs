// Stand-in for DevExpress.XtraEditors.Mask.MaskProperties and MaskType: stored settings.
namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool ShowPlaceHolders { get; set; } = true;
        public bool BeepOnError { get; set; }
    }
}
