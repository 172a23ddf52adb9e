using System;
using System.ComponentModel;
using System.Windows.Forms;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.CAM.UserControls
{
	/// <summary>
	/// One row editing a single joint: a slider and a number field in the document's length unit or
	/// in degrees, kept in step with Joint.Param, which holds millimetres or radians.
	/// </summary>
	public class UCJointControl : DevExpress.XtraEditors.XtraUserControl
	{
		public UCJointControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Re-entrancy guard: set while this control writes to the slider, the field or the joint,
		/// so the echoed change events are ignored instead of feeding back.
		/// </summary>
		private bool m_Updating = false;
		/// <summary>
		/// Multiplies a UI value into the joint's internal unit (mm or rad); m_InvConvFactor goes
		/// the other way. For a joint that is neither prismatic nor revolute it is 1, so the
		/// value is shown unconverted.
		/// </summary>
		private double m_ConvFactor = 0;
		private double m_InvConvFactor = 0;
		private Joint m_Joint = null;
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Joint Joint
		{
			get { return m_Joint; }
			set
			{
				// Re-assigning the same joint does nothing; a different one first drops the old
				// subscription so the previous joint no longer drives this row.
				if (m_Joint == value)
					return;

				UnregisterJointEvents();
				m_Joint = value;
				SetupUI();
				UpdateUI();
				RegisterJointEvents();
			}
		}
		
		public DocumentModel Viewport { get; set; } = null;

		public bool ShowValueInput
		{
			get { return m_DoubleInput.Visible; }
			set { m_DoubleInput.Visible = value; }
		}

		public bool ShowLabel
		{
			get { return m_LabelName.Visible; }
			set { m_LabelName.Visible = value; }
		}

		public int LabelWidth
		{
			get { return m_LabelName.Width; }
			set { m_LabelName.Width = value; }
		}

		public int DesiredLabelWidth
		{
			// Label text width in pixels plus 8 of slack; the parent uses the widest of these so
			// all rows line up.
			get { return (int)CreateGraphics().MeasureString(m_LabelName.Text, m_LabelName.Font).Width + 8; }
		}

		public bool AutoAnimate { get; set; } = false;

		public event EventHandler ValueChanged;

		#region GUI Methods
		private void SetupUI()
		{
			if (m_Joint == null)
			{
				m_LabelName.Text = "<null>";
				return;
			}
			m_LabelName.Text = m_Joint.DisplayName;

			var doc = m_Joint.Model.ParentComponent.Doc;

			m_TrackBar.Enabled = true;
			m_DoubleInput.Enabled = true;

			String format;
			if (m_Joint.Type == JointType.Prismatic)
			{
				if (doc.LinearUnits == devDept.Geometry.linearUnitsType.Meters)
					format = "0.0000 " + LengthUnitHandler.LinearUnitsToString(doc.LinearUnits);
				else
					format = "0.000 " + LengthUnitHandler.LinearUnitsToString(doc.LinearUnits);

				// Factor from document unit to millimetres; with inches, 1 in becomes 25.4 mm.
				m_ConvFactor = UnitConversion.ConversionFactor(doc.LinearUnits, devDept.Geometry.linearUnitsType.Millimeters);
			}
			else if (m_Joint.Type == JointType.Hinge)
			{
				format = "0.00°";

				// Degrees to radians, so 90° is stored as about 1.5708.
				m_ConvFactor = UnitConversion.ConversionFactor(AngleUnits.deg, AngleUnits.rad);
			}
			else
			{
                format = "0.00";
                m_ConvFactor = 1;
            }

			m_InvConvFactor = 1 / m_ConvFactor;

			// DisplayFormat applies to the value
#pragma warning disable CS0618
			m_DoubleInput.Properties.DisplayFormat.FormatString = format;
			m_DoubleInput.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;

			// EditFormat applies to the value as soon as its edit value is requested (when you click on it and it shows its editable content)
			m_DoubleInput.Properties.EditFormat.FormatString = format;
			m_DoubleInput.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
#pragma warning restore CS0618

			// TrackBar's "Minimum"/"Maximum" and its "Value" related properties of type int can contain float values as they are saved in int datatype but multiplied by 100.
			if (!double.IsInfinity(Joint.MinParam))
			{
				// Slider works in hundredths of a UI unit; a limit of -1.5708 rad gives -90° and a
				// Minimum of -9000. The cast truncates toward zero.
				m_TrackBar.Properties.Minimum = (int)(m_Joint.MinParam * m_InvConvFactor * 100);
			}
			else
			{
				// An open-ended revolute joint gets ±360° (±36000 hundredths); an open-ended
				// linear joint has no slider range at all, so the slider is disabled.
				if (m_Joint.Type == JointType.Hinge)
					m_TrackBar.Properties.Minimum = -36000; // We can use the whole angle range => Set the trackbar's "Minimum" and "Maximum" value according to active unit
				else
					m_TrackBar.Enabled = false;
			}

			// TrackBar's "Minimum"/"Maximum" and its "Value" related properties of type int can contain float values as they are saved in int datatype but multiplied by 100.
			if (!double.IsInfinity(Joint.MaxParam))
			{
				m_TrackBar.Properties.Maximum = (int)(m_Joint.MaxParam * m_InvConvFactor * 100);
			}
			else
			{
				if (m_Joint.Type == JointType.Hinge)
					m_TrackBar.Properties.Maximum = 36000; // We can use the whole angle range => Set the trackbar's "Minimum" and "Maximum" value according to active unit
				else
                    m_TrackBar.Enabled = false;
			}
        }

		private void UpdateUI()
		{
			if (m_Joint == null)
				return;

			m_Updating = true;

			try
			{
                // Internally store angular values in radians and linear values millimeters.
                // But visually show a (modified) angle value in degrees and a (modified) linear value in the actual linear unit from the document.

                // Show UI inputs in selected UI unit.
                m_DoubleInput.Value = (decimal)(m_Joint.Param * m_InvConvFactor);

				// TrackBarControl's "Minimum"/"Maximum" and its "Value" related properties are of type int. Their values can contain float values as they are saved
				// in "int" datatype but multiplied by 100.
				// Note: The actual double value has to be in the range of "Minimum" and "Maximum".
				m_TrackBar.Value = (int)Math.Round(m_DoubleInput.Value * 100);
            }
			finally
			{
				m_Updating = false;
			}
		}

		private void m_TrackBar_EditValueChanged(object sender, EventArgs e)
		{
			if (m_Updating)
				return;
			
			m_Updating = true;

			try
			{
				// In UI unit (deg or inch, originally stored in .NET internal unit rad or millimeter).
				decimal uiValue = Convert.ToDecimal(m_TrackBar.EditValue) / 100.0m;

                // In .NET internal unit (rad or millimeter).
                double value = Convert.ToDouble(m_TrackBar.EditValue) * 0.01 * m_ConvFactor;
				
				UpdateJoint(value);
				m_DoubleInput.Value = uiValue;

				ValueChanged?.Invoke(this, EventArgs.Empty);
            }
			finally
			{
				m_Updating = false;
			}
		}

		private void m_DoubleInput_EditValueChanged(object sender, EventArgs e)
		{
			if (m_Updating)
				return;

			m_Updating = true;

			try
			{
				// In .NET internal unit (rad or millimeter).
				double value = Convert.ToDouble(m_DoubleInput.EditValue) * m_ConvFactor;

				UpdateJoint(value);
				m_TrackBar.Value = (int)Math.Round(Convert.ToDouble(m_DoubleInput.EditValue) * 100);

				ValueChanged?.Invoke(this, EventArgs.Empty);
			}
			finally
			{
				m_Updating = false;
			}

			if (AutoAnimate && Viewport != null)
			{
				// Hack! In order for background to repaint correctly
				Viewport.StartAnimation(33);
				Viewport.StopAnimation();

				Viewport.Entities.Regen();
			}
		}

		private void UpdateJoint(double param)
		{
			// Changes below 1e-6 are dropped so rounding in the conversion does not raise
			// PropertyChanged on the joint for a value it already holds.
			if (Math.Abs(param - m_Joint.Param) < 0.000001)
				return;

			m_Joint.Param = param;
		}

		private void RegisterJointEvents()
		{
			if (m_Joint == null)
				return;

			m_Joint.PropertyChanged += M_Joint_PropertyChanged;
		}

		private void UnregisterJointEvents()
		{
			if (m_Joint == null)
				return;

			m_Joint.PropertyChanged -= M_Joint_PropertyChanged;
		}

		private void M_Joint_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (m_Updating)
				return;

			// Only the position matters here; other joint properties do not refresh the row.
			if (e.PropertyName != nameof(Joint.Param))
				return;

			UpdateUI();
		}

		private void m_TrackBar_MouseDown(object sender, MouseEventArgs e)
		{
			if (!AutoAnimate || Viewport == null)
				return;

			// While the slider is dragged the viewport animates at a 33 ms interval so the model
			// follows live; MouseUp stops it and regenerates.
			Viewport.StartAnimation(33);
		}

		private void m_TrackBar_MouseUp(object sender, MouseEventArgs e)
		{
			if (!AutoAnimate || Viewport == null)
				return;

			Viewport.StopAnimation();
			Viewport.Entities.Regen();
		}

		#endregion

		#region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		private void InitializeComponent()
		{
			this.m_DoubleInput = new DevExpress.XtraEditors.CalcEdit();
			this.m_PanelDI = new DevExpress.XtraEditors.PanelControl();
			this.m_LabelName = new DevExpress.XtraEditors.LabelControl();
			this.m_TrackBar = new DevExpress.XtraEditors.ZoomTrackBarControl();
			((System.ComponentModel.ISupportInitialize)(this.m_DoubleInput.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_PanelDI)).BeginInit();
			this.m_PanelDI.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_TrackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_TrackBar.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// m_DoubleInput
			// 
			this.m_DoubleInput.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_DoubleInput.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.m_DoubleInput.Location = new System.Drawing.Point(2, 2);
			this.m_DoubleInput.Name = "m_DoubleInput";
			this.m_DoubleInput.Properties.AutoHeight = false;
			this.m_DoubleInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.m_DoubleInput.Properties.DisplayFormat.FormatString = "0.##";
			this.m_DoubleInput.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DoubleInput.Properties.EditFormat.FormatString = "0.##";
			this.m_DoubleInput.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DoubleInput.Properties.ValidateOnEnterKey = true;
			this.m_DoubleInput.Size = new System.Drawing.Size(84, 20);
			this.m_DoubleInput.TabIndex = 1;
			this.m_DoubleInput.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.m_DoubleInput.EditValueChanged += new System.EventHandler(this.m_DoubleInput_EditValueChanged);
			// 
			// m_PanelDI
			// 
			this.m_PanelDI.Controls.Add(this.m_DoubleInput);
			this.m_PanelDI.Dock = System.Windows.Forms.DockStyle.Right;
			this.m_PanelDI.Location = new System.Drawing.Point(659, 0);
			this.m_PanelDI.Name = "m_PanelDI";
			this.m_PanelDI.Size = new System.Drawing.Size(88, 24);
			this.m_PanelDI.TabIndex = 2;
			// 
			// m_LabelName
			// 
			this.m_LabelName.Appearance.Options.UseTextOptions = true;
			this.m_LabelName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.m_LabelName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.m_LabelName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.m_LabelName.Dock = System.Windows.Forms.DockStyle.Left;
			this.m_LabelName.Location = new System.Drawing.Point(0, 0);
			this.m_LabelName.Name = "m_LabelName";
			this.m_LabelName.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
			this.m_LabelName.Size = new System.Drawing.Size(108, 24);
			this.m_LabelName.TabIndex = 4;
			this.m_LabelName.Text = "X";
			// 
			// m_TrackBar
			// 
			this.m_TrackBar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_TrackBar.Location = new System.Drawing.Point(108, 0);
			this.m_TrackBar.Name = "m_TrackBar";
			this.m_TrackBar.Size = new System.Drawing.Size(551, 24);
			this.m_TrackBar.TabIndex = 2;
			this.m_TrackBar.EditValueChanged += new System.EventHandler(this.m_TrackBar_EditValueChanged);
			this.m_TrackBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.m_TrackBar_MouseDown);
			this.m_TrackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.m_TrackBar_MouseUp);
			// 
			// UCJointControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.m_TrackBar);
			this.Controls.Add(this.m_PanelDI);
			this.Controls.Add(this.m_LabelName);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "UCJointControl";
			this.Size = new System.Drawing.Size(747, 24);
			((System.ComponentModel.ISupportInitialize)(this.m_DoubleInput.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_PanelDI)).EndInit();
			this.m_PanelDI.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_TrackBar.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_TrackBar)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.CalcEdit m_DoubleInput;
		private DevExpress.XtraEditors.PanelControl m_PanelDI;
		private DevExpress.XtraEditors.LabelControl m_LabelName;
		private DevExpress.XtraEditors.ZoomTrackBarControl m_TrackBar;
	}
}
