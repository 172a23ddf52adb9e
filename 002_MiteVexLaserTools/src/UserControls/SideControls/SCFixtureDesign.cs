/*
 * Side panel that ties the fixture editors to a FixtureDesign command. Each parameter editor's
 * change handler writes its value into a matching Command property. The X and Y pattern editors
 * instead call AddWorkplaneX or AddWorkplaneY again with the current offset and count. On Load the
 * panel gives the workplane tree to the command, selects the first entry in every combo box and
 * copies every parameter editor's value, so the command starts with what the panel shows. Apply
 * calls ProcessSupport with whatever values have been pushed so far, and double-clicking a
 * workplane node starts its translation.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraTreeList;

using MiteVex.LaserTools.Commands.Modeling;
using MiteVex.LaserTools.Core.Entities;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    public partial class SCFixtureDesign : Core.UI.CommandSideControlBase
    {
        #region PROPERTIES
        /// <summary>
        /// The cast yields null if the command set on the base is not a FixtureDesign. Every
        /// handler below dereferences this property without a check, so they all need a
        /// FixtureDesign command.
        /// </summary>
        public FixtureDesign Command => m_Command as FixtureDesign;
        #endregion

        #region CONSTRUCTOR
        public SCFixtureDesign()
        {
            InitializeComponent();
        }
        #endregion

        #region METHODS
        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            // Runs after base.OnCommandSet so the selection list shows the sequence owned by the
            // newly set command.
            userControlSelectionSequence.Sequence = Command.SelectionSequence;
        }

        private void integerInputAmountX_ValueChanged(object sender, EventArgs e)
        {
            // All three X inputs (count, offset, pattern type) call AddWorkplaneX with the current
            // values of both editors. With the designer defaults, offset 20 and count 1, this
            // passes (20, 1). Count is limited to 1..999 and offset to 1..999999.
            Command.AddWorkplaneX(numberInputControlOffsetX.Value, integerInputAmountX.Value);
        }

        private void integerInputAmountY_ValueChanged(object sender, EventArgs e)
        {
            Command.AddWorkplaneY(numberInputControlOffsetY.Value, integerInputAmountY.Value);
        }

        private void comboBoxPatternTypeX_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The direction is stored before AddWorkplaneX runs, so that call sees the newly
            // chosen pattern type and not the previous one.
            Command.DirectionIndexX = comboBoxPatternTypeX.SelectedIndex;
            Command.AddWorkplaneX(numberInputControlOffsetX.Value, integerInputAmountX.Value);
        }

        private void comboBoxPatternTypeY_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Y path matches the X path, but the Y offset editor allows values up to 9999999.
            Command.DirectionIndexY = comboBoxPatternTypeY.SelectedIndex;
            Command.AddWorkplaneY(numberInputControlOffsetY.Value, integerInputAmountY.Value);
        }

        private void UserControlSideSupportStructure_Load(object sender, EventArgs e)
        {
            // The tree is handed over first, before the combo selections below, whose change
            // handlers call into Command.
            Command.TreeListPlanes = m_TLPlanes;
            // The combo boxes start with no selection. Setting index 0 runs their
            // SelectedIndexChanged handlers, so the pattern, slot and cutout settings reach
            // Command through the same path that user edits take.
            comboBoxPatternTypeX.SelectedIndex = 0;
            comboBoxPatternTypeY.SelectedIndex = 0;

            comboBoxSlotOrientation.SelectedIndex = 0;
            comboBoxSlotCornerType.SelectedIndex = 0;
            comboBoxIntermediateCutoutType.SelectedIndex = 0;
            comboBoxBoundaryCutoutType.SelectedIndex = 0;

            // The numeric values are copied here directly rather than waiting for a ValueChanged
            // event. This way Command holds every designer default (for example sheet thickness 1,
            // slot height 30, cap radius 2) even if the user never touches an editor.
            Command.SheetThickness = numberInputControlSheetThickness.Value;
            Command.SlotSideGap = numberInputControlSlotGapSide.Value;
            Command.SlotHeight = numberInputControlSlotHeight.Value;
            Command.SlotHeightGap = numberInputControlSlotHeightGap.Value;
            Command.SlotCapRadius = numberInputControlSlotCapRadius.Value;
            Command.SheetThickness = numberInputControlSheetThickness.Value;
            // The boundary editors feed the OffsetCorners properties, and the intermediate editors
            // feed the OffsetHoles properties.
            Command.OffsetCornersWidth = numberInputControlBoundarySideGap.Value;
            Command.OffsetCornersDepth = numberInputControlBoundaryCutoutDepth.Value;
            Command.SlotCapRadius = numberInputControlSlotCapRadius.Value;
            Command.OffsetHolesDepth = numberInputControlIndermediateCoutoutDepth.Value;
            Command.OffsetHolesWidth = numberInputControlIndermediateCoutoutSideGapSide.Value;

            // Fixture structure
            Command.MinimumCutoutWidth = numberInputControlCutOutWidthMin.Value;
            Command.ContourConnectionTolerance = numberInputControlContourConnectionTolerance.Value;

            // Base plate
            Command.BasePlateThickness = numberInputControlBasePlateThickness.Value;
            Command.BasePlateOffsetX = numberInputControlBasePlateOffsetX.Value;
            Command.BasePlateOffsetY = numberInputControlBasePlateOffsetY.Value;
            Command.BasePlateBorderWidth = numberInputControlBasePlateBorderWidth.Value;
            Command.BasePlateBarWidth = numberInputControlBasePlateBarWidth.Value;
        }

        private void numberInputControlOffsetX_ValueChanged(object sender, EventArgs e)
        {
            Command.AddWorkplaneX(numberInputControlOffsetX.Value, integerInputAmountX.Value);
        }

        private void numberInputControlOffsetY_ValueChanged(object sender, EventArgs e)
        {
            Command.AddWorkplaneY(numberInputControlOffsetY.Value, integerInputAmountY.Value);
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            // Uses only values already pushed into Command by the handlers and by Load. Editors
            // are not read again at this point.
            Command.ProcessSupport();
        }

        private void comboBoxSlotOrientation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 maps to true. Any other index maps to false, including -1 if the selection
            // is cleared.
            if (comboBoxSlotOrientation.SelectedIndex == 0)
            {
                Command.SlotOrthogonalFromBottomX = true;
            }
            else
            {
                Command.SlotOrthogonalFromBottomX = false;
            }
        }

        private void comboBoxSlotCornerType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The raw combo index is stored. Its meaning depends on the order of the items loaded
            // from resources, so reordering those items changes the value Command receives.
            Command.SlotCornerType = comboBoxSlotCornerType.SelectedIndex;
        }

        private void numberInputControlSlotGapSide_ValueChanged(object sender, EventArgs e)
        {
            Command.SlotSideGap = numberInputControlSlotGapSide.Value;
        }

        private void numberInputControlSlotHeight_ValueChanged(object sender, EventArgs e)
        {
            Command.SlotHeight = numberInputControlSlotHeight.Value;
        }

        private void numberInputControlSlotHeightGap_ValueChanged(object sender, EventArgs e)
        {
            Command.SlotHeightGap = numberInputControlSlotHeightGap.Value;
        }

        private void numberInputControlSheetThickness_ValueChanged(object sender, EventArgs e)
        {
            Command.SheetThickness = numberInputControlSheetThickness.Value;
        }

        private void comboBoxIntermediateCutoutType_SelectedIndexChanged(object sender, EventArgs e)
        {
           // The intermediate cutout combo index is passed as CutoutOrientation, again as a raw
           // index that follows the resource item order.
           Command.CutoutOrientation = comboBoxIntermediateCutoutType.SelectedIndex;
        }

        private void comboBoxBoundaryCutoutType_SelectedIndexChanged(object sender, EventArgs e)
        {
            Command.CutoutBoundaryType = comboBoxBoundaryCutoutType.SelectedIndex;
        }

        private void numberInputControlBoundarySideGap_ValueChanged(object sender, EventArgs e)
        {
            // The boundary side gap is sent to OffsetCornersWidth, and the boundary depth below is
            // sent to OffsetCornersDepth.
            Command.OffsetCornersWidth = numberInputControlBoundarySideGap.Value;
        }

        private void numberInputControlBoundaryCutoutDepth_ValueChanged(object sender, EventArgs e)
        {
            Command.OffsetCornersDepth = numberInputControlBoundaryCutoutDepth.Value;
        }

        private void numberInputControlSlotCapRadius_ValueChanged_1(object sender, EventArgs e)
        {
            Command.SlotCapRadius = numberInputControlSlotCapRadius.Value;
        }

        private void numberInputControlIndermediateCoutoutDepth_ValueChanged(object sender, EventArgs e)
        {
            Command.OffsetHolesDepth = numberInputControlIndermediateCoutoutDepth.Value;
        }

        private void numberInputControlIndermediateCoutoutSideGapSide_ValueChanged(object sender, EventArgs e)
        {
            Command.OffsetHolesWidth = numberInputControlIndermediateCoutoutSideGapSide.Value;
        }

        #region FIXTURE STRUCTURE
        private void numberInputControlCutOutWidthMin_ValueChanged(object sender, EventArgs e)
        {
            // The designer default is 2, and the contour tolerance default is 0.01. Both arrive in
            // the same length unit as the other editors.
            Command.MinimumCutoutWidth = numberInputControlCutOutWidthMin.Value;
        }

        private void numberInputControlContourConnectionTolerance_ValueChanged(object sender, EventArgs e)
        {
            Command.ContourConnectionTolerance = numberInputControlContourConnectionTolerance.Value;
        }
        #endregion

        #region BASE PLATE
        private void numberInputControlBasePlateThickness_ValueChanged(object sender, EventArgs e)
        {
            // Base plate thickness is the only base plate editor with bounds set in the designer,
            // 1 to 9999. Its default is 5.
            Command.BasePlateThickness = numberInputControlBasePlateThickness.Value;
        }

        private void numberInputControlBasePlateOffsetX_ValueChanged(object sender, EventArgs e)
        {
            Command.BasePlateOffsetX = numberInputControlBasePlateOffsetX.Value;
        }

        private void numberInputControlBasePlateOffsetY_ValueChanged(object sender, EventArgs e)
        {
            Command.BasePlateOffsetY = numberInputControlBasePlateOffsetY.Value;
        }

        private void numberInputControlBasePlateBorderWidth_ValueChanged(object sender, EventArgs e)
        {
            Command.BasePlateBorderWidth = numberInputControlBasePlateBorderWidth.Value;
        }

        private void numberInputControlBasePlateBarWidth_ValueChanged(object sender, EventArgs e)
        {
            Command.BasePlateBarWidth = numberInputControlBasePlateBarWidth.Value;
        }
        #endregion

        #region WORKPLANE POSITION EDITING
        private void buttonItemEditPlane_Click(object sender, EventArgs e)
        {
        }

        private void buttonItemAcceptPlane_Click(object sender, EventArgs e)
        {
            // Passes true, whereas the tree double-click path calls AcceptTranslation(false).
            Command.AcceptTranslation(true);
        }

        private void m_TLPlanes_DoubleClick(object sender, EventArgs e)
        {
            // The hit is computed from the current cursor position converted to tree coordinates,
            // not from event arguments, because DoubleClick supplies only a plain EventArgs.
            TreeListHitInfo info = (sender as TreeList).CalcHitInfo((sender as TreeList).PointToClient(Cursor.Position));

            // This runs before the node check, so every double-click, even one on empty space,
            // calls AcceptTranslation(false) first.
            Command.AcceptTranslation(false);

            // Rows without a node or without a Tag are ignored once the pending translation has
            // been handled.
            if (info.Node == null || info.Node.Tag == null) return;

            if (info.Node.Tag is WorkplaneEntity)
            {
                WorkplaneEntity plane = (WorkplaneEntity)m_TLPlanes.FocusedNode.Tag;

                // Starts moving the workplane held in the focused node's Tag.
                Command.StartTranslation(plane);
            }
        }

        private void m_TLPlanes_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
        }
        #endregion

        #endregion
    }
}
