/*
 * Side panel that edits a sliced planar fill laser operation. When a command is attached,
 * OnCommandSet connects the face-set selector and the slice-plane picker, subscribes to face
 * changes, and fills every editor from the operation through UpdateUI. Most edits reach the
 * operation only when OK is pressed: UpdateOperation copies all editors into it and then
 * Command.Accept runs. Tool radius, flip side and the slice plane are written at once from their
 * change handlers, and a plane change also refreshes the preview. The contour-limit and hatch-fill
 * check boxes otherwise only show or hide their related rows.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using devDept.Geometry;

using MiteVex.LaserTools.Core.UI;

using MiteVex.LaserTools.MachineSimulation.Commands;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.CAM.UserControls;
using MiteVex.LaserTools.CAM;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    public partial class SCLaser2DPlanarFill : CommandSideControlBase
    {
        public SCLaser2DPlanarFill() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The "as" cast yields null for any other command type, and every handler below
        /// dereferences Command without a check, so the attached command must be a
        /// Laser2DSlicedPlanarFillCommand.
        /// </summary>
        public Laser2DSlicedPlanarFillCommand Command
        {
            get { return m_Command as Laser2DSlicedPlanarFillCommand; }
        }

      #region .. UI Handling ..

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            m_UCFaceSetSelection.Command = Command;
            m_UCSlicePlaneEdit.PickOnGeometryAction = Command.SlicePlaneOnGeometryAction;

            // The slice plane is stored in part-local coordinates and is converted to a global
            // frame for the editor. If the plane or the part is null, the editor keeps its
            // designer value of null.
            if (Command.Operation.SlicePlane != null && Command.Operation.Part != null)
            {
                m_UCSlicePlaneEdit.PlaneFrame = Command.Operation.Part.GlobalFrame.ToGlobalFrame(new Core.Geometry.Frame(Command.Operation.SlicePlane));
            }

            // Adding or removing faces can change whether the operation has a Part, so both
            // handlers recompute whether the plane editor is enabled.
            Command.FacesAdded += Command_FacesAdded;
            Command.FacesRemoved += Command_FacesRemoved;

            // Plane editing needs a part because the frame conversion in
            // m_UCSlicePlaneEdit_PlaneFrameChanged goes through Part.GlobalFrame.
            m_LCISlicePlaneEdit.Enabled = Command.Operation.Part != null;

            UpdateUI();
        }

        private void Command_FacesRemoved(object sender, FaceSetFacesEventArgs e)
        {
            m_LCISlicePlaneEdit.Enabled = Command.Operation.Part != null;
        }

        private void Command_FacesAdded(object sender, FaceSetFacesEventArgs e)
        {
            m_LCISlicePlaneEdit.Enabled = Command.Operation.Part != null;
        }

        private void m_CBFlipSide_CheckedChanged(object sender, EventArgs e)
        {
            // Written immediately rather than on OK; UpdateOperation writes the same value again
            // on accept.
            Command.Operation.FlipMachiningSide = m_CBFlipSide.Checked;
        }

        private void m_SpinEditRadius_EditValueChanged(object sender, EventArgs e)
        {
            Command.Operation.ToolRadius = m_SpinEditRadius.Value;
        }

        /// <summary>
        /// Copies every editor into the operation. Each sub-control's UpdateSettings is called
        /// before its Settings is read, so pending edits in those controls are included.
        /// </summary>
        private void UpdateOperation()
        {
            Command.Operation.ToolRadius = m_SpinEditRadius.Value;
            Command.Operation.FlipMachiningSide = m_CBFlipSide.Checked;
            Command.Operation.ContourFeed = m_DIContourFeed.Value;

            // Convert.ToInt32 rounds half to even (2.5 gives 2), but the layer-count editor is
            // non-float, so it normally holds a whole number.
            Command.Operation.NumLayers = Convert.ToInt32(m_SELayerCount.Value);
            Command.Operation.LayerHeight = m_SELayerHeight.Value;
            Command.Operation.AddInfill = m_CEHatchFill.Checked;
            Command.Operation.HatchOffset = m_DIHatchOverlap.Value;
            Command.Operation.OuterBuildContourOffsets = m_InputOuterBuildContours.Value;
            Command.Operation.OuterContourCorrection = m_DIOuterContourCorrection.Value;
            Command.Operation.OuterContourOffset = m_DIOuterContourOverlap.Value;

            Command.Operation.HoleBuildContourOffsets = m_InputHoleBuildContours.Value;
            Command.Operation.HoleContourCorrection = m_DIHoleConturCorrection.Value;
            Command.Operation.HoleContourOffset = m_DIHoleContourOverlap.Value;

            Command.Operation.HatchAngleDeg = m_DIHatchAngle.Value;
            Command.Operation.HatchAngleIncrement = m_DIHatchAngleIncrement.Value;
            Command.Operation.HatchAreaBoundaryDistance = m_DIHatchAreaDistance.Value;

            m_UCArcFitSettings.UpdateSettings();
            Command.Operation.ArcFitSettings = m_UCArcFitSettings.Settings;
            m_UCToolpathOrderingSettings.UpdateSettings();
            Command.Operation.ToolpathOrderSettings = m_UCToolpathOrderingSettings.Settings;

            // A value of -1 means the contour count is not limited. For example, checked with 3
            // stores 3; unchecked stores -1 whatever number was entered.
            if (m_CBLimitContourCount.Checked)
            {
                Command.Operation.ContourOffsets = m_InputNumContours.Value;
            }
            else
            {
                Command.Operation.ContourOffsets = -1;
            }
            // Index 1 means inside-out. Any other index, including -1 when nothing is selected,
            // means outside-in.
            if (m_ComboFillDir.SelectedIndex == 1)
                Command.Operation.InsideOut = true;
            else Command.Operation.InsideOut = false;
        }

        /// <summary>
        /// The reverse of UpdateOperation. Assigning the radius and flip-side editors can raise
        /// their change handlers, which write the same values back to the operation.
        /// </summary>
        private void UpdateUI()
        {
            m_SpinEditRadius.Value = Command.Operation.ToolRadius;
            m_CBFlipSide.Checked = Command.Operation.FlipMachiningSide;
            m_DIContourFeed.Value = Command.Operation.ContourFeed;
            m_SELayerCount.Value = Command.Operation.NumLayers;
            m_SELayerHeight.Value = Command.Operation.LayerHeight;

            m_UCArcFitSettings.Settings = Command.Operation.ArcFitSettings;
            m_UCArcFitSettings.UpdateUI();
            m_UCToolpathOrderingSettings.Settings = Command.Operation.ToolpathOrderSettings;

            m_InputNumContours.Enabled = true;

            // Zero counts as a limit (0 shows the box checked with 0). Any negative value unchecks
            // the box and leaves the count editor at its previous value, which is 1 from the
            // designer.
            if (Command.Operation.ContourOffsets >= 0)
            {
                m_InputNumContours.Value = Command.Operation.ContourOffsets;
                m_CBLimitContourCount.Checked = true;
            }
            else
            {
                m_CBLimitContourCount.Checked = false;
            }
            // Visibility is set explicitly here because the CheckedChanged handler runs only when
            // the checked state actually changes.
            m_LCINumContours.Visibility = m_CBLimitContourCount.Checked ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            if (Command.Operation.InsideOut)
            {
                m_ComboFillDir.SelectedIndex = 1;
            }
            else
            {
                m_ComboFillDir.SelectedIndex = 0;
            }

            m_CEHatchFill.Checked = Command.Operation.AddInfill;
            // Same reason as the contour row: the hatch rows are synced here in case
            // m_CEHatchFill_CheckedChanged does not fire.
            m_LCIHatchAngle.Visibility = m_CEHatchFill.Checked ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            m_LCIHatchAngleIncrement.Visibility = m_CEHatchFill.Checked ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            m_LCIHatchAreaDistance.Visibility = m_CEHatchFill.Checked ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            m_InputOuterBuildContours.Value = Command.Operation.OuterBuildContourOffsets;
            m_InputHoleBuildContours.Value = Command.Operation.HoleBuildContourOffsets;
            m_DIOuterContourCorrection.Value = Command.Operation.OuterContourCorrection;
            m_DIHoleConturCorrection.Value = Command.Operation.HoleContourCorrection;
            m_DIOuterContourOverlap.Value = Command.Operation.OuterContourOffset;
            m_DIHoleContourOverlap.Value = Command.Operation.HoleContourOffset;
            m_DIHatchOverlap.Value = Command.Operation.HatchOffset;
            m_DIHatchAreaDistance.Value = Command.Operation.HatchAreaBoundaryDistance;

            m_DIHatchAngle.Value = Command.Operation.HatchAngleDeg;
            m_DIHatchAngleIncrement.Value = Command.Operation.HatchAngleIncrement;

            m_UCAngleLimits.Project = Command.Operation.Project;
            m_UCAngleLimits.AngleLimits = Command.Operation.AngleLimits;
        }

        protected override void OnButtonOKClick()
        {
            // Editor values must be copied in before Accept so the command accepts the current
            // settings.
            UpdateOperation();

            Command.Accept();
        }

        private void m_CBLimitContourCount_CheckedChanged(object sender, EventArgs e)
        {
            m_LCINumContours.Visibility = m_CBLimitContourCount.Checked ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void m_CEHatchFill_CheckedChanged(object sender, EventArgs e)
        {
            m_LCIHatchAngle.Visibility = m_CEHatchFill.Checked ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            m_LCIHatchAngleIncrement.Visibility = m_CEHatchFill.Checked ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            m_LCIHatchAreaDistance.Visibility = m_CEHatchFill.Checked ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void m_UCSlicePlaneEdit_PlaneFrameChanged(object sender, EventArgs e)
        {
            Core.Geometry.Frame PlaneFrame = m_UCSlicePlaneEdit.PlaneFrame;

            // The global frame from the editor is converted back into part-local coordinates, and
            // the plane is built from its origin and X/Y axes. This needs a non-null Part, which
            // holds while the editor is enabled. A null frame clears the plane, and the preview is
            // refreshed in both cases.
            if (PlaneFrame != null)
            {
                PlaneFrame = Command.Operation.Part.GlobalFrame.ToLocalFrame(PlaneFrame);
                Command.Operation.SlicePlane = new Plane(PlaneFrame.Root, PlaneFrame.X, PlaneFrame.Y);
            }
            else
            {
                Command.Operation.SlicePlane = null;
            }
            Command.UpdateSlicePlanePreview();
        }
      #endregion
    }
}
