using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;

namespace MiteVex.LaserTools.AppCore.UserControls
{
    /// <summary>
    /// A control of no size at the front of the document area that can take the keyboard focus;
    /// when it gets it, it hands it on to the active document of the view, so keys reach the
    /// document shown.
    /// </summary>
    public class FakeFocusControl : Control
    {
        private readonly BaseView m_View;

        public FakeFocusControl(BaseView view)
        {
            m_View = view;
            Size = new System.Drawing.Size(0, 0);
            TabStop = true;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Control target = m_View?.ActiveDocument?.Control;
            if (target != null && target.CanFocus)
                target.Focus();
        }
    }
}
