// Stand-in for DevExpress's XtraUserControl: a Windows Forms UserControl with its DPI scale helper; tells a hosting layout its size limits.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraUserControl : UserControl, DevExpress.Utils.Controls.IXtraResizableControl
    {
        /// <summary>The control's look: its font (when UseFont is set) and back colour are taken on when it loads.</summary>
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();

        protected override void OnLoad(System.EventArgs e)
        {
            if (Appearance.Options.UseFont && Appearance.Font != null)
                Font = Appearance.Font;
            if (!Appearance.BackColor.IsEmpty)
                BackColor = Appearance.BackColor;
            base.OnLoad(e);
        }

        // Scales sizes given at 96 DPI to the control's DPI.
        public DevExpress.Utils.ScaleHelper ScaleDPI
        {
            get { return new DevExpress.Utils.ScaleHelper(DeviceDpi / 96f); }
        }

        // The size limits a hosting layout reads are the control's minimum and maximum sizes; no caption of its own.
        System.Drawing.Size DevExpress.Utils.Controls.IXtraResizableControl.MinSize => MinimumSize;

        System.Drawing.Size DevExpress.Utils.Controls.IXtraResizableControl.MaxSize => MaximumSize;

        bool DevExpress.Utils.Controls.IXtraResizableControl.IsCaptionVisible => false;

        private System.EventHandler m_ResizableChanged;

        public override System.Drawing.Size MinimumSize
        {
            get { return base.MinimumSize; }
            set { base.MinimumSize = value; m_ResizableChanged?.Invoke(this, System.EventArgs.Empty); }
        }

        public override System.Drawing.Size MaximumSize
        {
            get { return base.MaximumSize; }
            set { base.MaximumSize = value; m_ResizableChanged?.Invoke(this, System.EventArgs.Empty); }
        }

        event System.EventHandler DevExpress.Utils.Controls.IXtraResizableControl.Changed
        {
            add { m_ResizableChanged += value; }
            remove { m_ResizableChanged -= value; }
        }
    }
}
