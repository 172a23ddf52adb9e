using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MiteVex.LaserTools.Core.UI
{
	/// <summary>
	/// Simple button implementation used within the ContextMenuForm that allows to have
	/// a transparent color on the button background.
	/// </summary>
	public class ContextMenuButton : SimpleButton
	{
        public ContextMenuButton()
        {
			// Transparent back color plus the Opaque style leave the background unpainted, so the
			// parent's color shows through.
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			SetStyle(ControlStyles.Opaque, true);
			this.BackColor = System.Drawing.Color.Transparent;
		}

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams p = base.CreateParams;
                // Adds the WS_EX_TRANSPARENT extended window style to the button window.
                p.ExStyle |= 0x20;
                return p;
            }
        }

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ContextMenuButton
			// 
			this.ResumeLayout(false);

		}
	}
}
