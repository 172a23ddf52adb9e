// Stand-in for DevExpress's RadioItemHorzAlignment: how a RadioGroup spreads its choices across its width.
namespace DevExpress.XtraEditors
{
    public enum RadioItemHorzAlignment
    {
        Near,
        Center,
        Far,
        Distributed
    }
}
