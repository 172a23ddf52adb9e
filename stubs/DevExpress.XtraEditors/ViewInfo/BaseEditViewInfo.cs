// Stand-in for DevExpress's BaseEditViewInfo: what an editor painter draws (bounds, value, editable, state).
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(RepositoryItem item)
        {
            Item = item;
        }

        public RepositoryItem Item { get; }

        public Rectangle Bounds { get; set; }

        public object EditValue { get; set; }

        public bool Editable { get; set; } = true;

        public ObjectState OverridedState { get; set; }

        public bool AllowOverridedState { get; set; }

        // The state painted: the overriding one where allowed, else normal or disabled.
        public ObjectState State
        {
            get
            {
                if (AllowOverridedState)
                    return OverridedState;
                return Editable ? ObjectState.Normal : ObjectState.Disabled;
            }
        }

        public virtual void CalcViewInfo(Graphics g)
        {
        }
    }
}
