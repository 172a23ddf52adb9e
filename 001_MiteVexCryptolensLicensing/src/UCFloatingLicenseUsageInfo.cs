/*
 * Lists, in a two-column tree, the machines activated on the license key that LicenseUtil holds,
 * one parent node per activation with the user name and IP address as children. Initialize
 * rebuilds the columns and then loads the data. The list is fetched from the licensing server on
 * each load, so LicenseUtil's key, product ID and auth token must already be set. If the fetch
 * fails, the tree is left empty.
 */
namespace MiteVex.Cryptolens.Licensing
{
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    using DevExpress.XtraTreeList;
    using System.Windows.Forms;

    /// <summary>
    /// usercontrol for displaying Floating License usage
    /// </summary>
    public partial class UCFloatingLicenseUsageInfo : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// UCFloatingLicenseUsageInfo constructor
        /// </summary>
        public UCFloatingLicenseUsageInfo()
        {
            InitializeComponent();
        }

        #region InitializeTreeList
        private void InitializeTreeList()
        {
            // Clearing first lets Initialize run more than once without duplicating columns.
            treeListLicenses.Columns.Clear();

            TreeListColumn colName = treeListLicenses.Columns.AddField("LicenseKey");
            colName.Caption = "License Key";
            colName.VisibleIndex = 0;

            TreeListColumn colDescription = treeListLicenses.Columns.AddField("Detail");
            colDescription.Caption = "Detail"; 
            colDescription.VisibleIndex = 1;

            LoadData();
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Initialize the usercontrol
        /// </summary>
        public void Initialize()
        {
            InitializeTreeList();
        }
        #endregion

        #region Private Methods
        private void LoadData()
        {
            treeListLicenses.Nodes.Clear();

            // This server call runs on the calling thread; null means the query failed.
            var floatingLicenseInfo = LicenseUtil.GetFloatingLicenses();
            if (floatingLicenseInfo == null)
                return;

            foreach (var item in floatingLicenseInfo)
            {
                // Every parent node shows the same fixed text; only its children differ per
                // machine.
                TreeListNode licenseNode = treeListLicenses.AppendNode(new object[] { "License", "License Details" }, null);
             
                // The blank first cell puts the details under the Detail column; the machine code
                // is not shown.
                treeListLicenses.AppendNode(new object?[] { "", $"User Name: {item.UserName}" }, licenseNode);
                treeListLicenses.AppendNode(new object?[] { "", $"IP-Adress: {item.IpAdress}" }, licenseNode);
            }
        }
        #endregion
    }
}
