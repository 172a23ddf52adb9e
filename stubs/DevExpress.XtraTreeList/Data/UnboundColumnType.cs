// Stand-in for DevExpress's TreeList UnboundColumnType: the value type of a column whose values are not read from the records.
namespace DevExpress.XtraTreeList.Data
{
    public enum UnboundColumnType
    {
        Bound,
        Integer,
        Decimal,
        DateTime,
        String,
        Boolean,
        Object
    }
}
