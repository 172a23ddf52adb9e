/*
 * Form whose controls and layout all come from InitializeComponent; it adds no behaviour.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace MiteVex.LaserTools.CAM.Forms {
    public partial class frmOperationInfo : XtraForm {
        public frmOperationInfo () {
            InitializeComponent ();
        }
    }
}
