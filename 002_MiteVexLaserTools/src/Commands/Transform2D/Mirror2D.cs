/*
 * Mirrors the selected 2D entities across a line given by two points on the active draft. The
 * constructor sets up a single multiple-entity selection step. When that step finishes,
 * SelectionSequence_OnStepFinish highlights the picks, stores them and clones of them, and clears
 * IsSelecting so point input can begin. Points come from left clicks, which use the cursor that
 * OnMouseMove projects onto the draft plane, or from typed coordinates through AddPoint. Both
 * paths go through HandleMouseClick. The first point is stored; the second builds a vertical
 * mirror plane, and MirrorObjects adds mirrored clones, deletes the selected originals unless
 * KeepOriginals is set, and accepts.
 */
using DevExpress.XtraEditors;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.UserControls.SideControls;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot;
using Point = System.Drawing.Point;

namespace MiteVex.LaserTools.Commands.Transform2D
{
    /// <summary>
    /// Mirror command
    /// </summary>
    public class Mirror2D : AGeometry2DCommand
    {
        /// <summary>
        /// Read and then reset in OnCancel; while false, cancelling clears the viewport's
        /// selection.
        /// </summary>
        private bool m_ClearSelectionOnStartup;
        /// <summary>
        /// Mirror line ends in draft-local coordinates; both are reset to null after each mirror.
        /// </summary>
        private Point2D m_PointA;
        private Point2D m_PointB;
        private Point2D m_MouseMovePoint;
        /// <summary>
        /// Orange highlight with line width 3 for the picked entities, created in OnStart and
        /// filled when selection finishes.
        /// </summary>
        private HighlightSet m_SelectionSet;
        /// <summary>
        /// Entities from the finished selection step; MirrorObjects clones and mirrors these.
        /// </summary>
        private List<Entity> m_SelectedEntities;
        /// <summary>
        /// Clones of the selection taken when selection finishes, before any mirroring.
        /// </summary>
        private List<Entity> m_OriginalEntities;
        private Point m_MouseLocation;

        /// <summary>
        /// Command constructor
        /// </summary>
        public Mirror2D() : base(true, true, false, "2D Spiegelung", typeof(Mirror2D).FullName,
            string.Empty, "2D Objekte spiegeln")
        {
            UIProvider = new UserControlCreateGeometry2DCommand()
            {
                Command = this,
                SideControlType = typeof(UserControlSideMirror),
                UseCommandSideControl =  true
            };

            // One step takes any entities in multiple-selection mode; its finish handler moves the
            // command from selecting to point input.
            SelectionSequence = new SelectionSequence(new List<ASelectionStep>()
                {
                    new AnyEntitySelection(SelectionModes.Multiple, selectionFilterType.Entity, string.Empty)
                });
            SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
            // Point input is ignored until the selection step finishes.
            IsSelecting = true;
            m_SelectedEntities = new List<Entity>();
            m_OriginalEntities = new List<Entity>();
        }

        /// <summary>
        /// Gets or sets a value indicating whether the original entities should be kept.
        /// </summary>
        public bool KeepOriginals { get; set; }

        /// <summary>
        /// Gets or sets which axes should be used for mirroring.
        /// </summary>
        public MirrorAxes MirrorAxisDefinition { get; set; }

        /// <inheritdoc />
        public override CommandUIControl UIProvider { get; protected set; }

        /// <inheritdoc />
        public override void AddPoint(double x, double y)
        {
            // Typed coordinates are handled as if the cursor were there and clicked, then the view
            // is redrawn.
            m_MouseMovePoint = new Point2D(x, y);
            HandleMouseClick();
            Viewport.Invalidate();
        }

        /// <summary>
        /// Mirror the selected entities.
        /// </summary>
        public void MirrorObjects(Plane mirrorPlane, bool keep)
        {
            // Each selected entity is cloned, and the clone is mirrored and added to the draft as
            // an operation result, so the source entities stay unchanged here.
            foreach (Entity ent in m_SelectedEntities)
            {
                Entity mirroredEnt = (Entity)ent.Clone();
                Mirror mirrorTransformation = new Mirror(mirrorPlane);
                mirroredEnt.TransformBy(mirrorTransformation);
                Document.ActiveDraft.AddEntityAsOperationResult(mirroredEnt);
            }

            // Originals are removed through the viewport's current selection, so the picked
            // entities must still be selected at this point.
            if (!KeepOriginals)
            {
                Viewport.Entities.DeleteSelected();
                Viewport.Invalidate();
            }


            // The command is accepted once the mirrored copies are added, so a single pair of
            // clicks completes the command.
            Accept();
        }

