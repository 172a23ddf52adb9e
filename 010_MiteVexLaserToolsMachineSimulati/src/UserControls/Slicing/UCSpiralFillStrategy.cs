/*
 * Lets the user edit the settings of a spiral fill strategy through a DevExpress layout of numeric
 * editors and checkboxes. Assigning FillStrategy stores the strategy and runs UpdateUI, which
 * copies each setting into its editor or disables the panel when no strategy is set. Every
 * editor's change handler passes the new value, a setter and a getter on m_Strategy.Settings to
 * the inherited UpdateValue. ShowPerLayerSettings and the random-angle checkbox both switch layout
 * rows between Always and Never visibility, and they share the spiral-angle-increment row.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

using MiteVex.LaserTools.CAM.Operations.Slicing;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI;

using System;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.Slicing
{
	public partial class UCSpiralFillStrategy : AFillStrategyControl<SpiralFillStrategy>
	{
		/// <summary>
		/// The setter and getter lambdas in every change handler dereference this field, so a
		/// strategy has to be assigned before those lambdas run.
		/// </summary>
		private SpiralFillStrategy m_Strategy;
		/// <summary>
		/// Backing value only; setting the field directly changes no row visibility, only the
		/// ShowPerLayerSettings setter does.
		/// </summary>
		private Boolean m_ShowPerLayerSettings = false;

		/*******************************************************************
        *******************************************************************/
		public UCSpiralFillStrategy()
		{
			// Builds the editors and wires their change handlers; every numeric editor starts at 0
			// until a strategy is assigned.
			InitializeComponent();
		}

		/*******************************************************************
		*******************************************************************/
		public override SpiralFillStrategy FillStrategy 
		{
			get => m_Strategy;
			set
			{
				UnregisterStrategyEvents();
				m_Strategy = value;
				RegisterStrategyEvents();

				// Runs after the field is swapped, so the editors show the new strategy's
				// settings, or the panel is disabled when value is null.
				UpdateUI();
			}
		}

		/*******************************************************************
		*******************************************************************/
		public override Boolean ShowPerLayerSettings
		{
			get => m_ShowPerLayerSettings;
			set
			{
				m_ShowPerLayerSettings = value;

				// true shows the spiral-angle-increment and alternate-per-layer rows, false hides
				// them. The random-angle handler also writes the increment row's visibility, so
				// whichever of the two runs last decides it.
				m_LCISpiralAngleIncrement.Visibility = value ? LayoutVisibility.Always : LayoutVisibility.Never;
				m_LCIInvertPerLayer.Visibility = value ? LayoutVisibility.Always : LayoutVisibility.Never;

				// Visibility was changed on two items, so the layout control is asked to rearrange
				// the remaining rows.
				m_Layout.LayoutChanged();

				/*****************/
				Changed?.Invoke(this, EventArgs.Empty);
			}
		}

		/*******************************************************************
		*******************************************************************/
		public Boolean IsCaptionVisible => false;

		/// <summary>
		/// In this class it is raised only by the ShowPerLayerSettings setter, and on every set,
		/// even when the value does not change.
		/// </summary>
		public event EventHandler Changed;

		/*******************************************************************
        *******************************************************************/
		#region Private Methods
		private void UpdateUI()
		{
			// With no strategy the whole control is disabled; the editors keep whatever values
			// they showed before.
			if (m_Strategy == null)
			{
				Enabled = false;
				return;
			}
			Enabled = true;

			// Read once, then copied field by field; SpiralAngleDeg and EndExtensionDeg go to
			// editors formatted in degrees, the rest of the numeric settings to editors formatted
			// in mm.
			SpiralFillSettings settings = m_Strategy.Settings;

			m_InputBoundaryDistance.Value = settings.BoundaryDistance;

			m_InputSpiralAngle.Value = settings.SpiralAngleDeg;

			m_InputStepover.Value = settings.Stepover;

			m_InputSpiralAngleIncrement.Value = settings.SpiralAngleIncrement;

			m_InputToolRadius.Value = settings.ToolRadius;
			m_InputEndExtension.Value = settings.EndExtensionDeg;
			m_InputStartRadius.Value = settings.StartRadius;
			m_InputTolerance.Value = settings.Tolerance;

			m_CheckInvertDirection.Checked = settings.InvertSpiralDirection;
			m_CheckInvertPerLayer.Checked = settings.InvertSpiralPerLayer;

			// Only the checkbox is set here; the spiral-angle rows are shown or hidden in
			// m_CheckRandomAngle_CheckedChanged, not by this method.
			m_CheckRandomAngle.Checked = settings.RandomAngle;
		}

		/*******************************************************************
		 *******************************************************************/
		private void UnregisterStrategyEvents()
		{
			SpiralFillStrategy strategy = m_Strategy;
		}

		/*******************************************************************
		 *******************************************************************/
		private void RegisterStrategyEvents()
		{
			SpiralFillStrategy strategy = m_Strategy;
		}
		#endregion

		/*******************************************************************
		*******************************************************************/
		#region UI Events
		private void m_InputBoundaryDistance_EditValueChanged(object sender, EventArgs e)
		{
			// Each handler in this region follows this shape: the editor's current value, a setter
			// and a getter for one setting of m_Strategy.Settings are handed to the inherited
			// UpdateValue.
			UpdateValue(
				val: m_InputBoundaryDistance.Value,
				setVal: (val) => m_Strategy.Settings.BoundaryDistance = val,
				getCurrentVal: () => m_Strategy.Settings.BoundaryDistance);
		}

		private void m_InputToolRadius_EditValueChanged(object sender, EventArgs e)
		{
			UpdateValue(
				val: m_InputToolRadius.Value,
				setVal: (val) => m_Strategy.Settings.ToolRadius = val,
				getCurrentVal: () => m_Strategy.Settings.ToolRadius);
		}

		private void m_InputStepover_EditValueChanged(object sender, EventArgs e)
		{
			UpdateValue(
				val: m_InputStepover.Value,
				setVal: (val) => m_Strategy.Settings.Stepover = val,
				getCurrentVal: () => m_Strategy.Settings.Stepover);
		}

		private void m_InputStartRadius_EditValueChanged(object sender, EventArgs e)
		{
			UpdateValue(
				val: m_InputStartRadius.Value,
				setVal: (val) => m_Strategy.Settings.StartRadius = val,
				getCurrentVal: () => m_Strategy.Settings.StartRadius);
		}

		private void m_InputEndExtension_EditValueChanged(object sender, EventArgs e)
		{
			UpdateValue(
				val: m_InputEndExtension.Value,
				setVal: (val) => m_Strategy.Settings.EndExtensionDeg = val,
				getCurrentVal: () => m_Strategy.Settings.EndExtensionDeg);
		}

		private void m_InputSpiralAngle_EditValueChanged(object sender, EventArgs e)
		{
			UpdateValue(
				val: m_InputSpiralAngle.Value,
				setVal: (val) => m_Strategy.Settings.SpiralAngleDeg = val,
				getCurrentVal: () => m_Strategy.Settings.SpiralAngleDeg);
		}

		private void m_InputSpiralAngleIncrement_EditValueChanged(object sender, EventArgs e)
		{
			UpdateValue(
				val: m_InputSpiralAngleIncrement.Value,
				setVal: (val) => m_Strategy.Settings.SpiralAngleIncrement = val,
				getCurrentVal: () => m_Strategy.Settings.SpiralAngleIncrement);
		}

		private void m_CheckInvertDirection_CheckedChanged(object sender, EventArgs e)
		{
			UpdateValue(
				val: m_CheckInvertDirection.Checked,
				setVal: (val) => m_Strategy.Settings.InvertSpiralDirection = val,
				getCurrentVal: () => m_Strategy.Settings.InvertSpiralDirection);
		}

		private void m_CheckInvertPerLayer_CheckedChanged(object sender, EventArgs e)
		{
			UpdateValue(
				val: m_CheckInvertPerLayer.Checked,
				setVal: (val) => m_Strategy.Settings.InvertSpiralPerLayer = val,
				getCurrentVal: () => m_Strategy.Settings.InvertSpiralPerLayer);
		}

		private void m_CheckRandomAngle_CheckedChanged(object sender, EventArgs e)
		{
			UpdateValue(
					val: m_CheckRandomAngle.Checked,
					setVal: (val) => m_Strategy.Settings.RandomAngle = val,
					getCurrentVal: () => m_Strategy.Settings.RandomAngle);

			// Reads the setting back after UpdateValue instead of the checkbox. true hides both
			// spiral-angle rows; false shows both with Always, including the increment row even if
			// ShowPerLayerSettings is false.
			LayoutVisibility spiralAngleVisibility = m_Strategy.Settings.RandomAngle ? LayoutVisibility.Never : LayoutVisibility.Always;
			m_LCISpiralAngle.Visibility = spiralAngleVisibility;
			m_LCISpiralAngleIncrement.Visibility = spiralAngleVisibility;
		}

		/// <summary>
		/// The tolerance value comes from an editor formatted in mm with up to four decimals.
		/// </summary>
		private void m_InputTolerance_EditValueChanged(object sender, EventArgs e)
		{
			UpdateValue(
				val: m_InputTolerance.Value,
				setVal: (val) => m_Strategy.Settings.Tolerance = val,
				getCurrentVal: () => m_Strategy.Settings.Tolerance);
		}
		#endregion
	}
}
