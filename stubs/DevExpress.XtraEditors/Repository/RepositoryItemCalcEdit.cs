// Stand-in for DevExpress's RepositoryItemCalcEdit: the settings of a CalcEdit (no step: Increment is 0).
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCalcEdit : RepositoryItemSpinEdit
    {
        public RepositoryItemCalcEdit()
        {
            Increment = 0m;
        }

        // Digits after the decimal point the calculator works with, and when its drop-down opens (kept).
        public int Precision { get; set; } = 6;

        public DevExpress.XtraEditors.Controls.ShowDropDown ShowDropDown { get; set; } = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
    }
}
