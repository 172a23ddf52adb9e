// Stand-in for DevExpress's RepositoryItemProgressBar: the range of a progress bar.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }

        public int Maximum { get; set; } = 100;
    }
}
