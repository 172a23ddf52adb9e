/*
 * WinForms wrapper that hosts a UserControlDiffEditor inside an ElementHost and forwards
 * InitializeDiff paths to it.
 */
namespace MiteVex.LaserTools.MachineSimulation.UserControls
{
    public partial class UserControlWinFormsDiffHost : System.Windows.Forms.UserControl
    {
        #region construction
        public UserControlWinFormsDiffHost()
        {
            InitializeComponent();
        }
        #endregion

        #region public methods
        /// <summary>
        /// Both paths go to the hosted editor as given, with no checks here.
        /// </summary>
        public void InitializeDiff(string sFqFileBase, string sFqFileCompare)
        {
            userControlDiffEditor.InitializeDiff(sFqFileBase, sFqFileCompare);
        }
        #endregion
    }
}
