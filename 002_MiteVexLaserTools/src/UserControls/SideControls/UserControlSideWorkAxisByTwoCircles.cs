/*
 * Side panel for the work-axis-by-two-circles command: a DevExpress layout holds one collapsible
 * group with a selection-sequence control, and empty space below it. Once the base class assigns a
 * command, OnCommandSet binds that control to the command's selection sequence.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using MiteVex.LaserTools.Commands.WorkAxis;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    public class UserControlSideWorkAxisByTwoCircles : CommandSideControlBase
    {
        private IContainer components;
        private UCSelectionSequence userControlSelectionSequence;
        private LayoutControl layoutControl2;
        private LayoutControlGroup Root;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem5;
        private EmptySpaceItem emptySpaceItem1;

        public UserControlSideWorkAxisByTwoCircles()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Uses an as-cast, so this is null unless the set command is a WorkAxisByTwoCircles;
        /// callers dereference it without a check.
        /// </summary>
        public WorkAxisByTwoCircles Command => m_Command as WorkAxisByTwoCircles;

        private void buttonApply_Click(object sender, EventArgs e)
        {
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Command.Accept();
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            // The designer leaves Sequence null, so nothing shows until a command is set here.
            userControlSelectionSequence.Sequence = Command.SelectionSequence;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The empty space item starts at y 378, right below the group's 378-pixel height, keeping
        /// the group at the top.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserControlSideWorkAxisByTwoCircles));
            layoutControl2 = new LayoutControl();
            userControlSelectionSequence = new UCSelectionSequence();
            Root = new LayoutControlGroup();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem5 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(userControlSelectionSequence);
            resources.ApplyResources(layoutControl2, "layoutControl2");
            layoutControl2.Name = "layoutControl2";
            layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(724, 355, 650, 400);
            layoutControl2.Root = Root;
            // 
            // userControlSelectionSequence
            // 
            resources.ApplyResources(userControlSelectionSequence, "userControlSelectionSequence");
            userControlSelectionSequence.Name = "userControlSelectionSequence";
            userControlSelectionSequence.Sequence = null;
            userControlSelectionSequence.TextAlignment = StringAlignment.Near;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { layoutControlGroup1, emptySpaceItem1 });
            Root.Name = "Root";
            Root.Size = new Size(472, 933);
            Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.ExpandButtonVisible = true;
            layoutControlGroup1.ExpandOnDoubleClick = true;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem5 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(442, 378);
            resources.ApplyResources(layoutControlGroup1, "layoutControlGroup1");
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = userControlSelectionSequence;
            layoutControlItem5.Location = new Point(0, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(408, 312);
            layoutControlItem5.TextSize = new Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(0, 378);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(442, 525);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // UserControlSideWorkAxisByTwoCircles
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl2);
            Name = "UserControlSideWorkAxisByTwoCircles";
            Controls.SetChildIndex(layoutControl2, 0);
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
