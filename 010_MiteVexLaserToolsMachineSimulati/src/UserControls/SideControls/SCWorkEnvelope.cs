/*
 * Side panel for editing per-joint minimum and maximum limits for the reachability envelope
 * command, and for pushing those limits back so the envelope is recomputed. When a command is
 * attached, BuildLayout throws away the groups and editors from any earlier build and hides the
 * designer placeholder. It then creates a rotary group and a linear group, with one min and one
 * max spin editor for each joint. The editors are stored by joint name, and the Update button
 * reads them back into the command's override table before calling Recompute.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.MachineSimulation.Commands;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.CAM.Kinematics;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    public class SCWorkEnvelope : CommandSideControlBase
    {
        /// <summary>
        /// Keyed by joint.Name, while labels and editor names use NCAxisName; if two joints share a
        /// Name, the later pair replaces the earlier one here.
        /// </summary>
        private readonly Dictionary<string, (DoubleInputSpinEdit Min, DoubleInputSpinEdit Max)> m_AxisEditors
            = new Dictionary<string, (DoubleInputSpinEdit Min, DoubleInputSpinEdit Max)>();

        // Layout items and controls added at runtime by BuildLayout
        private readonly List<BaseLayoutItem> m_RuntimeItems = new List<BaseLayoutItem>();
        /// <summary>
        /// Controls created by each build; the next BuildLayout disposes them before creating new
        /// ones.
        /// </summary>
        private readonly List<Control> m_RuntimeControls = new List<Control>();

        public SCWorkEnvelope()
        {
            InitializeComponent();
            Buttons = CommandSideControlButtons.OK | CommandSideControlButtons.Cancel;
        }

        // Accessor to the command to help keep casting in one place
        public ComputeReachabilityEnvelopeCommand Command => m_Command as ComputeReachabilityEnvelopeCommand;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            // A command of another type gives null through the as-cast, so the panel is left
            // without axis editors.
            if (Command == null) return;
            BuildLayout();
        }

        private void BuildLayout()
        {
            // Clear old editor references
            m_AxisEditors.Clear();

            // The try/finally makes sure EndUpdate runs even if building throws, so the layout
            // control is not left in update mode.
            m_LayoutControl.BeginUpdate();
            try
            {
                // Items and controls from an earlier build are taken out before new ones are added.
                foreach (var item in m_RuntimeItems) m_lCGRoot.Remove(item);
                m_RuntimeItems.Clear();
                foreach (var control in m_RuntimeControls) control.Dispose();
                m_RuntimeControls.Clear();

                // The designer group and spacer are hidden rather than removed, so the generated
                // groups take their place.
                m_LCGAxis.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                

                var joints = Command.GetNcJoints();

                // Create Rotary and Linear groups
                var rotaryGroup = m_lCGRoot.AddGroup();
                m_RuntimeItems.Add(rotaryGroup);
                rotaryGroup.Text = "Rotary Axes";
                rotaryGroup.ExpandButtonVisible = true;
                rotaryGroup.ExpandOnDoubleClick = true;

                var linearGroup = m_lCGRoot.AddGroup();
                m_RuntimeItems.Add(linearGroup);
                linearGroup.Text = "Linear Axes";
                linearGroup.ExpandButtonVisible = true;
                linearGroup.ExpandOnDoubleClick = true;

                bool hasRotary = false;
                bool hasLinear = false;

                foreach (var joint in joints)
                {
                    // Only Revolute joints count as rotary; every other joint type is shown in mm
                    // in the linear group.
                    bool isRotary = joint.Type == JointType.Revolute;
                    string units = isRotary ? "°" : "mm";
                    
                    // Convert internal units (rad/mm) to display units (deg/mm) for init
                    double displayMin = isRotary ? joint.MinParam * 180.0 / Math.PI : joint.MinParam;
                    // Limits are stored in radians for revolute joints; for example, a MaxParam of
                    // π/2 is shown as 90°.
                    double displayMax = isRotary ? joint.MaxParam * 180.0 / Math.PI : joint.MaxParam;

                    var minEditor = new DoubleInputSpinEdit
                    {
                         UsedUnit = isRotary ? UnitTypes.Angle : UnitTypes.Size,
                         Value = displayMin,
                         Name = "spin_" + joint.NCAxisName + "_min"
                    };

                    var maxEditor = new DoubleInputSpinEdit
                    {
                        UsedUnit = isRotary ? UnitTypes.Angle : UnitTypes.Size,
                        Value = displayMax,
                        Name = "spin_" + joint.NCAxisName + "_max"
                    };

                    var targetGroup = isRotary ? rotaryGroup : linearGroup;
                    targetGroup.AddItem(joint.NCAxisName + " Min (" + units + ")", minEditor);
                    targetGroup.AddItem(joint.NCAxisName + " Max (" + units + ")", maxEditor);
                    m_RuntimeControls.Add(minEditor);
                    m_RuntimeControls.Add(maxEditor);
                    // The editors are matched to joints by Name when Update is clicked, not by the
                    // NC axis name used in the labels.
                    m_AxisEditors[joint.Name] = (minEditor, maxEditor);

                    if (isRotary) hasRotary = true; else hasLinear = true;
                }

                // Hide empty groups
                if (!hasRotary) rotaryGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                if (!hasLinear) linearGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                // Add Update button in root
                var btnUpdate = new SimpleButton
                {
                    Text = "Update Envelope",
                    Name = "m_BtnUpdate"
                };
                btnUpdate.Click += OnUpdateButtonClick;
                // The button is added to the root after the groups, so it sits below them; the
                // earlier button is disposed along with the other runtime controls.
                var btnItem = m_lCGRoot.AddItem(string.Empty, btnUpdate);
                btnItem.TextVisible = false;
                m_RuntimeItems.Add(btnItem);
                m_RuntimeControls.Add(btnUpdate);
            }
            finally
            {
                m_LayoutControl.EndUpdate();
            }
        }


        private void OnUpdateButtonClick(object sender, EventArgs e)
        {
            if (Command == null) return;

            // The table is cleared first, so a joint with no editor is left with no override
            // instead of keeping a stale value.
            Command.AxisLimitOverrides.Clear();
            // Joints are fetched again here, so a joint that has no editor from the last build is
            // skipped.
            foreach (var joint in Command.GetNcJoints())
            {
                if (m_AxisEditors.TryGetValue(joint.Name, out var editors))
                {
                    bool isRotary = joint.Type == JointType.Revolute;
                    double minVal = editors.Min.Value;
                    double maxVal = editors.Max.Value;

                    if (isRotary)
                    {
                        // This is the inverse of the display conversion; for example, 90° becomes
                        // π/2 ≈ 1.5708 rad.
                        minVal = minVal * Math.PI / 180.0;
                        maxVal = maxVal * Math.PI / 180.0;
                    }

                    Command.AxisLimitOverrides[joint.Name] = (minVal, maxVal);
                }
            }

            // Recompute runs only after the override table has been filled for every matched
            // joint.
            Command.Recompute();
        }

        protected override void OnButtonOKClick()
        {
            // Standard OK button behavior
            base.OnButtonOKClick();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container; the runtime controls are disposed only by
            // BuildLayout.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup m_lCGRoot;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGAxis;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// Sizes, captions and other properties of the layout control and group come from the
        /// resource file through ApplyResources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCWorkEnvelope));
            this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.m_lCGRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_LCGAxis = new DevExpress.XtraLayout.LayoutControlGroup();

            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lCGRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxis)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutControl
            // 
            resources.ApplyResources(this.m_LayoutControl, "m_LayoutControl");
            this.m_LayoutControl.Name = "m_LayoutControl";
            this.m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            this.m_LayoutControl.Root = this.m_lCGRoot;
            // 
            // m_lCGRoot
            // 
            this.m_lCGRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_lCGRoot.GroupBordersVisible = false;
            this.m_lCGRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.m_LCGAxis});
            this.m_lCGRoot.Name = "m_lCGRoot";
            this.m_lCGRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_lCGRoot.Size = new System.Drawing.Size(676, 1186);
            this.m_lCGRoot.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 1153);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(676, 33);
            // 
            // m_LCGAxis
            // 
            this.m_LCGAxis.ExpandButtonVisible = true;
            this.m_LCGAxis.ExpandOnDoubleClick = true;
            this.m_LCGAxis.Location = new System.Drawing.Point(0, 0);
            this.m_LCGAxis.Name = "m_LCGAxis";
            this.m_LCGAxis.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGAxis.Size = new System.Drawing.Size(676, 1153);
            resources.ApplyResources(this.m_LCGAxis, "m_LCGAxis");
            // 
            // SCWorkEnvelope
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_LayoutControl);
            this.Name = "SCWorkEnvelope";
            this.Controls.SetChildIndex(this.m_LayoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lCGRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxis)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
