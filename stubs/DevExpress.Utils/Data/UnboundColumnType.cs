// Stand-in for DevExpress's UnboundColumnType (Data): the value type of a grid column whose values are not read from the rows.
namespace DevExpress.Data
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
