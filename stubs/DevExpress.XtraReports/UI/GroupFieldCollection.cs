// Stand-in for DevExpress's GroupFieldCollection: the group fields of a group header band.
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.UI
{
    public class GroupFieldCollection : Collection<GroupField>
    {
        public void AddRange(GroupField[] fields)
        {
            foreach (GroupField field in fields)
            {
                Add(field);
            }
        }
    }
}
