/*
 * Hosts a borderless popup that closes as soon as it loses focus, is clicked, has its close button
 * pressed, or when its bound command is cancelled or finished. SetCommand wires up those command
 * events. The drag handlers move the form while keeping the cursor inside the owner's client area.
 */
namespace MiteVex.LaserTools.Core.UI
{
	using System;
	using System.Drawing;


	using System.Windows.Forms;

	using DevExpress.XtraEditors;

	using MiteVex.LaserTools.Core.Commands;
	using MiteVex.LaserTools.Core.Help;

	public partial class BorderlessContextMenuForm : XtraForm
	{
		public Rectangle ClipArea
		{
			get
			{
				return m_ClipArea;
			}
			set
			{
				m_ClipArea = value;
			}
		}

		public BorderlessContextMenuForm()
		{
			InitializeComponent();
		}

		public BorderlessContextMenuForm(Rectangle rectClip) : this()
		{
			ClipArea = rectClip;
		}



		/// <summary>
		/// Detaches the previous command's handlers before storing the new one, so a replaced
		/// command can no longer close this form. Passing null only detaches. OnCommandSet runs in
		/// every case, including null.
		/// </summary>
		public void SetCommand(ACommand cmd)
		{
			if (m_Command != null)
			{
				m_Command.CommandCancel -= M_Command_CommandCancel;
				m_Command.CommandFinish -= M_Command_CommandFinish;
			}

			m_Command = cmd;

			if (m_Command != null)
			{
				m_Command.CommandCancel += M_Command_CommandCancel;
				m_Command.CommandFinish += M_Command_CommandFinish;
			}

			OnCommandSet();
		}

		private void M_Command_CommandCancel(object sender, EventArgs e)
		{
			try
			{
				Close();
			}
			catch
			{

			}
		}

		private void M_Command_CommandFinish(object sender, EventArgs e)
		{
			try
			{
				Close();
			}
			catch
			{

			}
		}

		/// <summary>
		/// Hook for derived forms. It is called after the command events have been rewired.
		/// </summary>
		protected virtual void OnCommandSet()
		{

		}

		private void panelDrag_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				m_MouseDown = true;

				// Requires Owner to be set. For example, an owner client area at screen (100, 50)
				// sized 800×600 and a form of 200×100 give a clip of (100, 50, 600, 500). Because
				// the form's top-left follows the cursor, the whole form stays inside the owner.
				var tmp = new Rectangle(Owner.PointToScreen(Owner.ClientRectangle.Location), new Size(Owner.ClientSize.Width - this.Width, Owner.ClientSize.Height - this.Height));
				Cursor.Clip = tmp;
			}
		}

		private void panelDrag_MouseMove(object sender, MouseEventArgs e)
		{
			if (m_MouseDown)
			{
				if (e.Button == MouseButtons.Left)
				{
					// Puts the form's top-left corner at the cursor instead of keeping the offset
					// where the button was grabbed.
					SetDesktopLocation(Control.MousePosition.X, Control.MousePosition.Y);
				}
			}
		}

		private void panelDrag_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				m_MouseDown = false;
				Cursor.Clip = Rectangle.Empty;
			}

		}

		private void contextMenuButtonClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void frmBorderlessContextMenuForm_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void frmBorderlessContextMenuForm_Deactivate(object sender, EventArgs e)
		{
			this.Close();
		}

		private void frmBorderlessContextMenuForm_ResizeEnd(object sender, EventArgs e)
		{
			// Pins the close button to the top edge, 14 px from the right. A 200 px wide form puts
			// it at x = 186.
			this.contextMenuButtonClose.Location = new Point(this.Width - 14, 0);
		}

		private void frmBorderlessContextMenuForm_Resize(object sender, EventArgs e)
		{
		}

		private void frmBorderlessContextMenuForm_Load(object sender, EventArgs e)
		{
			this.contextMenuButtonClose.Location = new Point(this.Width - 14, 0);
		}

	}

}
