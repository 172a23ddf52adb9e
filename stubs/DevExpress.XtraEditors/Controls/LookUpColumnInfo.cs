// Stand-in for DevExpress's LookUpColumnInfo and its collection: a column of a LookUpEdit's drop-down (the field it shows).
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName)
        {
            FieldName = fieldName;
        }

        public LookUpColumnInfo(string fieldName, string caption)
            : this(fieldName)
        {
            Caption = caption;
        }

        public string FieldName { get; set; }

        public string Caption { get; set; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
    }
}
