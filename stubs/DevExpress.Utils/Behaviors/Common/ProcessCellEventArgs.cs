// Stand-in for DevExpress's ProcessCellEventArgs: one cell (record id, field name) a handler rules disabled or not.
using System;

namespace DevExpress.Utils.Behaviors.Common
{
    public class ProcessCellEventArgs : EventArgs
    {
        public ProcessCellEventArgs(int recordId, string fieldName)
        {
            RecordId = recordId;
            FieldName = fieldName;
        }

        public int RecordId { get; }

        public string FieldName { get; }

        public bool Disabled { get; set; }
    }
}
