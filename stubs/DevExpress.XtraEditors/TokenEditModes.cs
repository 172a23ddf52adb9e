// Stand-in for DevExpress's TokenEdit option enums: the edit value's type, how tokens are entered, how many can be checked (kept).
namespace DevExpress.XtraEditors
{
    public enum TokenEditValueType
    {
        Default,
        String,
        List,
        Enum
    }

    public enum TokenEditMode
    {
        Default,
        Manual,
        TokenList
    }

    public enum TokenEditCheckMode
    {
        Default,
        Multiple,
        Single
    }
}
