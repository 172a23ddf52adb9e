/*
 * Builds a vertical stack of UCJointControl rows, one for each non-fixed joint of the assigned
 * KinematicModel, with a reset button below them. Setting Model rebuilds the rows through UpdateUI
 * and moves the PoseChanged subscription to the new model. The Viewport, AutoAnimate and
 * ShowValueInputs settings are passed on to every row, and each row's ValueChanged is raised again
 * as ValuesChanged. With AutoUpdate on, a pose change pushes the model's current configuration
 * into the joints through ApplyParameters, at most once per 500 ms. SetPanelSize fixes the
 * control's height and raises the IXtraResizableControl Changed event so a hosting layout can
 * resize it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.CAM.UserControls
{
	public class UCKinematicModel : XtraUserControl, DevExpress.Utils.Controls.IXtraResizableControl
	{
		public UCKinematicModel()
		{
			InitializeComponent();

			m_Model = null;

			m_bUpdating = false;

			m_JointControls = new List<UCJointControl>();
		}

		/// <summary>
		/// Time of the last update ApplyParameters accepted; starting at MinValue lets the first
		/// call through the 500 ms throttle.
		/// </summary>
		private DateTime m_LastUpdate = DateTime.MinValue;
		private Size m_MinSize = new Size();
		private Size m_MaxSize = new Size();
		private bool m_bUpdating = false;
		private bool m_ShowValueInputs = false;

		private KinematicModel m_Model = null;
		private DocumentModel m_Viewport = null;
		private bool m_AutoAnimate = false;
		/// <summary>
		/// Reset button height: 20 scaled by the DPI factor plus 4, e.g. DpiScale 1.5 gives 30 + 4
		/// = 34.
		/// </summary>
		private readonly int m_BaseItemHeight = (int)(20 * Constants.DpiScale + 4);
		private SimpleButton m_ResetButton;
		/// <summary>
		/// Replaced on every UpdateUI; the forwarding properties only reach the rows in this list.
		/// </summary>
		private List<UCJointControl> m_JointControls;

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public KinematicModel Model
		{
			get { return m_Model; }
			// No equality check here, so assigning the same model again still rebuilds every row.
			set
			{
				if (m_Model != null)
					m_Model.PoseChanged -= M_Model_PoseChanged;

				m_Model = value;
				UpdateUI();

				if (m_Model != null)
					m_Model.PoseChanged += M_Model_PoseChanged;
			}
		}

		public event EventHandler ValuesChanged;

		public DocumentModel Viewport
		{
			get { return m_Viewport; }
			set
			{
				m_Viewport = value;
				foreach (UCJointControl jc in m_JointControls)
					jc.Viewport = m_Viewport;
			}
		}

		public bool AutoAnimate
		{
			get { return m_AutoAnimate; }
			set
			{
				m_AutoAnimate = value;
				foreach (UCJointControl jc in m_JointControls)
					jc.AutoAnimate = m_AutoAnimate;
			}
		}

		public bool ShowValueInputs
		{
			get { return m_ShowValueInputs; }
			set
			{
				if (m_ShowValueInputs == value)
					return;

				m_ShowValueInputs = value;
				foreach (UCJointControl jc in m_JointControls)
					jc.ShowValueInput = value;
			}
		}

		public bool AutoUpdate { get; set; } = false;

		/// <summary>
		/// The reset button is docked last and sits at the bottom of the stack, so its bottom edge
		/// is the height of all rows.
		/// </summary>
		public int TotalHeight { get { return m_ResetButton.Bottom; } }

		/// <summary>
		/// Scaled for DPI; the explicit IXtraResizableControl MinSize and MaxSize below return the
		/// unscaled values.
		/// </summary>
		public Size MinSize { get { return ScaleDPI.ScaleSize(m_MinSize); } }

		public Size MaxSize { get { return ScaleDPI.ScaleSize(m_MaxSize); } }

		/// <summary>
		/// Reads each row's joint Param, so fixed joints, which get no row, are never in the
		/// result; without a model an empty configuration is returned.
		/// </summary>
		public JointConfiguration GetJointConfiguration()
		{
			if (m_Model == null)
				return new JointConfiguration();

			var config = new JointConfiguration();
			foreach (UCJointControl jc in m_JointControls)
			{
				var joint = jc.Joint;
				config[joint] = joint.Param;
			}

			return config;
		}

		/// <summary>
		/// Joints missing from the dictionary keep their Param, and any exception while setting
		/// values is swallowed.
		/// </summary>
		public void ApplyParameters(Dictionary<Joint, double> parameters)
		{
			try
			{
				// A call within 500 ms of the last accepted one is dropped, not queued: calls at
				// 0, 300 and 600 ms apply the first and third only.
				if ((DateTime.Now - m_LastUpdate).TotalMilliseconds < 500) // AutoUpdate!
					return;
				m_LastUpdate = DateTime.Now;
				m_bUpdating = true;

				foreach (UCJointControl jc in m_JointControls)
				{
					var joint = jc.Joint;
					if (parameters.TryGetValue(joint, out double p))
						joint.Param = p;
				}
			}
			catch { }
			finally
			{
				m_bUpdating = false;
			}
		}

		#region GUI Methods

		private void UpdateUI()
		{
			try
			{
				SuspendLayout();

				m_Panel.Controls.Clear();

				m_JointControls = new List<UCJointControl>();
				// With no model the panel stays empty and SetPanelSize is not called, so the
				// stored sizes keep their previous values.
				if (m_Model == null)
					return;

				int yTop = 0;

				int labelWidth = 0;
				var joints = m_Model.Joints.ToArray();
				foreach (var joint in joints)
				{
					// Fixed joints have nothing to move, so they get no row.
					if (joint.Type == JointType.Fixed)
						continue;

					UCJointControl jc = new UCJointControl()
					{
						Joint = joint,
						ShowValueInput = m_ShowValueInputs,
						Dock = DockStyle.Top,
						AutoAnimate = AutoAnimate,
						Viewport = Viewport
                    };
					jc.ValueChanged += Ucjc_ValueChanged;
					m_JointControls.Add(jc);

					// The widest measured label is applied to all rows after the loop, so every
					// slider starts at the same x position.
					labelWidth = Math.Max(labelWidth, jc.DesiredLabelWidth);

					m_Panel.Controls.Add(jc);
					// Index 0 makes each new control dock last, so rows stack top to bottom in
					// joint order and the reset button added below ends up at the bottom.
					m_Panel.Controls.SetChildIndex(jc, yTop);
				}

				foreach (var jc in m_JointControls)
					jc.LabelWidth = labelWidth;

				// A new button is created on each rebuild, because clearing the panel removed the
				// previous one.
				m_ResetButton = new SimpleButton();
				m_ResetButton.Text = Resources.Resources.sReset;
				m_ResetButton.Dock = DockStyle.Top;
				m_ResetButton.Size = new System.Drawing.Size(128, m_BaseItemHeight);
				m_ResetButton.Click += ResetButton_Click;
				m_Panel.Controls.Add(m_ResetButton);
				m_Panel.Controls.SetChildIndex(m_ResetButton, yTop);

				SetPanelSize();
			}
			catch { }
			finally
			{
				ResumeLayout();
			}
		}

		private void Ucjc_ValueChanged(object sender, EventArgs e)
		{
			ValuesChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Only the model pose is reset here; the viewport is regenerated and redrawn only when
		/// AutoAnimate is on, a viewport is set and no animation is running.
		/// </summary>
		private void ResetButton_Click(object sender, EventArgs e)
		{
			m_Model.ResetToInitialPose();

			if (!AutoAnimate || Viewport == null || Viewport.IsAnimationRunning)
				return;

			Viewport.Entities.Regen();
			Viewport.Invalidate();
		}

		/// <summary>
		/// Does nothing unless AutoUpdate is set; throttling happens inside ApplyParameters.
		/// </summary>
		private void M_Model_PoseChanged(object sender, EventArgs e)
		{
			if (!AutoUpdate) return;

			try
			{
				ApplyParameters(m_Model.GetCurrentConfiguration());
			}
			catch { }
		}

		/// <summary>
		/// Testing!
		/// </summary>
		internal void SetTestData(string v, List<String> axisNames)
		{
			// Builds plain panels, track bars and labels from axis names with a fixed range of
			// -360 to 360; these rows are bound to no joint and m_JointControls is left unchanged.
			try
			{
				SuspendLayout();

				m_Panel.Controls.Clear();

				int yTop = 0;

				int positions = axisNames.Count;
				for (int i = 0; i < positions; i++)
				{
					int iMin = -360;
					int iMax = 360;

					// Create Panel
					String axisName = axisNames[i];
					// An empty axis name falls back to the index: with i = 2 the panel is named
					// "panel_Joint 2" and the label shows "Joint 2".
					PanelControl panelJoint = new PanelControl()
					{
						Name = String.IsNullOrEmpty(axisName) ? "panel_Joint " + i.ToString() : "panel_Joint " + axisName,
						Text = string.Empty,
						Dock = DockStyle.Top,
						Size = new System.Drawing.Size(128, 28)
					};

					// Create track bar
					ZoomTrackBarControl trackBarJoint = new ZoomTrackBarControl()
					{
						Name = String.IsNullOrEmpty(axisName) ? "ztr_Joint " + i.ToString() : "ztr_Joint " + axisName,
						Dock = DockStyle.Fill,
						Size = new System.Drawing.Size(126, 28),
						TabIndex = 0,
						Tag = i
					};

					trackBarJoint.Properties.Minimum = iMin;
					trackBarJoint.Properties.Maximum = iMax;
					trackBarJoint.Properties.Minimum = iMin;
					trackBarJoint.Properties.Maximum = iMax;
					trackBarJoint.Value = 0;

					panelJoint.Controls.Add(trackBarJoint);

					// Create label
					LabelControl labelJoint = new LabelControl()
					{
						Name = String.IsNullOrEmpty(axisName) ? "label_Joint " + i.ToString() : "label_Joint " + axisName,
						AutoSizeMode = LabelAutoSizeMode.Horizontal,
						Text = String.IsNullOrEmpty(axisName) ? "Joint " + i.ToString() : axisName,
						Dock = DockStyle.Left,
						Size = new System.Drawing.Size(64, 28)
					};
					panelJoint.Controls.Add(labelJoint);

					// The value box exists only if ShowValueInputs was set when this ran; later
					// changes to that property reach only the rows in m_JointControls.
					if (m_ShowValueInputs)
					{
						var calcEditJoint = new CalcEdit()
						{
							Name = String.IsNullOrEmpty(axisName) ? "CalcEdit_Joint " + i.ToString() : "CalcEdit_Joint " + axisName,
							Dock = DockStyle.Right,
							Size = new System.Drawing.Size(64, 26),
							Tag = i,
						};
						calcEditJoint.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
						calcEditJoint.Properties.DisplayFormat.FormatString = "0.00";
						calcEditJoint.Properties.Buttons.Clear();
						calcEditJoint.Properties.AutoHeight = false;
						calcEditJoint.Properties.Precision = 2;
						calcEditJoint.Properties.ShowDropDown = ShowDropDown.Never;
						calcEditJoint.Value = trackBarJoint.Value;
						panelJoint.Controls.Add(calcEditJoint);
					}

					m_Panel.Controls.Add(panelJoint);

					// Add the new Panel to the head of Collection to ensure the Collection-index of all "older" child-controls stays unchanged.
					// Otherwise when using Controls.Add(...) the new child-control would have index [0] in m_Panel.Controls.
					m_Panel.Controls.SetChildIndex(panelJoint, yTop);
				}

				// Add reset button
				m_ResetButton = new SimpleButton();
				m_ResetButton.Text = Resources.Resources.sReset;
				m_ResetButton.Dock = DockStyle.Top;
				m_ResetButton.Size = new System.Drawing.Size(128, 28);
				m_ResetButton.Click += ResetButton_Click;
				m_Panel.Controls.Add(m_ResetButton);
				m_Panel.Controls.SetChildIndex(m_ResetButton, yTop);

				SetPanelSize();
			}
			catch { }
			finally
			{
				ResumeLayout();
			}
		}

		/// <summary>
		/// Height is the reset button's bottom plus the bottom padding and margin, de-scaled for
		/// DPI. Minimum and maximum height are equal, so a hosting layout can stretch the width
		/// from 200 to 99999 but cannot change the height.
		/// </summary>
		private void SetPanelSize()
		{
			int bottomPad = Padding.Bottom + Margin.Bottom;
			int ypos = m_ResetButton.Bottom + this.ScaleDPI.DeScaleVertical(bottomPad);
			m_Panel.Size = new Size(m_Panel.Width, ypos);

			int minWidth = 200;
			int minHeight = ypos;
			m_MinSize = new Size(minWidth, minHeight);
			int maxWidth = 99999;
			int maxHeight = ypos;
			m_MaxSize = new Size(maxWidth, maxHeight);
			(Events[layoutInfoChanged] as EventHandler)?.Invoke(this, EventArgs.Empty);
		}

		#endregion

		#region Component Designer generated code

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.m_Panel = new DevExpress.XtraEditors.PanelControl();
			((System.ComponentModel.ISupportInitialize)(this.m_Panel)).BeginInit();
			this.SuspendLayout();
			// 
			// m_Panel
			// 
			this.m_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_Panel.Location = new System.Drawing.Point(0, 0);
			this.m_Panel.Name = "m_Panel";
			this.m_Panel.Size = new System.Drawing.Size(397, 638);
			this.m_Panel.TabIndex = 5;
			// 
			// UCKinematicModel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.m_Panel);
			this.Name = "UCKinematicModel";
			this.Size = new System.Drawing.Size(397, 638);
			((System.ComponentModel.ISupportInitialize)(this.m_Panel)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraEditors.PanelControl m_Panel;

		#endregion

		bool DevExpress.Utils.Controls.IXtraResizableControl.IsCaptionVisible => false;
		Size DevExpress.Utils.Controls.IXtraResizableControl.MinSize { get { return m_MinSize; } }
		Size DevExpress.Utils.Controls.IXtraResizableControl.MaxSize { get { return m_MaxSize; } }
		/// <summary>
		/// Key for the Changed handlers kept in the control's Events list; SetPanelSize looks
		/// handlers up under it to raise the event.
		/// </summary>
		private static readonly object layoutInfoChanged = new object();
		event EventHandler DevExpress.Utils.Controls.IXtraResizableControl.Changed
		{
			add { Events.AddHandler(layoutInfoChanged, value); }
			remove { Events.RemoveHandler(layoutInfoChanged, value); }
		}
	}
}
