// Stand-in for DevExpress's RepositoryItemCollection: the editor settings a control (bar manager, ribbon, grid) keeps for its cells and items.
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (RepositoryItem item in items)
                Add(item);
        }
    }
}
