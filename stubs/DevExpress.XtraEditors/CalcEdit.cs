// Stand-in for DevExpress's CalcEdit: an editor of a decimal Value, typed in (the calculator drop-down is not shown), with the
// display/edit formats and value events of a SpinEdit; it does not step on Up/Down.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CalcEdit : SpinEdit
    {
        public new RepositoryItemCalcEdit Properties
        {
            get { return (RepositoryItemCalcEdit)base.Properties; }
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemCalcEdit();
        }
    }
}
