/*
 * Takes one picked B-rep edge, drops its curve onto the working plane given by the active
 * viewport's origin-symbol transformation, and adds the result to the viewport. All of this
 * happens in the step-finish handler, which then accepts the command, so each run projects exactly
 * one edge. OnAccept and OnCancel both use the same Cleanup, which clears preview entities and
 * selection but leaves the projected curve in place.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Resources = MiteVex.LaserTools.Resources.Resources;

namespace MiteVex.LaserTools.Commands.Modification3D
{
    public class ProjectEdge2Plane : AGeometry3DCommand
    {
        private Brep.Edge m_SelectedEdge;

        public ProjectEdge2Plane() : base(true, true, true, "GenerateSurfaceEdge", typeof(ProjectEdge2Plane).FullName, null, string.Empty)
        {
            UIProvider = new CommandUIControl() { ContextFormType = typeof(DefaultCommandContextForm), UseContextForm = true };
            SelectionSequence = new SelectionSequence(new List<ASelectionStep>()
            {
                new AnyEntitySelection(SelectionModes.Pick, selectionFilterType.Edge, Resources.Resources.sSelectEdge)
            });
            SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
        }

        public override CommandUIControl UIProvider { get; protected set; }

        public override void Add3DPoint(double x, double y, double z)
        {
        }

        /// <summary>
        /// Returns early when there is no viewport, which is the case where OnStart cancels the
        /// command.
        /// </summary>
        private void Cleanup()
        {
            if (Viewport == null)
                return;

            if (m_PreviewEntities != null)
            {
                foreach (var entity in m_PreviewEntities)
                {
                    Viewport.Entities.Remove(entity);
                }

                m_PreviewEntities.Clear();
            }

            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            // Only the first step is handled, and only the first selected item in it; any other
            // item is ignored.
            if (SelectionSequence.CurrentStepIndex == 0) // selection step
            {
                if (e.Step.Selection[0] is SelectedEdge selectedEdge && selectedEdge.Item is Brep)
                {
                    m_SelectedEdge = BRepUtil.GetEdge(selectedEdge);

                    var curve = CurveUtil.GetCurveFromBrepEdge(m_SelectedEdge);
                    // If the edge yields no curve, an exception is thrown from inside the event
                    // handler, and nothing is added to the viewport.
                    if (curve == null)
                        throw new Exception(Resources.Resources.sErrorProjectingCurveOnFace);

                    // The plane passes through the frame's Root and is spanned by its X and Y
                    // axes. With an identity transformation this is the world XY plane through the
                    // origin.
                    var frame = new Frame(Viewport.ActiveViewport.OriginSymbol.Transformation);

                    var projectedCurve = Curve.Drop(new Plane(frame.Root, frame.X, frame.Y), curve);
                    projectedCurve.LineWeightMethod = colorMethodType.byEntity;
                    // This uses the configured line thickness as it is, with no lower bound.
                    projectedCurve.LineWeight = LaserToolsApp.Instance.Settings.DisplaySettings.LineThickness;
                    projectedCurve.Color = LaserToolsApp.Instance.Settings.CADSettings.GeometryColorProjected;
                    projectedCurve.ColorMethod = LaserToolsApp.Instance.Settings.DisplaySettings.ColorMethodType;
                    projectedCurve.EntityData = Constants.ProjectedGeometryID;
                    // The drop already places the curve on the working plane in world coordinates.

                    Viewport.Entities.Add(projectedCurve);

                    // Accepting straight away finishes the command after a single edge; OnAccept
                    // then clears the selection.
                    Accept();
                }
            }
        }

        #region Base Class Overrides

        protected override void OnAccept(ref bool veto)
        {
            Cleanup();
        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }

        /// <summary>
        /// Selection changes are not used here; the work happens when the step finishes.
        /// </summary>
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
        }

        protected override void OnStart()
        {
            // The command is cancelled and the selection sequence is not started on a hidden
            // or missing viewport.
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel(false);
                return;
            }

            SelectionSequence.Start();
        }

        #endregion
    }
}
