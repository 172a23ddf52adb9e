/*
 * Side panel for the workplane-by-three-points command: a collapsible group holds an
 * object-manipulator control, with an Apply button and empty space stacked below it. When the base
 * class sets a command, OnCommandSet hands the control the command viewport's ObjectManipulator,
 * and Apply accepts the command.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using MiteVex.LaserTools.Commands.Workplane;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    public class UserControlSideWorkplaneBy3Points : CommandSideControlBase
    {
        private IContainer components;
        private SimpleButton buttonApply;
        private LayoutControl layoutControl2;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem2;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlGroup layoutControlGroup2;
        private UCObjectManipulator m_UCObjectManipulator;
        private LayoutControlItem layoutControlItem1;

        public UserControlSideWorkplaneBy3Points()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Uses an as-cast, so this is null unless the set command is a WorkplaneBy3Points; every
        /// member using it assumes one is set.
        /// </summary>
        public WorkplaneBy3Points Command => m_Command as WorkplaneBy3Points;

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Command.Accept();
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            // The designer sets Manipulator to null, so the control stays unbound until this runs.
            m_UCObjectManipulator.Manipulator = Command.Viewport.ObjectManipulator;
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            // This is the handler wired to the Apply button's Click in InitializeComponent.
            Command.Accept();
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
        /// The items stack vertically: the group takes y 0 to 191, the button 191 to 227, and the
        /// empty space fills from 227 down.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserControlSideWorkplaneBy3Points));
            layoutControl2 = new LayoutControl();
            m_UCObjectManipulator = new UCObjectManipulator();
            buttonApply = new SimpleButton();
            Root = new LayoutControlGroup();
            layoutControlGroup2 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)layoutControlGroup2).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(m_UCObjectManipulator);
            layoutControl2.Controls.Add(buttonApply);
            resources.ApplyResources(layoutControl2, "layoutControl2");
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = Root;
            // 
            // m_UCObjectManipulator
            // 
            resources.ApplyResources(m_UCObjectManipulator, "m_UCObjectManipulator");
            m_UCObjectManipulator.Manipulator = null;
            m_UCObjectManipulator.Name = "m_UCObjectManipulator";
            // 
            // buttonApply
            // 
            buttonApply.AccessibleRole = AccessibleRole.PushButton;
            resources.ApplyResources(buttonApply, "buttonApply");
            buttonApply.Name = "buttonApply";
            buttonApply.StyleController = layoutControl2;
            buttonApply.Click += new EventHandler(buttonApply_Click);
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { layoutControlGroup2, layoutControlItem2, emptySpaceItem1 });
            Root.Name = "Root";
            Root.Size = new Size(473, 933);
            Root.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.ExpandButtonVisible = true;
            layoutControlGroup2.ExpandOnDoubleClick = true;
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1 });
            layoutControlGroup2.Location = new Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new Size(453, 191);
            resources.ApplyResources(layoutControlGroup2, "layoutControlGroup2");
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = m_UCObjectManipulator;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(429, 135);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = buttonApply;
            layoutControlItem2.Location = new Point(0, 191);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(453, 36);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(0, 227);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(453, 686);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // UserControlSideWorkplaneBy3Points
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl2);
            Name = "UserControlSideWorkplaneBy3Points";
            Controls.SetChildIndex(layoutControl2, 0);
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)layoutControlGroup2).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
