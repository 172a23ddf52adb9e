/*
 * Side panel for the WorkplaneOnMesh command, which mirrors the command's progress in picking
 * three points on a mesh. Once a command is attached, the panel binds the command's selection
 * sequence and the viewport's object manipulator to embedded controls, and then refreshes on every
 * point or state change. Button clicks and hovers go straight back to the command, so the panel
 * holds no point data of its own.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Core.UI;


using MiteVex.LaserTools.Commands.Workplane;

namespace MiteVex.LaserTools.UserControls.SideControls
{
  public class SCWorkplaneOnMesh : CommandSideControlBase
  {
    private System.ComponentModel.IContainer components;

    public SCWorkplaneOnMesh()
    {
      InitializeComponent();
    }

    /// <summary>
    /// The cast yields null when the base command is some other type, and every member below
    /// dereferences it, so the panel needs a WorkplaneOnMesh command.
    /// </summary>
    public WorkplaneOnMesh Command
    {
      get
      {
        return m_Command as WorkplaneOnMesh;
      }
    }

    protected override void OnCommandSet()
    {
      base.OnCommandSet();

      m_UCSelectionSequence.Sequence = Command.SelectionSequence;

      m_UCObjectManipulator.Manipulator = Command.Viewport.ObjectManipulator;

      // The UI is refreshed once before the events are subscribed, so the panel is correct for a
      // command that already has points.
      UpdateUI();

      Command.PointsChanged += Command_PointsChanged;
      Command.StateChanged += Command_StateChanged;
    }

    void Command_StateChanged(object sender, System.EventArgs e)
    {
      UpdateUI();
    }

    void Command_PointsChanged(object sender, System.EventArgs e)
    {
      UpdateUI();
    }

    private void UpdateUI()
    {
      // During surface selection the point count is forced to 0, which disables B, C and the
      // manipulator and unchecks every button. Example: with 2 points in another state, B and C
      // are enabled, the manipulator is disabled, A and B are checked and C is not.
      int i_Count = Command.CommandState == WorkplaneOnMesh.CommandStates.SurfaceSelection ? 0 : Command.SelectedPointsCount;

      // Point A depends on whether the first selection step has a selection, not on the point
      // count.
      m_LCIPointA.Enabled = Command.SelectionSequence[0].Selection.Count > 0;
      m_LCIPointB.Enabled = i_Count >= 1;
      m_LCIPointC.Enabled = i_Count >= 2;
      // The manipulator is enabled only when all three points exist.
      m_LCIManipulator.Enabled = i_Count == 3;

      m_CBPointA.Checked = i_Count >= 1;
      m_CBPointB.Checked = i_Count >= 2;
      m_CBPointC.Checked = i_Count >= 3;
    }

    private void m_SBFlipNormal_Click(object sender, EventArgs e)
    {
      Command.FlipNormal();
    }

    private void m_SBAlignWithGlobal_Click(object sender, EventArgs e)
    {
      Command.AlignWithGlobalX();
    }

    private void m_CBPointA_Click(object sender, EventArgs e)
    {
      // Indexes 0, 1 and 2 map to points A, B and C.
      Command.ReselectPoint(0);
    }

    private void m_CBPointB_Click(object sender, EventArgs e)
    {
      Command.ReselectPoint(1);
    }

    private void m_CBPointC_Click(object sender, EventArgs e)
    {
      Command.ReselectPoint(2);
    }

    private void m_CBPointA_MouseEnter(object sender, EventArgs e)
    {
      Command.HighlightPoint(0);
    }

    private void m_CBPointB_MouseEnter(object sender, EventArgs e)
    {
      Command.HighlightPoint(1);
    }

    private void m_CBPointC_MouseEnter(object sender, EventArgs e)
    {
      Command.HighlightPoint(2);
    }

    private void m_CBPointA_MouseLeave(object sender, EventArgs e)
    {
      // Each leave handler clears any highlight, whichever point was highlighted.
      Command.ClearPointHighlight();
    }

    private void m_CBPointB_MouseLeave(object sender, EventArgs e)
    {
      Command.ClearPointHighlight();
    }

    private void m_CBPointC_MouseLeave(object sender, EventArgs e)
    {
      Command.ClearPointHighlight();
    }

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
      m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
      m_SBAlignWithGlobal = new DevExpress.XtraEditors.SimpleButton();
      m_CBPointC = new DevExpress.XtraEditors.CheckButton();
      m_CBPointB = new DevExpress.XtraEditors.CheckButton();
      m_CBPointA = new DevExpress.XtraEditors.CheckButton();
      m_SBFlipNormal = new DevExpress.XtraEditors.SimpleButton();
      m_UCSelectionSequence = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
      Root = new DevExpress.XtraLayout.LayoutControlGroup();
      m_LCISelectionSequence = new DevExpress.XtraLayout.LayoutControlItem();
      m_LCIFlipNormal = new DevExpress.XtraLayout.LayoutControlItem();
      m_LCIPointA = new DevExpress.XtraLayout.LayoutControlItem();
      m_LCIPointC = new DevExpress.XtraLayout.LayoutControlItem();
      m_LCIPointB = new DevExpress.XtraLayout.LayoutControlItem();
      m_LCIAlignWithGlobal = new DevExpress.XtraLayout.LayoutControlItem();
      m_UCObjectManipulator = new MiteVex.LaserTools.Core.UI.Controls.UCObjectManipulator();
      m_LCIManipulator = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)m_LayoutControl).BeginInit();
      m_LayoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
      ((System.ComponentModel.ISupportInitialize)m_LCISelectionSequence).BeginInit();
      ((System.ComponentModel.ISupportInitialize)m_LCIFlipNormal).BeginInit();
      ((System.ComponentModel.ISupportInitialize)m_LCIPointA).BeginInit();
      ((System.ComponentModel.ISupportInitialize)m_LCIPointC).BeginInit();
      ((System.ComponentModel.ISupportInitialize)m_LCIPointB).BeginInit();
      ((System.ComponentModel.ISupportInitialize)m_LCIAlignWithGlobal).BeginInit();
      ((System.ComponentModel.ISupportInitialize)m_LCIManipulator).BeginInit();
      SuspendLayout();
      // 
      // m_LayoutControl
      // 
      m_LayoutControl.Controls.Add(m_SBAlignWithGlobal);
      m_LayoutControl.Controls.Add(m_UCObjectManipulator);
      m_LayoutControl.Controls.Add(m_CBPointC);
      m_LayoutControl.Controls.Add(m_CBPointB);
      m_LayoutControl.Controls.Add(m_CBPointA);
      m_LayoutControl.Controls.Add(m_SBFlipNormal);
      m_LayoutControl.Controls.Add(m_UCSelectionSequence);
      m_LayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      m_LayoutControl.Location = new System.Drawing.Point(0, 0);
      m_LayoutControl.Name = "m_LayoutControl";
      m_LayoutControl.Root = Root;
      m_LayoutControl.Size = new System.Drawing.Size(326, 631);
      m_LayoutControl.TabIndex = 1;
      m_LayoutControl.Text = "layoutControl1";
      // 
      // m_SBAlignWithGlobal
      // 
      m_SBAlignWithGlobal.Location = new System.Drawing.Point(12, 597);
      m_SBAlignWithGlobal.Name = "m_SBAlignWithGlobal";
      m_SBAlignWithGlobal.Size = new System.Drawing.Size(302, 22);
      m_SBAlignWithGlobal.StyleController = m_LayoutControl;
      m_SBAlignWithGlobal.TabIndex = 11;
      m_SBAlignWithGlobal.Text = "Align with global X";
      m_SBAlignWithGlobal.Click += m_SBAlignWithGlobal_Click;
      // 
      // m_CBPointC
      // 
      m_CBPointC.Location = new System.Drawing.Point(12, 471);
      m_CBPointC.Name = "m_CBPointC";
      m_CBPointC.Size = new System.Drawing.Size(302, 22);
      m_CBPointC.StyleController = m_LayoutControl;
      m_CBPointC.TabIndex = 9;
      m_CBPointC.Text = "Point C";
      m_CBPointC.Click += m_CBPointC_Click;
      m_CBPointC.MouseEnter += m_CBPointC_MouseEnter;
      m_CBPointC.MouseLeave += m_CBPointC_MouseLeave;
      // 
      // m_CBPointB
      // 
      m_CBPointB.Location = new System.Drawing.Point(12, 445);
      m_CBPointB.Name = "m_CBPointB";
      m_CBPointB.Size = new System.Drawing.Size(302, 22);
      m_CBPointB.StyleController = m_LayoutControl;
      m_CBPointB.TabIndex = 8;
      m_CBPointB.Text = "Point B";
      m_CBPointB.Click += m_CBPointB_Click;
      m_CBPointB.MouseEnter += m_CBPointB_MouseEnter;
      m_CBPointB.MouseLeave += m_CBPointB_MouseLeave;
      // 
      // m_CBPointA
      // 
      m_CBPointA.Location = new System.Drawing.Point(12, 419);
      m_CBPointA.Name = "m_CBPointA";
      m_CBPointA.Size = new System.Drawing.Size(302, 22);
      m_CBPointA.StyleController = m_LayoutControl;
      m_CBPointA.TabIndex = 7;
      m_CBPointA.Text = "Point A";
      m_CBPointA.Click += m_CBPointA_Click;
      m_CBPointA.MouseEnter += m_CBPointA_MouseEnter;
      m_CBPointA.MouseLeave += m_CBPointA_MouseLeave;
      // 
      // m_SBFlipNormal
      // 
      m_SBFlipNormal.Location = new System.Drawing.Point(12, 571);
      m_SBFlipNormal.Name = "m_SBFlipNormal";
      m_SBFlipNormal.Size = new System.Drawing.Size(302, 22);
      m_SBFlipNormal.StyleController = m_LayoutControl;
      m_SBFlipNormal.TabIndex = 6;
      m_SBFlipNormal.Text = "Flip normal";
      m_SBFlipNormal.Click += m_SBFlipNormal_Click;
      // 
      // m_UCSelectionSequence
      // 
      m_UCSelectionSequence.AutoScroll = true;
      m_UCSelectionSequence.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      m_UCSelectionSequence.Location = new System.Drawing.Point(12, 12);
      m_UCSelectionSequence.Margin = new System.Windows.Forms.Padding(0);
      m_UCSelectionSequence.Name = "m_UCSelectionSequence";
      m_UCSelectionSequence.Sequence = null;
      m_UCSelectionSequence.Size = new System.Drawing.Size(302, 403);
      m_UCSelectionSequence.TabIndex = 4;
      m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
      // 
      // Root
      // 
      Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      Root.GroupBordersVisible = false;
      Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCISelectionSequence, m_LCIFlipNormal, m_LCIPointA, m_LCIPointC, m_LCIPointB, m_LCIManipulator, m_LCIAlignWithGlobal });
      Root.Name = "Root";
      Root.Size = new System.Drawing.Size(326, 631);
      Root.TextVisible = false;
      // 
      // m_LCISelectionSequence
      // 
      m_LCISelectionSequence.Control = m_UCSelectionSequence;
      m_LCISelectionSequence.Location = new System.Drawing.Point(0, 0);
      m_LCISelectionSequence.Name = "m_LCISelectionSequence";
      m_LCISelectionSequence.Size = new System.Drawing.Size(306, 407);
      m_LCISelectionSequence.TextSize = new System.Drawing.Size(0, 0);
      m_LCISelectionSequence.TextVisible = false;
      // 
      // m_LCIFlipNormal
      // 
      m_LCIFlipNormal.Control = m_SBFlipNormal;
      m_LCIFlipNormal.Location = new System.Drawing.Point(0, 559);
      m_LCIFlipNormal.Name = "m_LCIFlipNormal";
      m_LCIFlipNormal.Size = new System.Drawing.Size(306, 26);
      m_LCIFlipNormal.TextSize = new System.Drawing.Size(0, 0);
      m_LCIFlipNormal.TextVisible = false;
      // 
      // m_LCIPointA
      // 
      m_LCIPointA.Control = m_CBPointA;
      m_LCIPointA.Location = new System.Drawing.Point(0, 407);
      m_LCIPointA.Name = "m_LCIPointA";
      m_LCIPointA.Size = new System.Drawing.Size(306, 26);
      m_LCIPointA.TextSize = new System.Drawing.Size(0, 0);
      m_LCIPointA.TextVisible = false;
      // 
      // m_LCIPointC
      // 
      m_LCIPointC.Control = m_CBPointC;
      m_LCIPointC.Location = new System.Drawing.Point(0, 459);
      m_LCIPointC.Name = "m_LCIPointC";
      m_LCIPointC.Size = new System.Drawing.Size(306, 26);
      m_LCIPointC.TextSize = new System.Drawing.Size(0, 0);
      m_LCIPointC.TextVisible = false;
      // 
      // m_LCIPointB
      // 
      m_LCIPointB.Control = m_CBPointB;
      m_LCIPointB.Location = new System.Drawing.Point(0, 433);
      m_LCIPointB.Name = "m_LCIPointB";
      m_LCIPointB.Size = new System.Drawing.Size(306, 26);
      m_LCIPointB.TextSize = new System.Drawing.Size(0, 0);
      m_LCIPointB.TextVisible = false;
      // 
      // m_LCIAlignWithGlobal
      // 
      m_LCIAlignWithGlobal.Control = m_SBAlignWithGlobal;
      m_LCIAlignWithGlobal.Location = new System.Drawing.Point(0, 585);
      m_LCIAlignWithGlobal.Name = "m_LCIAlignWithGlobal";
      m_LCIAlignWithGlobal.Size = new System.Drawing.Size(306, 26);
      m_LCIAlignWithGlobal.TextSize = new System.Drawing.Size(0, 0);
      m_LCIAlignWithGlobal.TextVisible = false;
      // 
      // m_UCObjectManipulator
      // 
      m_UCObjectManipulator.Location = new System.Drawing.Point(12, 497);
      m_UCObjectManipulator.Manipulator = null;
      m_UCObjectManipulator.MaximumSize = new System.Drawing.Size(0, 70);
      m_UCObjectManipulator.MinimumSize = new System.Drawing.Size(200, 70);
      m_UCObjectManipulator.Name = "m_UCObjectManipulator";
      m_UCObjectManipulator.Size = new System.Drawing.Size(302, 70);
      m_UCObjectManipulator.TabIndex = 10;
      // 
      // m_LCIManipulator
      // 
      m_LCIManipulator.Control = m_UCObjectManipulator;
      m_LCIManipulator.Location = new System.Drawing.Point(0, 485);
      m_LCIManipulator.Name = "m_LCIManipulator";
      m_LCIManipulator.Size = new System.Drawing.Size(306, 74);
      m_LCIManipulator.TextSize = new System.Drawing.Size(0, 0);
      m_LCIManipulator.TextVisible = false;
      // 
      // SCWorkplaneOnMesh
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      Controls.Add(m_LayoutControl);
      Name = "SCWorkplaneOnMesh";
      Size = new System.Drawing.Size(326, 677);
      Controls.SetChildIndex(m_LayoutControl, 0);
      ((System.ComponentModel.ISupportInitialize)m_LayoutControl).EndInit();
      m_LayoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)Root).EndInit();
      ((System.ComponentModel.ISupportInitialize)m_LCISelectionSequence).EndInit();
      ((System.ComponentModel.ISupportInitialize)m_LCIFlipNormal).EndInit();
      ((System.ComponentModel.ISupportInitialize)m_LCIPointA).EndInit();
      ((System.ComponentModel.ISupportInitialize)m_LCIPointC).EndInit();
      ((System.ComponentModel.ISupportInitialize)m_LCIPointB).EndInit();
      ((System.ComponentModel.ISupportInitialize)m_LCIAlignWithGlobal).EndInit();
      ((System.ComponentModel.ISupportInitialize)m_LCIManipulator).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }
    private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
    private SimpleButton m_SBFlipNormal;
    private MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem m_LCISelectionSequence;
    private DevExpress.XtraLayout.LayoutControlItem m_LCIFlipNormal;
    private CheckButton m_CBPointC;
    private CheckButton m_CBPointB;
    private CheckButton m_CBPointA;
    /// <summary>
    /// UpdateUI enables and disables these layout items rather than the buttons they wrap.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControlItem m_LCIPointA;
    private DevExpress.XtraLayout.LayoutControlItem m_LCIPointC;
    private DevExpress.XtraLayout.LayoutControlItem m_LCIPointB;
    private MiteVex.LaserTools.Core.UI.Controls.UCObjectManipulator m_UCObjectManipulator;
    private DevExpress.XtraLayout.LayoutControlItem m_LCIManipulator;
    private SimpleButton m_SBAlignWithGlobal;
    private DevExpress.XtraLayout.LayoutControlItem m_LCIAlignWithGlobal;
  }
}