        /// <inheritdoc />
        public override void UpdatePreviewCoordinates(double x, double y)
        {
        }

        /// <summary>
        /// Shared point handler for mouse and typed input; it does nothing during selection or when
        /// no draft point is known.
        /// </summary>
        private void HandleMouseClick()
        {
            if (IsSelecting)
                return;

            Point2D point = m_MouseMovePoint;

            // Don't do anything if there is no mouse move point (can happen if
            // the mouse moves outside of the plane).
            if (point == null)
                return;

            // First point is not known.
            if (m_PointA == null)
            {
                m_PointA = point;
                return;
            }

            // First point is known, second point is the current point.
            m_PointB = point;

            // The plane contains the A→B direction and the Z axis, so it stands upright on the
            // line AB; on a draft whose local and global coordinates match, A=(0,0), B=(0,5)
            // mirrors (3,1) to (-3,1).
            Vector3D direction = new Vector3D(
                Document.ActiveDraft.ToGlobalPoint(m_PointA),
                Document.ActiveDraft.ToGlobalPoint(m_PointB));

            Plane mirrorPlane = new Plane(Document.ActiveDraft.ToGlobalPoint(m_PointA), direction, Vector3D.AxisZ);
            MirrorObjects(mirrorPlane, KeepOriginals);
            // The points are cleared so any later pair starts over.
            m_PointA = null;
            m_PointB = null;
        }

        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            // The sequence is cancelled after its only step so no further picks are collected.
            SelectionSequence.Cancel();
            m_SelectionSet.Add(e.Step.Selection, false, true);
            Viewport.RootBlock.Entities.Regen();
            Viewport.Invalidate();

            // The step's items are cast to entities, and this list replaces any earlier selection.
            m_SelectedEntities = e.Step.Selection.ConvertAll(it => (Entity)it.Item).ToList();

            List<Entity> clones = new List<Entity>();
            foreach (Entity ent in m_SelectedEntities)
            {
                clones.Add((Entity)ent.Clone());
            }

            m_OriginalEntities.AddRange(clones);
            IsSelecting = false;
        }

        /// <inheritdoc />
        protected override void OnAccept(ref bool veto)
        {
            Viewport.RootBlock.Entities.Regen();
        }

        /// <inheritdoc />
        protected override void OnCancel(ref bool veto)
        {
            // Unless the flag is set, cancelling clears the selection; the cursor is shown again
            // and the flag is reset for the next run.
            if (!m_ClearSelectionOnStartup)
            {
                Viewport.Entities.ClearSelection();
            }
            Viewport.CursorVisible = true;

            m_ClearSelectionOnStartup = false;
        }

        /// <inheritdoc />
        protected override void OnDrawOverlay(DrawOverlayEventArgs e)
        {
            if (m_MouseMovePoint == null)
                return;

            // After the first point, a line from it to the cursor previews the mirror axis.
            if (m_PointA != null)
            {
                var pts =
                    new List<Point2D> { m_PointA, m_MouseMovePoint }
                        .Select(p2d => Document.ActiveDraft.ToGlobalPoint(p2d))
                        .Select(p3d => Viewport.WorldToScreen(p3d))
                        .ToArray();
                Viewport.RenderContext.DrawLineStrip(pts);
                return;
            }
        }

        /// <inheritdoc />
        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            HandleMouseClick();
        }

        /// <inheritdoc />
        protected override void OnMouseMove(MouseEventArgs e)
        {
            m_MouseLocation = e.Location;

            // The cursor is projected by intersecting the viewport's picking ray with the draft
            // plane; a miss leaves the point null, which the overlay and HandleMouseClick treat as
            // nothing to do.
            Line ray = Viewport.GetPickingRay(e.Location);

            if (Utility.LinePlaneIntersection(ray.StartPoint, ray.EndPoint,
                    Document.ActiveDraft.DraftPlane.Geometry.Equation, out Point3D intersectionPoint))
            {
                m_MouseMovePoint = Document.ActiveDraft.ToLocalPoint(intersectionPoint);
            }
            else
            {
                m_MouseMovePoint = null;
            }
        }

        /// <inheritdoc />
        protected override void OnStart()
        {
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel();
                return;
            }

            // The highlight set that the step handler fills is created right after the sequence
            // starts.
            SelectionSequence.Start();

            m_SelectionSet = new HighlightSet(Viewport)
            {
                Color = Color.Orange,
                LineWidth = 3
            };
        }
    }
}
