// Stand-in for DevExpress's ExpressionBindingCollection: the expression bindings of a report control.
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.UI
{
    public class ExpressionBindingCollection : Collection<ExpressionBinding>
    {
        public void AddRange(ExpressionBinding[] bindings)
        {
            foreach (ExpressionBinding binding in bindings)
            {
                Add(binding);
            }
        }
    }
}
