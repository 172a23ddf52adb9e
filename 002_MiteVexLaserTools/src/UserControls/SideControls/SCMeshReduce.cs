/*
 * Side panel that configures a mesh reduction command and starts it. Once a command is attached,
 * the panel shows the command's selection sequence. When a selection finishes, the panel loads the
 * selected mesh's triangle count into both count fields. The combo boxes and the target field
 * write straight into the command's properties, and the apply button calls UpdateMesh. The apply
 * button is enabled when the command is Dirty and not Working, and this is rechecked whenever
 * either flag changes. A popup menu sets the target to 10, 25, 50 or 75 percent of the initial
 * count.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using g3;
using MiteVex.LaserTools.Commands.Meshes;
using MiteVex.LaserTools.Core.UI;
using System;
using System.Drawing;
using devDept.Eyeshot.Entities;
using Point = System.Drawing.Point;

using DevExpress.XtraBars;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    public class SCMeshReduce : CommandSideControlBase
    {
        #region [Declarations]

        private System.ComponentModel.IContainer components;
        private ComboBoxEdit comboBoxBoundaries;
        private Core.UI.Controls.IntegerInputSpinEdit integerInputInitialTriangles;
        private Core.UI.Controls.IntegerInputSpinEdit integerInputTargetTriangles;
        private Core.UI.Controls.UCSelectionSequence userControlSelectionSequence;
        private SimpleButton buttonApply;
        private ComboBoxEdit comboBoxTargetProjection;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem m_BBI_10;
        private BarButtonItem m_BBI_25;
        private PopupMenu popupMenuReduce;
        private BarButtonItem m_BBI_50;
        private BarButtonItem m_BBI_75;

        #endregion

        public SCMeshReduce()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The as-cast gives null when the attached command is not a MeshReduce, so every handler
        /// below assumes that command type.
        /// </summary>
        public MeshReduce Command => m_Command as MeshReduce;

        #region [Event Methods]

        private void buttonApply_Click(object sender, EventArgs e)
        {
            Command.UpdateMesh();
        }

        private void comboBoxBoundaries_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 preserves boundaries. Any other index turns preservation off, including -1
            // when nothing is selected.
            if (comboBoxBoundaries.SelectedIndex == 0)
            {
                Command.PreserveBoundaries = true;
            }
            else
            {
                Command.PreserveBoundaries = false;
            }
        }

        private void comboBoxTargetProjection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indices 0, 1 and 2 map to NoProjection, AfterRefinement and Inline in that order.
            // Any other index, such as -1, falls back to NoProjection.
            if (comboBoxTargetProjection.SelectedIndex == 0)
            {
                Command.TargetProjectionMode = Reducer.TargetProjectionMode.NoProjection;
            }
            else if (comboBoxTargetProjection.SelectedIndex == 1)
            {
                Command.TargetProjectionMode = Reducer.TargetProjectionMode.AfterRefinement;
            }
            else if (comboBoxTargetProjection.SelectedIndex == 2)
            {
                Command.TargetProjectionMode = Reducer.TargetProjectionMode.Inline;
            }
            else
            {
                Command.TargetProjectionMode = Reducer.TargetProjectionMode.NoProjection;
            }
        }

        private void Dirty_Changed(object sender, EventArgs e)
        {
            // Uses the same rule as Working_Changed and OnCommandSet, so the button tracks both
            // flags whichever one changes.
            buttonApply.Enabled = Command.Dirty && !Command.Working;
        }

        private void integerInputTargetTriangles_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only a glyph-kind editor button opens the preset menu. Clicks on other button kinds
            // return without doing anything.
            if (e.Button.Kind != ButtonPredefines.Glyph)
            {
                return;
            }

            // The menu opens at the screen position of the initial-count field's top-left corner,
            // not at the target field that was clicked.
            popupMenuReduce.ShowPopup(integerInputInitialTriangles.PointToScreen(new Point(0, 0)));
        }

        private void integerInputTargetTriangles_ValueChanged(object sender, EventArgs e)
        {
            Command.NewTriangleCount = integerInputTargetTriangles.Value;
        }

        private void m_BBI_10_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Example: an initial count of 12345 gives 1234.5, which Convert.ToInt32 rounds
                // half-to-even to 1234. Any exception from the conversion or the assignment is
                // swallowed.
                integerInputTargetTriangles.Value = Convert.ToInt32(integerInputInitialTriangles.Value * 0.10);
            }
            catch
            {

            }
        }

        private void m_BBI_25_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Same as the 10 percent preset, with a factor of 0.25; for example, 1000 becomes
                // 250.
                integerInputTargetTriangles.Value = Convert.ToInt32(integerInputInitialTriangles.Value * 0.25);
            }
            catch
            {

            }
        }

        private void m_BBI_50_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Same pattern with a factor of 0.50.
                integerInputTargetTriangles.Value = Convert.ToInt32(integerInputInitialTriangles.Value * 0.50);
            }
            catch
            {

            }
        }

        private void m_BBI_75_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Same pattern with a factor of 0.75.
                integerInputTargetTriangles.Value = Convert.ToInt32(integerInputInitialTriangles.Value * 0.75);
            }
            catch
            {

            }
        }

        private void SelectionSequence_OnSequenceFinish(object sender, EventArgs e)
        {
            // The selected item is cast to an Eyeshot Mesh, and its triangle array length is the
            // starting count.
            this.integerInputInitialTriangles.Value = ((Mesh)Command.SelectedMesh.Item).Triangles.Length;
            // Setting the target also fires ValueChanged, so NewTriangleCount starts equal to the
            // full count until the user lowers it.
            this.integerInputTargetTriangles.Value = ((Mesh)Command.SelectedMesh.Item).Triangles.Length;
        }

        private void UserControlSideMeshReduce_Load(object sender, EventArgs e)
        {
            // Setting index 0 fires the selection handler, so PreserveBoundaries starts true
            // without any user action.
            comboBoxBoundaries.SelectedIndex = 0;
        }

        private void Working_Changed(object sender, EventArgs e)
        {
            buttonApply.Enabled = Command.Dirty && !Command.Working;
        }

        #endregion

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            // The sequence control is wired to the command's selection sequence before the finish
            // handler is subscribed.
            userControlSelectionSequence.Sequence = m_Command.SelectionSequence;
            m_Command.SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;

            // The button state is computed once here, because the Changed handlers fire only on
            // later flag changes.
            buttonApply.Enabled = Command.Dirty && !Command.Working;

            Command.Dirty.Changed += Dirty_Changed;
            Command.Working.Changed += Working_Changed;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components is not null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// The target field is limited to the range 1 to 999999999 with a step of 100, and the
        /// initial field is read-only. The preset menu also serves as the target field's context
        /// menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCMeshReduce));
            buttonApply = new SimpleButton();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            userControlSelectionSequence = new Core.UI.Controls.UCSelectionSequence();
            comboBoxBoundaries = new ComboBoxEdit();
            integerInputTargetTriangles = new Core.UI.Controls.IntegerInputSpinEdit();
            integerInputInitialTriangles = new Core.UI.Controls.IntegerInputSpinEdit();
            comboBoxTargetProjection = new ComboBoxEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            popupMenuReduce = new PopupMenu(components);
            m_BBI_10 = new BarButtonItem();
            m_BBI_25 = new BarButtonItem();
            m_BBI_50 = new BarButtonItem();
            m_BBI_75 = new BarButtonItem();
            barManager1 = new BarManager(components);
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)comboBoxBoundaries.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)integerInputTargetTriangles.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)integerInputInitialTriangles.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxTargetProjection.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenuReduce).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            SuspendLayout();
            // 
            // buttonApply
            // 
            buttonApply.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(buttonApply, "buttonApply");
            buttonApply.Name = "buttonApply";
            buttonApply.StyleController = layoutControl2;
            buttonApply.Click += buttonApply_Click;
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(userControlSelectionSequence);
            layoutControl2.Controls.Add(buttonApply);
            layoutControl2.Controls.Add(comboBoxBoundaries);
            layoutControl2.Controls.Add(integerInputTargetTriangles);
            layoutControl2.Controls.Add(integerInputInitialTriangles);
            layoutControl2.Controls.Add(comboBoxTargetProjection);
            resources.ApplyResources(layoutControl2, "layoutControl2");
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = Root;
            // 
            // userControlSelectionSequence
            // 
            resources.ApplyResources(userControlSelectionSequence, "userControlSelectionSequence");
            userControlSelectionSequence.Name = "userControlSelectionSequence";
            userControlSelectionSequence.Sequence = null;
            userControlSelectionSequence.TextAlignment = StringAlignment.Near;
            // 
            // comboBoxBoundaries
            // 
            resources.ApplyResources(comboBoxBoundaries, "comboBoxBoundaries");
            comboBoxBoundaries.Name = "comboBoxBoundaries";
            comboBoxBoundaries.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("comboBoxBoundaries.Properties.Buttons")) });
            comboBoxBoundaries.Properties.Items.AddRange(new object[] { resources.GetString("comboBoxBoundaries.Properties.Items"), resources.GetString("comboBoxBoundaries.Properties.Items1") });
            comboBoxBoundaries.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            comboBoxBoundaries.StyleController = layoutControl2;
            comboBoxBoundaries.SelectedIndexChanged += comboBoxBoundaries_SelectedIndexChanged;
            // 
            // integerInputTargetTriangles
            // 
            resources.ApplyResources(integerInputTargetTriangles, "integerInputTargetTriangles");
            integerInputTargetTriangles.MaxValue = 999999999;
            integerInputTargetTriangles.MinValue = 1;
            integerInputTargetTriangles.Name = "integerInputTargetTriangles";
            integerInputTargetTriangles.NeedSelectAll = false;
            barManager1.SetPopupContextMenu(integerInputTargetTriangles, popupMenuReduce);
            integerInputTargetTriangles.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(), new EditorButton((ButtonPredefines)resources.GetObject("integerInputTargetTriangles.Properties.Buttons")) });
            integerInputTargetTriangles.Properties.DisplayFormat.FormatString = "D";
            integerInputTargetTriangles.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            integerInputTargetTriangles.Properties.EditFormat.FormatString = "D";
            integerInputTargetTriangles.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            integerInputTargetTriangles.Properties.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            integerInputTargetTriangles.Properties.IsFloatValue = false;
            integerInputTargetTriangles.Properties.MaskSettings.Set("mask", "D");
            integerInputTargetTriangles.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            integerInputTargetTriangles.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            integerInputTargetTriangles.StyleController = layoutControl2;
            integerInputTargetTriangles.Value = 1;
            integerInputTargetTriangles.ValueChanged += integerInputTargetTriangles_ValueChanged;
            integerInputTargetTriangles.ButtonClick += integerInputTargetTriangles_ButtonClick;
            // 
            // integerInputInitialTriangles
            // 
            resources.ApplyResources(integerInputInitialTriangles, "integerInputInitialTriangles");
            integerInputInitialTriangles.MaxValue = 0;
            integerInputInitialTriangles.MinValue = 0;
            integerInputInitialTriangles.Name = "integerInputInitialTriangles";
            integerInputInitialTriangles.NeedSelectAll = false;
            integerInputInitialTriangles.Properties.ReadOnly = true;
            integerInputInitialTriangles.StyleController = layoutControl2;
            integerInputInitialTriangles.Value = 1;
            // 
            // comboBoxTargetProjection
            // 
            resources.ApplyResources(comboBoxTargetProjection, "comboBoxTargetProjection");
            comboBoxTargetProjection.Name = "comboBoxTargetProjection";
            comboBoxTargetProjection.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("comboBoxTargetProjection.Properties.Buttons")) });
            comboBoxTargetProjection.Properties.Items.AddRange(new object[] { resources.GetString("comboBoxTargetProjection.Properties.Items"), resources.GetString("comboBoxTargetProjection.Properties.Items1"), resources.GetString("comboBoxTargetProjection.Properties.Items2") });
            comboBoxTargetProjection.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            comboBoxTargetProjection.StyleController = layoutControl2;
            comboBoxTargetProjection.SelectedIndexChanged += comboBoxTargetProjection_SelectedIndexChanged;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem1, layoutControlItem2, layoutControlGroup1, layoutControlGroup2 });
            Root.Name = "Root";
            Root.Size = new Size(550, 1044);
            Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(0, 626);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(530, 398);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = buttonApply;
            layoutControlItem2.Location = new Point(0, 590);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(530, 36);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem6 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(530, 412);
            resources.ApplyResources(layoutControlGroup1, "layoutControlGroup1");
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = userControlSelectionSequence;
            layoutControlItem6.Location = new Point(0, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(506, 356);
            layoutControlItem6.TextSize = new Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.ExpandButtonVisible = true;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem5, layoutControlItem3, layoutControlItem7, layoutControlItem1 });
            layoutControlGroup2.Location = new Point(0, 412);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new Size(530, 178);
            resources.ApplyResources(layoutControlGroup2, "layoutControlGroup2");
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = comboBoxBoundaries;
            layoutControlItem5.Location = new Point(0, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(506, 30);
            resources.ApplyResources(layoutControlItem5, "layoutControlItem5");
            layoutControlItem5.TextSize = new Size(128, 19);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = comboBoxTargetProjection;
            layoutControlItem3.Location = new Point(0, 30);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(506, 30);
            resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
            layoutControlItem3.TextSize = new Size(128, 19);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = integerInputInitialTriangles;
            layoutControlItem7.Location = new Point(0, 60);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new Size(506, 30);
            resources.ApplyResources(layoutControlItem7, "layoutControlItem7");
            layoutControlItem7.TextSize = new Size(128, 19);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = integerInputTargetTriangles;
            layoutControlItem1.Location = new Point(0, 90);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(506, 32);
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.TextSize = new Size(128, 19);
            // 
            // popupMenuReduce
            // 
            popupMenuReduce.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(m_BBI_10), new LinkPersistInfo(m_BBI_25), new LinkPersistInfo(m_BBI_50), new LinkPersistInfo(m_BBI_75) });
            popupMenuReduce.Manager = barManager1;
            popupMenuReduce.Name = "popupMenuReduce";
            // 
            // m_BBI_10
            // 
            resources.ApplyResources(m_BBI_10, "m_BBI_10");
            m_BBI_10.Id = 0;
            m_BBI_10.Name = "m_BBI_10";
            m_BBI_10.Tag = "10";
            m_BBI_10.ItemClick += m_BBI_10_ItemClick;
            // 
            // m_BBI_25
            // 
            resources.ApplyResources(m_BBI_25, "m_BBI_25");
            m_BBI_25.Id = 1;
            m_BBI_25.Name = "m_BBI_25";
            m_BBI_25.Tag = "25";
            m_BBI_25.ItemClick += m_BBI_25_ItemClick;
            // 
            // m_BBI_50
            // 
            resources.ApplyResources(m_BBI_50, "m_BBI_50");
            m_BBI_50.Id = 2;
            m_BBI_50.Name = "m_BBI_50";
            m_BBI_50.Tag = "50";
            m_BBI_50.ItemClick += m_BBI_50_ItemClick;
            // 
            // m_BBI_75
            // 
            resources.ApplyResources(m_BBI_75, "m_BBI_75");
            m_BBI_75.Id = 3;
            m_BBI_75.Name = "m_BBI_75";
            m_BBI_75.Tag = "75";
            m_BBI_75.ItemClick += m_BBI_75_ItemClick;
            // 
            // barManager1
            // 
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new BarItem[] { m_BBI_10, m_BBI_25, m_BBI_50, m_BBI_75 });
            barManager1.MaxItemId = 4;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            resources.ApplyResources(barDockControlTop, "barDockControlTop");
            barDockControlTop.Manager = barManager1;
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(barDockControlBottom, "barDockControlBottom");
            barDockControlBottom.Manager = barManager1;
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
            barDockControlLeft.Manager = barManager1;
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            resources.ApplyResources(barDockControlRight, "barDockControlRight");
            barDockControlRight.Manager = barManager1;
            // 
            // SCMeshReduce
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl2);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "SCMeshReduce";
            Load += UserControlSideMeshReduce_Load;
            Controls.SetChildIndex(barDockControlTop, 0);
            Controls.SetChildIndex(barDockControlBottom, 0);
            Controls.SetChildIndex(barDockControlRight, 0);
            Controls.SetChildIndex(barDockControlLeft, 0);
            Controls.SetChildIndex(layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)comboBoxBoundaries.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)integerInputTargetTriangles.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)integerInputInitialTriangles.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxTargetProjection.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenuReduce).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
