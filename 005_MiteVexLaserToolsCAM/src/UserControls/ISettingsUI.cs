using System;
using System.Windows.Forms;
using MiteVex.LaserTools.CAM.Settings;

namespace MiteVex.LaserTools.CAM.UserControls
{
	/// <summary>
	/// Common interface for settings user control objects.
	/// </summary>
	public interface ISettingsUI<TSettings, TCommand> where TSettings : ACAMSettings
	{
		/// <summary>
		/// UpdateSettings writes the widgets into the settings; UpdateUI does the reverse.
		/// </summary>
		void					UpdateSettings				();
		void					UpdateUI					();
		TCommand				Command						{ get; set; }
		/// <summary>
		/// When false the control's widget changes do not raise SettingsChanged.
		/// </summary>
		bool					FireSettingsChangedEvent	{ get; set; }
		event EventHandler		SettingsChanged;
		/// <summary>
		/// Releases handlers and resources before the control is discarded.
		/// </summary>
		void					Cleanup						();

		/// <summary>
		/// Explicitly fires the <see cref="SettingsChanged"/> event. Used by mixed
		/// controls in which most widget changes are tracked through the standard
		/// <c>ACAMSettings.ModificationStack</c> modifiers, but a small subset (e.g.
		/// preset-row ComboBox edits that should also reach the underlying
		/// <c>TechnologySettings</c> preset buffer) needs a deterministic event the
		/// host can hook into.
		/// </summary>
		void					NotifySettingsChanged		();
	}
}
