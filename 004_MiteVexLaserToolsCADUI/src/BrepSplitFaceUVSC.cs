/*
 * Side panel that edits the settings of a face split command: the split direction, a split
 * parameter between 0 and 1, and an angle. OnCommandSet copies the command's definition values
 * into the controls and subscribes to the first selection step. Each edit then writes the new
 * value back into Command.Definition and calls UpdatePreviewSplitCurve. The split parameter has
 * two linked editors, a spin edit and a trackbar, kept in step under the shared
 * m_UpdatingSplitValue guard. The Load handler dereferences Command, so a command must be set
 * before the control loads.
 */
using DevExpress.XtraLayout;
using MiteVex.LaserTools.CAD.UI;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.Core.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MiteVex.LaserTools.CAD.UI
{
    public class BrepSplitFaceUVSC : MiteVex.LaserTools.Core.UI.CommandSideControlBase
    {
        /// <summary>
        /// Re-entry guard shared by SetSplitParam and the trackbar and angle handlers. A handler
        /// that sets the other split editor's value makes that editor raise its own change event,
        /// and this flag makes that nested call return at once instead of writing and refreshing
        /// twice.
        /// </summary>
        bool m_UpdatingSplitValue = false;
        private System.ComponentModel.IContainer components = null;
        private ComboBoxEdit comboBoxBoundariesDirectionUV;
        private DoubleInputSpinEdit numberInputControlParameterUV;
        private Core.UI.Controls.UCSelectionSequence userControlSelectionSequence;
        private global::DevExpress.XtraLayout.LayoutControl layoutControl2;
        private global::DevExpress.XtraLayout.LayoutControlGroup Root;
        private global::DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private global::DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private TrackBarControl m_TrackbarSplitPos;
        private LayoutControlItem m_LCISplitTrackbar;
        private DoubleInputSpinEdit m_DIAngle;
        private LayoutControlItem m_LCIAngleInput;

        /// <summary>
        /// Null when no command is set or the base m_Command holds a different command type.
        /// </summary>
        public BrepSplitFaceUVCommand Command
        {
            get => m_Command as BrepSplitFaceUVCommand;
        }

        public BrepSplitFaceUVSC()
        {
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Command.Accept();
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            // Only index 1 is pushed here; when SplitV is false the combo keeps whatever index it
            // already has.
            if (Command.Definition.SplitV)
            {
                comboBoxBoundariesDirectionUV.SelectedIndex = 1;
            }
            
            userControlSelectionSequence.Sequence = Command.SelectionSequence;
            numberInputControlParameterUV.Value = Command.Definition.SplitParam.Value;
            m_DIAngle.Value = Command.Definition.Angle.Value;

            // Enables the split inputs only while the first selection step holds at least one
            // item.
            Command.SelectionSequence[0].OnSelectionChanged += SCSplitBrepFaceUV_OnSelectionChanged;
        }

        private void SCSplitBrepFaceUV_OnSelectionChanged(object sender, devDept.Eyeshot.Control.SelectionChangedEventArgs e)
        {
            numberInputControlParameterUV.Enabled = Command.SelectionSequence[0].Selection.Count > 0;
            comboBoxBoundariesDirectionUV.Enabled = Command.SelectionSequence[0].Selection.Count > 0;
        }

        /// <summary>
        /// Copies the spin edit's value, not p, into the trackbar and the definition; update set to
        /// false skips the preview refresh. Any exception is swallowed and the guard is still
        /// cleared in finally.
        /// </summary>
        private void SetSplitParam(double p, bool update = true)
        {
            if (m_UpdatingSplitValue)
                return;

            try
            {
                m_UpdatingSplitValue = true;
                // The trackbar holds integer steps of 0.01, so 0.437 is scaled to 43.7 and rounded
                // to 44.
                m_TrackbarSplitPos.Value = (int)Math.Round(numberInputControlParameterUV.Value * 100);
                Command.Definition.SplitParam.Value = numberInputControlParameterUV.Value;
                if(update)
                    Command.UpdatePreviewSplitCurve();
            }
            catch
            {
                return;
            }
            finally
            {
                m_UpdatingSplitValue = false;
            }
        }

        private void numberInputControlParameterUV_ValueChanged(object sender, EventArgs e)
        {
            SetSplitParam(numberInputControlParameterUV.Value, true);
        }

        /// <summary>
        /// Replays both handlers once so the definition and the preview match the controls' initial
        /// state.
        /// </summary>
        private void UserControlSideSplitSurfaceUV_Load(object sender, EventArgs e)
        {
            comboBoxBoundariesDirectionUV_SelectedIndexChanged(this, null);
            numberInputControlParameterUV_ValueChanged(this, null);
        }

        private void comboBoxBoundariesDirectionUV_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any index other than 1, including -1 for no selection, maps to SplitV false.
            if (comboBoxBoundariesDirectionUV.SelectedIndex != 1)
            {
                Command.Definition.SplitV.Value = false;
            }
            else
            {
                Command.Definition.SplitV.Value = true;
            }
            Command.UpdatePreviewSplitCurve();
        }

        private void numberInputControlParameterUV_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            SetSplitParam(numberInputControlParameterUV.Value, true);
        }

        private void m_TrackbarSplitPos_EditValueChanged(object sender, EventArgs e)
        {
            if (m_UpdatingSplitValue)
                return;

            try
            {
                m_UpdatingSplitValue = true;
                // Reverse of the spin-to-trackbar mapping, so 44 becomes 0.44. The spin edit's own
                // change handler returns early under the guard, so the definition is written on
                // the next line instead.
                numberInputControlParameterUV.Value = m_TrackbarSplitPos.Value * 0.01;
                Command.Definition.SplitParam.Value = numberInputControlParameterUV.Value;
                Command.UpdatePreviewSplitCurve();
            }
            catch
            {
                return;
            }
            finally
            {
                m_UpdatingSplitValue = false;
            }
        }

        private void m_DIAngle_EditValueChanged(object sender, EventArgs e)
        {
            // The guard is shared, so an angle change raised while a split-value update is running
            // is ignored.
            if (m_UpdatingSplitValue)
                return;

            try
            {
                m_UpdatingSplitValue = true;
                Command.Definition.Angle.Value = m_DIAngle.Value;
                Command.UpdatePreviewSplitCurve();
            }
            catch
            {
                return;
            }
            finally
            {
                m_UpdatingSplitValue = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The spin edit allows 0 to 1 in steps of 0.1, starting at 0.5. The angle edit allows -180
        /// to 180 degrees in steps of 5. The trackbar's maximum is 100, with a tick every 10, which
        /// is 0.1 in parameter units.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrepSplitFaceUVSC));
            numberInputControlParameterUV = new DoubleInputSpinEdit();
            layoutControl2 = new global::DevExpress.XtraLayout.LayoutControl();
            m_DIAngle = new DoubleInputSpinEdit();
            m_TrackbarSplitPos = new DevExpress.XtraEditors.TrackBarControl();
            userControlSelectionSequence = new Core.UI.Controls.UCSelectionSequence();
            comboBoxBoundariesDirectionUV = new ComboBoxEdit();
            Root = new global::DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup1 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem5 = new global::DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup2 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem6 = new global::DevExpress.XtraLayout.LayoutControlItem();
            m_LCISplitTrackbar = new global::DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new global::DevExpress.XtraLayout.LayoutControlItem();
            m_LCIAngleInput = new global::DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)numberInputControlParameterUV.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_DIAngle.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_TrackbarSplitPos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_TrackbarSplitPos.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxBoundariesDirectionUV.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISplitTrackbar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIAngleInput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();
            // 
            // numberInputControlParameterUV
            // 
            this.numberInputControlParameterUV.AllowFormulaEdit = false;
            numberInputControlParameterUV.CustomSuffix = "";
            resources.ApplyResources(this.numberInputControlParameterUV, "numberInputControlParameterUV");
            this.numberInputControlParameterUV.MaxValue = 1D;
            this.numberInputControlParameterUV.MinValue = 0D;
            this.numberInputControlParameterUV.Name = "numberInputControlParameterUV";
            this.numberInputControlParameterUV.NeedSelectAll = false;
            this.numberInputControlParameterUV.Parameters = null;
            this.numberInputControlParameterUV.Properties.Appearance.Options.UseTextOptions = true;
            this.numberInputControlParameterUV.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.numberInputControlParameterUV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("numberInputControlParameterUV.Properties.Buttons"))))});
            numberInputControlParameterUV.Properties.DisplayFormat.FormatString = "0.####";
            this.numberInputControlParameterUV.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlParameterUV.Properties.EditFormat.FormatString = "0.####";
            this.numberInputControlParameterUV.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlParameterUV.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numberInputControlParameterUV.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numberInputControlParameterUV.SpeedInput = false;
            this.numberInputControlParameterUV.StyleController = this.layoutControl2;
            this.numberInputControlParameterUV.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.None;
            this.numberInputControlParameterUV.Value = 0.5D;
            this.numberInputControlParameterUV.ValueChanged += new System.EventHandler(this.numberInputControlParameterUV_ValueChanged);
            this.numberInputControlParameterUV.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.numberInputControlParameterUV_Spin);
            //
            // layoutControl2
            //
            layoutControl2.Controls.Add(m_DIAngle);
            layoutControl2.Controls.Add(m_TrackbarSplitPos);
            layoutControl2.Controls.Add(userControlSelectionSequence);
            layoutControl2.Controls.Add(numberInputControlParameterUV);
            layoutControl2.Controls.Add(comboBoxBoundariesDirectionUV);
            resources.ApplyResources(layoutControl2, "layoutControl2");
            layoutControl2.Name = "layoutControl2";
            layoutControl2.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinimumSizeAndLocation;
            layoutControl2.Root = Root;
            // 
            // m_DIAngle
            // 
            this.m_DIAngle.AllowFormulaEdit = false;
            m_DIAngle.CustomSuffix = "";
            resources.ApplyResources(this.m_DIAngle, "m_DIAngle");
            this.m_DIAngle.MaxValue = 180D;
            this.m_DIAngle.MinValue = -180D;
            this.m_DIAngle.Name = "m_DIAngle";
            this.m_DIAngle.NeedSelectAll = false;
            this.m_DIAngle.Parameters = null;
            this.m_DIAngle.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIAngle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIAngle.Properties.Buttons"))))});
            this.m_DIAngle.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DIAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIAngle.Properties.EditFormat.FormatString = "0.### °";
            this.m_DIAngle.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIAngle.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.m_DIAngle.Properties.MaxValue = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.m_DIAngle.Properties.MinValue = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.m_DIAngle.SpeedInput = false;
            this.m_DIAngle.StyleController = this.layoutControl2;
            this.m_DIAngle.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
            this.m_DIAngle.Value = 0D;
            this.m_DIAngle.EditValueChanged += new System.EventHandler(this.m_DIAngle_EditValueChanged);
            // 
            // m_TrackbarSplitPos
            // 
            resources.ApplyResources(this.m_TrackbarSplitPos, "m_TrackbarSplitPos");
            this.m_TrackbarSplitPos.Name = "m_TrackbarSplitPos";
            this.m_TrackbarSplitPos.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.m_TrackbarSplitPos.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_TrackbarSplitPos.Properties.Maximum = 100;
            this.m_TrackbarSplitPos.Properties.TickFrequency = 10;
            this.m_TrackbarSplitPos.StyleController = this.layoutControl2;
            this.m_TrackbarSplitPos.EditValueChanged += new System.EventHandler(this.m_TrackbarSplitPos_EditValueChanged);
            // 
            // userControlSelectionSequence
            // 
            resources.ApplyResources(this.userControlSelectionSequence, "userControlSelectionSequence");
            this.userControlSelectionSequence.Name = "userControlSelectionSequence";
            this.userControlSelectionSequence.Sequence = null;
            this.userControlSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboBoxBoundariesDirectionUV
            // 
            resources.ApplyResources(this.comboBoxBoundariesDirectionUV, "comboBoxBoundariesDirectionUV");
            this.comboBoxBoundariesDirectionUV.Name = "comboBoxBoundariesDirectionUV";
            this.comboBoxBoundariesDirectionUV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxBoundariesDirectionUV.Properties.Buttons"))))});
            this.comboBoxBoundariesDirectionUV.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxBoundariesDirectionUV.Properties.Items"),
            resources.GetString("comboBoxBoundariesDirectionUV.Properties.Items1")});
            this.comboBoxBoundariesDirectionUV.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxBoundariesDirectionUV.StyleController = this.layoutControl2;
            this.comboBoxBoundariesDirectionUV.SelectedIndexChanged += new System.EventHandler(this.comboBoxBoundariesDirectionUV_SelectedIndexChanged);
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup1, layoutControlGroup2, emptySpaceItem1 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(315, 655);
            Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.ExpandButtonVisible = true;
            layoutControlGroup1.ExpandOnDoubleClick = true;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem5 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(315, 72);
            resources.ApplyResources(layoutControlGroup1, "layoutControlGroup1");
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = userControlSelectionSequence;
            layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(309, 45);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.ExpandButtonVisible = true;
            layoutControlGroup2.ExpandOnDoubleClick = true;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem6, m_LCISplitTrackbar, layoutControlItem3, m_LCIAngleInput });
            layoutControlGroup2.Location = new System.Drawing.Point(0, 72);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup2.Size = new System.Drawing.Size(315, 124);
            resources.ApplyResources(layoutControlGroup2, "layoutControlGroup2");
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = comboBoxBoundariesDirectionUV;
            layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(309, 24);
            resources.ApplyResources(layoutControlItem6, "layoutControlItem6");
           
            layoutControlItem6.TextSize = new System.Drawing.Size(68, 13);
            // 
            // m_LCISplitTrackbar
            // 
            m_LCISplitTrackbar.Control = m_TrackbarSplitPos;
            m_LCISplitTrackbar.Location = new System.Drawing.Point(0, 24);
            m_LCISplitTrackbar.Name = "m_LCISplitTrackbar";
            m_LCISplitTrackbar.Size = new System.Drawing.Size(226, 49);
            resources.ApplyResources(m_LCISplitTrackbar, "m_LCISplitTrackbar");
           
            m_LCISplitTrackbar.TextSize = new System.Drawing.Size(68, 13);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = numberInputControlParameterUV;
            layoutControlItem3.Location = new System.Drawing.Point(226, 24);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(83, 49);
            resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
            layoutControlItem3.TextVisible = false;
            // 
            // m_LCIAngleInput
            // 
            m_LCIAngleInput.Control = m_DIAngle;
            m_LCIAngleInput.Location = new System.Drawing.Point(0, 73);
            m_LCIAngleInput.Name = "m_LCIAngleInput";
            m_LCIAngleInput.Size = new System.Drawing.Size(309, 24);
            resources.ApplyResources(m_LCIAngleInput, "m_LCIAngleInput");
           
            m_LCIAngleInput.TextSize = new System.Drawing.Size(68, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 196);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(315, 459);
            // 
            // BrepSplitFaceUVSC
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(layoutControl2);
            this.Name = "BrepSplitFaceUVSC";
            this.Load += new System.EventHandler(this.UserControlSideSplitSurfaceUV_Load);
            this.Controls.SetChildIndex(layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)numberInputControlParameterUV.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_DIAngle.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.m_TrackbarSplitPos.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_TrackbarSplitPos).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxBoundariesDirectionUV.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISplitTrackbar).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIAngleInput).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
