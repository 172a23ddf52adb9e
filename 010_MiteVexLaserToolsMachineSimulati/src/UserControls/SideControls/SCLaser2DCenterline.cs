/*
 * Side panel for a centerline laser command. Once a command is set, it binds the child editors to
 * the command's operation settings. It listens for contours being added or removed to decide
 * whether OK is enabled. It also turns focus changes in the contour list and contour detail views
 * into viewport highlighting. Operation values are copied into the inputs once, at setup, by
 * UpdateUI. They go back to the operation only when OK is clicked, through UpdateOperation
 * followed by Accept, so edits made in the inputs stay local until then.
 */
using System;
using devDept.Eyeshot;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.MachineSimulation.Commands;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls {
    public partial class SCLaser2DCenterline : CommandSideControlBase {
        public SCLaser2DCenterline()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Yields null when m_Command is not a Laser2DCenterlineCommand. Every handler below
        /// dereferences it, so a command of that type must be set before any event fires.
        /// </summary>
        public Laser2DCenterlineCommand Command
        {
            get { return m_Command as Laser2DCenterlineCommand; }
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            Command.ContoursAdded += Command_ContoursAdded;
            Command.ContoursRemoved += Command_ContoursRemoved;
            // The selection and detail controls share this command, which is where the handlers
            // below read Contour, Contours and the highlight methods.
            m_UCContourSelection.Command = Command;
            m_UCContourDetails.Command = Command;
            m_UCArcFitSettings.Settings = Command.Operation.ArcFitSettings;
            m_UCToolpathOrderingSettings.Settings = Command.Operation.ToolpathOrderSettings;
            // These five ordering options are hidden after the settings object is assigned.
            // DisplayOuterBoundary and the inner-boundary options keep their designer value of
            // true.
            m_UCToolpathOrderingSettings.DisplayDirectionPerContour = false;
            m_UCToolpathOrderingSettings.DisplayBoundariesFirst = false;
            m_UCToolpathOrderingSettings.DisplayDirectionPerLayer = false;
            m_UCToolpathOrderingSettings.DisplayInvertDirection = false;
            m_UCToolpathOrderingSettings.DisplayRandomStartPoint = false;
            // Runs last so the inputs show the operation's values after the child controls are
            // wired. OK enablement is not set here; it changes only when ContoursAdded or
            // ContoursRemoved fires.
            UpdateUI();
        }

        private void Command_ContoursRemoved(object sender, EventArgs e)
        {
            UpdateOKEnabled();
        }

        private void Command_ContoursAdded(object sender, EventArgs e)
        {
            UpdateOKEnabled();
        }

        private void m_UCContourSelection_FocusedContourChanged(object sender, EventArgs e)
        {
            // The detail view takes its contour from the command, not from the sender.
            m_UCContourDetails.Contour = Command.Contour;
            // Clearing first keeps the highlight of the previously focused contour, edge or face
            // from lingering.
            Command.ClearHighlight();
            Command.HighlightContours(m_UCContourSelection.GetContourSelection(), m_UCContourDetails.GetSelectedEdges(), m_UCContourDetails.GetSelectedFaces());
            Command.UpdateContourStartEndPoints(true);
        }

        private void m_UCContourSelection_FocusedContourReversed(object sender, EventArgs e)
        {
            m_UCContourDetails.RefreshContourData();
            Command.UpdateContourStartEndPoints(true);
        }

        private void m_UCContourDetails_FocusedFaceChanged(object sender, EventArgs e)
        {
            Command.ClearHighlight();
            Command.HighlightContours(m_UCContourSelection.GetContourSelection(), m_UCContourDetails.GetSelectedEdges(), m_UCContourDetails.GetSelectedFaces());
            // Regenerates entities and invalidates the viewport so the new highlight is drawn. The
            // contour handlers instead end with UpdateContourStartEndPoints(true).
            Command.Viewport.Entities.Regen((RegenOptions)null);
            Command.Viewport.Invalidate();
        }

        private void m_UCContourDetails_FocusedEdgeChanged(object sender, EventArgs e)
        {
            Command.ClearHighlight();
            Command.HighlightContours(m_UCContourSelection.GetContourSelection(), m_UCContourDetails.GetSelectedEdges(), m_UCContourDetails.GetSelectedFaces());
            Command.Viewport.Entities.Regen((RegenOptions)null);
            Command.Viewport.Invalidate();
        }

        private void UpdateOKEnabled()
        {
            // OK is enabled only while at least one contour exists; removing the last one disables
            // it.
            ButtonOKEnabled = Command.Contours.Count > 0;
        }

        private void UpdateUI()
        {
            m_DIToolRadius.Value = Command.Operation.ToolRadius;
            m_DIContourFeed.Value = Command.Operation.ContourFeed;
            m_DIExtractionChainingThresholdAngle.Value = Command.Operation.ExtractionChainingThresholdAngle;
            m_DIExtractionPositionTol.Value = Command.Operation.ExtractionPositionTolerance;
            m_DIFinalChainingPositionTol.Value = Command.Operation.FinalChainingPositionTolerance;
            m_DIFinalChainingThresholdAngle.Value = Command.Operation.FinalChainingThresholdAngle;
            m_SEBoundaryOffsetCount.Value = Command.Operation.NumBoundaryOffsets;
            m_DIBoundaryOverlap.Value = Command.Operation.BoundaryOffsetOverlap;
            m_DIBoundaryStockOffset.Value = Command.Operation.BoundaryStockOffset;
            m_SEMedianContourOffsetCount.Value = Command.Operation.NumMedianOffsets;
            m_DIMedianContourOverlap.Value = Command.Operation.MedianOverlap;
            m_UCMedianSmoothing.Settings = Command.Operation.MedianSmoothingSettings;
            // Settings are assigned before the child UpdateUI calls below, so those controls
            // display the objects just given to them.
            m_UCToolpathOrderingSettings.Settings = Command.Operation.ToolpathOrderSettings;
            m_UCArcFitSettings.Settings = Command.Operation.ArcFitSettings;
            m_UCApproachRetract.Settings = Command.Operation.ApproachRetractSettings;
            m_UCMedianSmoothing.UpdateUI();
            m_UCToolpathOrderingSettings.UpdateUI();
            m_UCArcFitSettings.UpdateUI();
            m_SELayerCount.Value = Command.Operation.NumLayers;
            m_SELayerHeight.Value = Command.Operation.LayerHeight;
        }

        /// <summary>
        /// Writes the inputs into the operation (the reverse of UpdateUI).
        /// </summary>
        private void UpdateOperation()
        {
            Command.Operation.ToolRadius = m_DIToolRadius.Value;
            Command.Operation.ContourFeed = m_DIContourFeed.Value;
            Command.Operation.ExtractionChainingThresholdAngle = m_DIExtractionChainingThresholdAngle.Value;
            Command.Operation.ExtractionPositionTolerance = m_DIExtractionPositionTol.Value;
            Command.Operation.FinalChainingPositionTolerance = m_DIFinalChainingPositionTol.Value;
            Command.Operation.FinalChainingThresholdAngle = m_DIFinalChainingThresholdAngle.Value;
            // The count editors hold doubles, and Convert.ToInt32 rounds halves to even, so 2.5
            // becomes 2 and 3.5 becomes 4. The "N00" mask and IsFloatValue false normally keep the
            // value whole.
            Command.Operation.NumBoundaryOffsets = Convert.ToInt32(m_SEBoundaryOffsetCount.Value);
            Command.Operation.BoundaryOffsetOverlap = m_DIBoundaryOverlap.Value;
            Command.Operation.BoundaryStockOffset = m_DIBoundaryStockOffset.Value;
            Command.Operation.NumMedianOffsets = Convert.ToInt32(m_SEMedianContourOffsetCount.Value);
            Command.Operation.MedianOverlap = m_DIMedianContourOverlap.Value;
            // These child controls write their edits into the settings objects that UpdateUI
            // assigned from the operation.
            m_UCMedianSmoothing.UpdateSettings();
            m_UCToolpathOrderingSettings.UpdateSettings();
            m_UCArcFitSettings.UpdateSettings();
            Command.Operation.NumLayers = Convert.ToInt32(m_SELayerCount.Value);
            Command.Operation.LayerHeight = m_SELayerHeight.Value;
        }

        protected override void OnButtonOKClick()
        {
            // The operation is filled in before Accept so the command works with the panel's final
            // values.
            UpdateOperation();
            Command.Accept();
        }
    }
}
