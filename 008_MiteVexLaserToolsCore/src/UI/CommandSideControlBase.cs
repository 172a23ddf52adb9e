/*
 * Provides a base panel whose OK, Cancel and Close buttons drive an ACommand. OK calls Accept,
 * while Cancel and Close both call Cancel(false). Derived panels override the OnButton…Click and
 * OnCommandSet hooks. The Buttons flags choose which buttons are shown. Unlike
 * BorderlessContextMenuForm, this panel does not listen to the command's events.
 */
namespace MiteVex.LaserTools.Core.UI
{
	using System;
	using System.Windows.Forms;

	using DevExpress.XtraEditors;

	using MiteVex.LaserTools.Core.Commands;
	using MiteVex.LaserTools.Core.Help;

	public partial class CommandSideControlBase : XtraUserControl
	{
		private CommandSideControlButtons m_Buttons;
		protected ACommand m_Command;

		/// <summary>
		/// This only enables or disables the button. Whether it is shown is set through Buttons.
		/// </summary>
		public bool ButtonCancelEnabled
		{
			get
			{
				return m_SBCancel.Enabled;
			}
			set
			{
				m_SBCancel.Enabled = value;
			}
		}

		public bool ButtonCloseEnabled
		{
			get
			{
				return m_SBClose.Enabled;
			}
			set
			{
				m_SBClose.Enabled = value;
			}
		}

		public bool ButtonOKEnabled
		{
			get
			{
				return m_SBOK.Enabled;
			}
			set
			{
				m_SBOK.Enabled = value;
			}
		}

		public CommandSideControlButtons Buttons
		{
			get
			{
				return m_Buttons;
			}
			// Each flag is tested on its own. For example, OK combined with Close shows those two
			// layout items and hides Cancel.
			set
			{
				m_Buttons = value;

				if ((m_Buttons & CommandSideControlButtons.OK) != 0)
				{
					this.m_LCIOK.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				}
				else
				{
					this.m_LCIOK.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				}

				if ((m_Buttons & CommandSideControlButtons.Cancel) != 0)
				{
					this.m_LCICancel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				}
				else
				{
					this.m_LCICancel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				}

				if ((m_Buttons & CommandSideControlButtons.Close) != 0)
				{
					this.m_LCIClose.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				}
				else
				{
					this.m_LCIClose.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				}
			}
		}

		public CommandSideControlBase()
		{
			InitializeComponent();
			// Must run after InitializeComponent, because the setter writes to layout items that
			// it creates.
			Buttons = CommandSideControlButtons.OKCancel;
		}

		public virtual void InitState()
		{

		}

		/// <summary>
		/// Stores the command without subscribing to its events. Null is allowed, and then the
		/// button handlers do nothing.
		/// </summary>
		public void SetCommand(ACommand cmd)
		{
			m_Command = cmd;
			OnCommandSet();
		}

		private void m_SBCancel_Click(object sender, EventArgs e)
		{
			OnButtonCancelClick();
		}

		private void m_SBClose_Click(object sender, EventArgs e)
		{
			OnButtonCloseClick();
		}

		private void m_SBOK_Click(object sender, EventArgs e)
		{
			OnButtonOKClick();
		}

		protected virtual void OnButtonCancelClick()
		{
			if (m_Command != null)
			{
				m_Command.Cancel(false);
			}
		}

		protected virtual void OnButtonCloseClick()
		{
			if (m_Command != null)
			{
				m_Command.Cancel(false);
			}
		}

		protected virtual void OnButtonOKClick()
		{
			if (m_Command != null)
			{
				m_Command.Accept();
			}
		}

		protected virtual void OnCommandSet()
		{

		}

		private void CommandSideControlBase_Load(object sender, EventArgs e)
		{
			// Passes the whole control to HelpManager on load, after the designer has created all
			// child controls.
			HelpManager.SetSuperTooltips(this);
		}

	}
}
