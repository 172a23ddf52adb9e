/*
 * Shows a borderless form, kept out of the taskbar, that trails the mouse over a host control. It
 * sits 10 px off the cursor in the corner named by Anchor. Assigning HostControl moves the
 * MouseMove subscription from the old host to the new one.
 */
namespace MiteVex.LaserTools.Core.UI.Overlays
{
	using System.Drawing;
	using System.Windows.Forms;

	public partial class OverlayForm : Form
	{
		private Control m_Host;

		public OverlayForm()
		{
			InitializeComponent();
		}

		public OverlayAnchor Anchor { get; set; }

		public Control HostControl
		{
			get
			{
				return m_Host;
			}
			set
			{
				UnsubscribeParentEvents();
				m_Host = value;
				SubscribeParentEvents();
			}
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			// Designer preview only:
			if (DesignMode)
				base.OnPaintBackground(e);
		}

		private void UnsubscribeParentEvents()
		{
			if (m_Host != null)
			{
				m_Host.MouseMove -= M_Parent_MouseMove;
			}
		}

		private void SubscribeParentEvents()
		{
			if (m_Host != null)
			{
				m_Host.MouseMove += M_Parent_MouseMove;
			}
		}

		private void M_Parent_MouseMove(object sender, MouseEventArgs e)
		{
			var pt = ((Control)sender).PointToScreen(e.Location);

			switch (this.Anchor)
			{
				// Anchor names the overlay corner nearest the cursor. For example, TopRight with
				// the cursor at screen (500, 300) and a 120 px wide form places the form at (370,
				// 310). Any other value leaves the location unchanged.
				case OverlayAnchor.TopLeft: Location = new Point(pt.X + 10, pt.Y + 10); break;
				case OverlayAnchor.TopRight: Location = new Point(pt.X - 10 - Width, pt.Y + 10); break;
				case OverlayAnchor.BottomLeft: Location = new Point(pt.X + 10, pt.Y - 10 - Height); break;
				case OverlayAnchor.BottomRight: Location = new Point(pt.X - 10 - Width, pt.Y - 10 - Height); break;
			}
		}
	}
}
