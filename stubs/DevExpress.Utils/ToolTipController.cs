// Stand-in for DevExpress's ToolTipController: a control it serves reports the mouse (OnMouseMove); the controller asks GetActiveObjectInfo
// handlers what is under it, raises BeforeShow with the text and shows it in a Windows Forms tooltip while the object stays the same.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ToolTipController : Component
    {
        private readonly ToolTip m_ToolTip = new ToolTip();
        private object m_ShownObject;

        public ToolTipController()
        {
        }

        public ToolTipController(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        public event ToolTipControllerBeforeShowEventHandler BeforeShow;

        public bool Active { get; set; } = true;

        // The kind of tooltip shown (the stand-in shows every kind as a plain tooltip).
        public ToolTipType ToolTipType { get; set; }

        // Called by the served control on each mouse move.
        public void OnMouseMove(Control control, Point position)
        {
            if (!Active)
                return;
            var args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, position);
            GetActiveObjectInfo?.Invoke(this, args);
            ToolTipControlInfo info = args.Info;
            if (info == null || info.Object == null)
            {
                HideHint(control);
                return;
            }

            if (Equals(info.Object, m_ShownObject))
                return;
            var show = new ToolTipControllerShowEventArgs { ToolTip = info.Text ?? string.Empty, Title = info.Title ?? string.Empty };
            BeforeShow?.Invoke(this, show);
            m_ShownObject = info.Object;
            m_ToolTip.ToolTipTitle = show.Title;
            m_ToolTip.SetToolTip(control, show.ToolTip);
        }

        public void HideHint(Control control)
        {
            m_ShownObject = null;
            m_ToolTip.SetToolTip(control, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                m_ToolTip.Dispose();
            base.Dispose(disposing);
        }
    }

    public delegate void ToolTipControllerBeforeShowEventHandler(object sender, ToolTipControllerShowEventArgs e);
}
