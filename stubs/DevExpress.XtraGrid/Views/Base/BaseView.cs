// Stand-in for DevExpress's BaseView: a view of a GridControl's data.
using System.ComponentModel;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        private GridControl m_GridControl;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return m_GridControl; }
            set { m_GridControl = value; m_GridControl?.ShowView(); }
        }

        private int m_UpdateLocks;

        // Changes between BeginUpdate and EndUpdate are shown once, at the last EndUpdate.
        public virtual void BeginUpdate()
        {
            m_UpdateLocks++;
        }

        public virtual void EndUpdate()
        {
            if (m_UpdateLocks > 0 && --m_UpdateLocks == 0)
                m_GridControl?.ShowView();
        }

        // Data changes between BeginDataUpdate and EndDataUpdate are shown once, at the end.
        public void BeginDataUpdate()
        {
            BeginUpdate();
        }

        public void EndDataUpdate()
        {
            EndUpdate();
        }

        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
            m_GridControl?.ShowView();
        }
    }
}
