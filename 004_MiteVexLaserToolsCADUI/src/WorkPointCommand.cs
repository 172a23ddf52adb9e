/*
 * Creates or edits a work point feature. OnStart prepares the feature and starts a
 * PointDefinitionAction seeded with the definition's current point; WorkPointSC watches and drives
 * that action. OnAccept first completes any selection step still in progress, then copies the
 * action's point component into the definition and cleans up before the base accept runs. OnCancel
 * only cleans up.
 */
using System.Drawing;


using DevExpress.XtraLayout;

using DevExpress.XtraVerticalGrid;

using devDept.Eyeshot.Control;
using devDept.Eyeshot.Translators;

using MiteVex.LaserTools.CAD.Actions;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;


namespace MiteVex.LaserTools.CAD.UI
{
    public class WorkPointCommand : AModelFeatureCommand<WorkPointFeature, WorkPointDefinition>
    {
        /// <summary>
        /// The side control does not use this enum; it works with
        /// PointDefinitionAction.SelectionMode.
        /// </summary>
        internal enum SelectionMode
        {
            BodyElement,
            Curve,
            Feature,
            None
        }

        internal enum WorkPointType
        {
            FixedPoint,
            BodyVertex,
            BodyEdgePoint,
            BodyEdgeCenterPoint,
            SurfacePoint,
            SurfaceCenterPoint,
            Curve2DPoint,
            Curve3DPoint,
            Center2DPoint,
            Center3DPoint,
            OtherWorkpoint
        }

        private FixedPointComponent m_FixedPoint;

        private PointBodyVertexComponent m_BodyVertex;

        private PointOnBodyEdgeComponent m_BodyEdgePoint;

        private PointBodyEdgeCenterComponent m_BodyEdgeCenterPoint;

        private PointOnCurve2DComponent m_Curve2DPoint;

        private PointOnCurve3DComponent m_Curve3DPoint;

        private CenterPointCurve2DComponent m_Center2DPoint;

        private CenterPointCurve3DComponent m_Center3DPoint;

        private PointOnSurfaceComponent m_SurfacePoint;

        private PointSurfaceCenterComponent m_SurfaceCenterPoint;

        private PointWorkPointComponent m_OtherWorkpoint;

        private PointDefinitionAction m_PointAction;

        public override CommandUIControl UIProvider { get; protected set; }

        public PointDefinitionAction PointDefinitionAction => m_PointAction;

        public WorkPointCommand() : this(null) { }

        public WorkPointCommand(object feature)
            : base(feature, "Work point", typeof(WorkPointCommand).FullName, "")
        {
            // WorkPointSC is created as the command side control and reaches the action through
            // PointDefinitionAction.
            UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(WorkPointSC)
            };
        }

        /// <summary>
        /// Clears the preview, then cancels the action; the null check covers OnStart returning
        /// before the action exists. When a viewport is present, the selection is emptied and the
        /// mode reset to Face.
        /// </summary>
        private void Cleanup()
        {
            ClearPreview();

            m_PointAction?.Cancel();

            if (Viewport != null)
            {
                Viewport.SelectionMgr.ClearSelection(false, true);
                Viewport.SelectionMgr.Mode = SelectionModes.Face;
            }
        }

        protected override void OnAccept(ref bool veto)
        {
            // Finish Selection and accept before command is accepted
            if (SelectionSequence != null && SelectionSequence.State == InteractionStates.InProgress)
            {
                // The current step is accepted first so its pick lands in the action before the
                // point component is read.
                SelectionSequence.CurrentStep.Accept();
            }

            // The definition receives whatever component the action holds at this moment, which
            // may differ from the one it was seeded with.
            Definition.Point = m_PointAction.PointComponent;

            Cleanup();

            base.OnAccept(ref veto);
        }

        protected override void OnCancel(ref bool veto)
        {
            // Only tidies up; nothing is written back to the definition.
            Cleanup();
        }

        protected override void OnStart()
        {
            // Without a visible viewport the command cancels before the action is created, so
            // PointDefinitionAction stays null.
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel(false);
                return;
            }

            // Must run before Definition is read for the action's starting point.
            PrepareFeature("WorkPoint");

            m_PointAction = new PointDefinitionAction(Viewport)
            {
                PointComponent = Definition.Point
            };

            m_PointAction.Start();
        }
    }
}
