/*
 * A side panel that runs an ICP registration command. It shows the command's selection sequence
 * and passes the two tolerance values from the spin editors to the command. It then starts the
 * registration and displays the command's result text. The Start button is disabled when a run
 * starts and re-enabled only when the command raises RegistrationFinished.
 */
using System;
using System.Windows.Forms;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Commands.Transform;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Summary description for SCICPRegistration.
    /// </summary>
    public class SCICPRegistration : CommandSideControlBase
    {
        private System.ComponentModel.IContainer components;
        // managed resources
        private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit m_TextEditResult;
        private MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIFitResult;
        private DevExpress.XtraEditors.SimpleButton m_SBStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_NIWorkEntity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_NITargetEntity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;

        public SCICPRegistration()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Uses an 'as' cast on the base command field, so this yields null if the command that was
        /// set is not an ICPRegistration.
        /// </summary>
        private ICPRegistration Command 
        {
            get { return m_Command as ICPRegistration;}
        }


        protected override void OnCommandSet()
        {
            base.OnCommandSet ();

            m_UCSelectionSequence.Sequence = Command.SelectionSequence;
            // The handler reads the result back through Command, so the same command must still be
            // set when the event fires.
            Command.RegistrationFinished += Command_RegistrationFinished;
            
        }

        private void Command_RegistrationFinished(object sender, EventArgs e)
        {
            m_SBStart.Enabled = true;
            m_TextEditResult.Text = Command.RegistrationResult;
        }

        private void m_SBStart_Click(object sender, EventArgs e)
        {
            // Tolerances are copied before StartRegistration so the run uses the current editor
            // values. Each editor limits its value to 0.001 through 999 and starts at 0.01.
            Command.TargetEntityTol = m_NITargetEntity.Value;
            Command.WorkEntityTol = m_NIWorkEntity.Value;
            Command.StartRegistration ();
            // Stays disabled until Command_RegistrationFinished turns it back on.
            m_SBStart.Enabled = false;
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCICPRegistration));
            this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.m_NITargetEntity = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_NIWorkEntity = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_SBStart = new DevExpress.XtraEditors.SimpleButton();
            this.m_TextEditResult = new DevExpress.XtraEditors.TextEdit();
            this.m_UCSelectionSequence = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIFitResult = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
            this.m_LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_NITargetEntity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_NIWorkEntity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TextEditResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFitResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutControl
            // 
            resources.ApplyResources(this.m_LayoutControl, "m_LayoutControl");
            this.m_LayoutControl.Controls.Add(this.m_NITargetEntity);
            this.m_LayoutControl.Controls.Add(this.m_NIWorkEntity);
            this.m_LayoutControl.Controls.Add(this.m_SBStart);
            this.m_LayoutControl.Controls.Add(this.m_TextEditResult);
            this.m_LayoutControl.Controls.Add(this.m_UCSelectionSequence);
            this.m_LayoutControl.Name = "m_LayoutControl";
            this.m_LayoutControl.Root = this.Root;
            // 
            // m_NITargetEntity
            // 
            resources.ApplyResources(this.m_NITargetEntity, "m_NITargetEntity");
            this.m_NITargetEntity.MaxValue = 999D;
            this.m_NITargetEntity.MinValue = 0.001D;
            this.m_NITargetEntity.Name = "m_NITargetEntity";
            this.m_NITargetEntity.NeedSelectAll = false;
            // 
            // 
            // 
            this.m_NITargetEntity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("doubleInputSpinEdit1.Properties.Buttons"))))});
            this.m_NITargetEntity.Properties.DisplayFormat.FormatString = "{0:F4} ";
            this.m_NITargetEntity.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_NITargetEntity.Properties.EditFormat.FormatString = "{0:F4} ";
            this.m_NITargetEntity.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_NITargetEntity.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.m_NITargetEntity.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.m_NITargetEntity.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.m_NITargetEntity.StyleController = this.m_LayoutControl;
            this.m_NITargetEntity.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Linear;
            this.m_NITargetEntity.Value = 0.010000000000000001D;
            // 
            // m_NIWorkEntity
            // 
            resources.ApplyResources(this.m_NIWorkEntity, "m_NIWorkEntity");
            this.m_NIWorkEntity.MaxValue = 999D;
            this.m_NIWorkEntity.MinValue = 0.001D;
            this.m_NIWorkEntity.Name = "m_NIWorkEntity";
            this.m_NIWorkEntity.NeedSelectAll = false;
            // 
            // 
            // 
            this.m_NIWorkEntity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("numberInputControlProjectionTolerance.Properties.Buttons"))))});
            this.m_NIWorkEntity.Properties.DisplayFormat.FormatString = "{0:F4} ";
            this.m_NIWorkEntity.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_NIWorkEntity.Properties.EditFormat.FormatString = "{0:F4} ";
            this.m_NIWorkEntity.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_NIWorkEntity.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.m_NIWorkEntity.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.m_NIWorkEntity.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.m_NIWorkEntity.StyleController = this.m_LayoutControl;
            this.m_NIWorkEntity.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Linear;
            this.m_NIWorkEntity.Value = 0.010000000000000001D;
            // 
            // m_SBStart
            // 
            resources.ApplyResources(this.m_SBStart, "m_SBStart");
            this.m_SBStart.Name = "m_SBStart";
            this.m_SBStart.StyleController = this.m_LayoutControl;
            this.m_SBStart.Click += new System.EventHandler(this.m_SBStart_Click);
            // 
            // m_TextEditResult
            // 
            resources.ApplyResources(this.m_TextEditResult, "m_TextEditResult");
            this.m_TextEditResult.Name = "m_TextEditResult";
            // 
            // 
            // 
            this.m_TextEditResult.Properties.AutoHeight = ((bool)(resources.GetObject("m_TextEditResult.Properties.AutoHeight")));
            this.m_TextEditResult.Properties.ReadOnly = true;
            this.m_TextEditResult.StyleController = this.m_LayoutControl;
            // 
            // m_UCSelectionSequence
            // 
            resources.ApplyResources(this.m_UCSelectionSequence, "m_UCSelectionSequence");
            this.m_UCSelectionSequence.Name = "m_UCSelectionSequence";
            this.m_UCSelectionSequence.Sequence = null;
            this.m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.m_LCIFitResult,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(352, 796);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.m_UCSelectionSequence;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(336, 649);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // m_LCIFitResult
            // 
            this.m_LCIFitResult.Control = this.m_TextEditResult;
            this.m_LCIFitResult.Location = new System.Drawing.Point(0, 736);
            this.m_LCIFitResult.Name = "m_LCIFitResult";
            this.m_LCIFitResult.Size = new System.Drawing.Size(336, 44);
            resources.ApplyResources(this.m_LCIFitResult, "m_LCIFitResult");
            this.m_LCIFitResult.TextLocation = DevExpress.Utils.Locations.Top;
            this.m_LCIFitResult.TextSize = new System.Drawing.Size(95, 16);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.m_SBStart;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 705);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(336, 31);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.m_NIWorkEntity;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 649);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(336, 28);
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.TextSize = new System.Drawing.Size(95, 16);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.m_NITargetEntity;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 677);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(336, 28);
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.TextSize = new System.Drawing.Size(95, 16);
            // 
            // SCICPRegistration
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.m_LayoutControl);
            this.Name = "SCICPRegistration";
            this.Controls.SetChildIndex(this.m_LayoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
            this.m_LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_NITargetEntity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_NIWorkEntity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TextEditResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFitResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
