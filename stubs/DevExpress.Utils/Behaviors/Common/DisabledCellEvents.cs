// Stand-in for DevExpress's DisabledCellEvents: asks its ProcessingCell handlers whether a cell (record, field) is disabled.
using System;
using System.ComponentModel;

namespace DevExpress.Utils.Behaviors.Common
{
    public class DisabledCellEvents : Component
    {
        public DisabledCellEvents()
        {
        }

        public DisabledCellEvents(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public event EventHandler<ProcessCellEventArgs> ProcessingCell;

        public bool IsCellDisabled(int recordId, string fieldName)
        {
            var args = new ProcessCellEventArgs(recordId, fieldName);
            ProcessingCell?.Invoke(this, args);
            return args.Disabled;
        }
    }
}
