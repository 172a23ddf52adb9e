/*
 * Edits smoothing settings with two spin editors. UpdateUI copies Amount and Iterations into the
 * editors and UpdateSettings copies them back, so Settings must be assigned before either call.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Core.Settings;

namespace MiteVex.LaserTools.Core.UI.Controls
{
	public partial class UserControlSmoothing : XtraUserControl
	{
		public UserControlSmoothing()
		{
			InitializeComponent();			
		}

		public UserControlSmoothing(ISmoothingSettings settings)
			: this()
		{
			Settings = settings;			
		}

		public ISmoothingSettings Settings { get; set; }

		public void UpdateUI()
		{
			m_DISmootingAmount.Value = Settings.Amount;
			m_DIIterations.Value = Settings.Iterations;
		}

		public void UpdateSettings()
		{
			Settings.Amount = m_DISmootingAmount.Value;
			Settings.Iterations = m_DIIterations.Value;
		}
	}
}
