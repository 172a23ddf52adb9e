/*
 * Removes the piece of a draft curve that lies between the cursor's nearest intersections with
 * other curves, and keeps the rest. Each mouse move records the hovered curve and the cursor's
 * draft point. PrepareTrimInfo then rebuilds the shared state: the sorted intersection points, the
 * piece to remove and the pieces to keep, all moved into global coordinates. OnDrawOverlay draws
 * that state. A click calls ApplyTrim, which swaps the hovered curve for the kept pieces, and then
 * accepts the command.
 */
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MiteVex.LaserTools.Commands.Modification2D
{
    /// <summary>
    /// Command for automatically trimming a segment at the intersection point with other curves.
    /// </summary>
    internal class AutoTrimSegment2D : AGeometry2DCommand
    {
        #region Fields

        private System.Drawing.Point m_MouseLocation;
        /// <summary>
        /// Cursor point on the active draft; null when the cursor is not over it, which leaves no
        /// preview and no trim.
        /// </summary>
        private Point2D m_MouseMovePoint;
        /// <summary>
        /// Piece to be removed, highlighted red; null means no trim is possible for the current
        /// hover, so clicks are ignored.
        /// </summary>
        private ICurve m_MouseOverTrimmed;
        private ICurve m_MouseOverEntity;
        /// <summary>
        /// Pieces that survive the trim; they are highlighted yellow and added back to the draft by
        /// ApplyTrim.
        /// </summary>
        private List<ICurve> m_MouseOverRemainders;
        /// <summary>
        /// Intersections on the hovered curve, sorted by its parameter u once PrepareTrimInfo has
        /// run.
        /// </summary>
        private List<InterPoint> m_IntersectionPoints;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of <see cref="AutoTrimSegment2D"/>
        /// </summary>
        public AutoTrimSegment2D()
            : base(false, true, true, "Automatisches Trimmen", "MiteVex.LaserTools.Commands.Modification2D.AutoTrimSegment2D", string.Empty, "Zu trimmendes Segment wählen")
        {
            UIProvider = new UserControlCreateGeometry2DCommand { Command = this };
            m_MouseOverRemainders = new List<ICurve>();
            m_MouseOverTrimmed = null;
            m_IntersectionPoints = new List<InterPoint>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the command UI.
        /// </summary>
        public override CommandUIControl UIProvider { get; protected set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Adds a point.
        /// </summary>
        public override void AddPoint(double x, double y) { }

        /// <summary>
        /// Updates the coordinates preview.
        /// </summary>
        public override void UpdatePreviewCoordinates(double x, double y) { }

        private void ApplyTrim()
        {
            if (m_MouseOverTrimmed == null) { return; }

            // The whole hovered curve is removed; the trimmed piece is simply not added back.
            Document.ActiveDraft.Remove((Entity)m_MouseOverEntity);
            m_MouseOverRemainders.ForEach(c => Document.ActiveDraft.AddCurve(c));
        }

        /// <summary>
        /// Keeps the first of any points closer than tol to each other; the inner loop runs
        /// backwards so RemoveAt does not shift indices still to be checked. With tol 0.01, points
        /// at x = 0, 0.005 and 1 reduce to 0 and 1.
        /// </summary>
        private void FilterDuplicates(System.Collections.Generic.List<Point3D> intersectionPoints, double tol)
        {
            for (int i = 0; i < intersectionPoints.Count - 1; i++)
                for (int j = intersectionPoints.Count - 1; j > i; --j)
                    if (intersectionPoints[i].DistanceTo(intersectionPoints[j]) < tol)
                        intersectionPoints.RemoveAt(j);
        }

        /// <summary>
        /// Same filter for intersection points, so each surviving point keeps its own parameter u.
        /// </summary>
        private void FilterDuplicates(System.Collections.Generic.List<InterPoint> intersectionPoints, double tol)
        {
            for (int i = 0; i < intersectionPoints.Count - 1; i++)
                for (int j = intersectionPoints.Count - 1; j > i; --j)
                    if (intersectionPoints[i].DistanceTo(intersectionPoints[j]) < tol)
                        intersectionPoints.RemoveAt(j);
        }

        private void PrepareTrimInfo()
        {
            // State is reset first, so any early return leaves no stale preview and no trim.
            m_MouseOverRemainders.Clear();
            m_IntersectionPoints.Clear();
            m_MouseOverTrimmed = null;

            if (m_MouseMovePoint == null || m_MouseOverEntity == null) { return; }

            AFeature feature = Document.ActiveDraft;
            // Maps the cursor point through global coordinates into the draft's local frame, where
            // the entities' geometry lies.
            var mouseInFeatureCoords = feature.GlobalFrame.ToLocalPoint(Document.ActiveDraft.ToGlobalPoint(m_MouseMovePoint));
            // Parameter of the hovered curve nearest the cursor; it decides which piece is
            // trimmed.
            m_MouseOverEntity.ClosestPointTo(mouseInFeatureCoords, out double mouseLocalU);

            bool isClosedCurve = m_MouseOverEntity.IsClosed;

            #region Gather intersections

            foreach (Entity entity in feature.Entities.OwnedEntities)
            {
                if (entity == m_MouseOverEntity) { continue; }
                if (entity is not ICurve anotherCurve) { continue; }

                List<Point3D> intersectionPoints = Utility.Intersection(m_MouseOverEntity, anotherCurve, 0d, true).ToList();

                // Points closer than 0.01 from one cutting curve are merged before their
                // parameters are read.
                FilterDuplicates(intersectionPoints, 0.01);

                foreach (Point3D intersection in intersectionPoints)
                {
                    // Only InterPoint carries the parameter u on the hovered curve that the
                    // splitting needs.
                    if (intersection is not InterPoint interPoint)
                    {
                        // Invalid point
                        continue;
                    }

                    // On an open curve, an intersection within 0.001 of either domain end would
                    // only cut off a zero-length piece, so it is dropped; a closed curve keeps it
                    // because its ends meet at a seam.
                    if (isClosedCurve == false)
                    {
                        // No intersection with parameter at the ends, when not a closed curve
                        if (Math.Abs(interPoint.u - m_MouseOverEntity.Domain.Min) < 0.001) { continue; }
                        if (Math.Abs(interPoint.u - m_MouseOverEntity.Domain.Max) < 0.001) { continue; }
                    }

                    m_IntersectionPoints.Add(interPoint);
                }
            }

            #endregion

            // No cut, so m_MouseOverTrimmed stays null and a click does nothing.
            if (m_IntersectionPoints.Count == 0) { return; }

            // Remove duplicates and sort intersection points
            FilterDuplicates(m_IntersectionPoints, 0.01);
            // Merging again removes points that different cutters produced at the same spot;
            // sorting by u makes each pair of consecutive parameters bound one piece.
            m_IntersectionPoints.Sort((a, b) => a.u.CompareTo(b.u));

            bool hasInvalidIntersection = false;
            // Breakpoints are the intersections plus the domain ends, unless an intersection
            // already lies on an end. For domain [0, 10] with cuts at 3 and 7 this becomes [0, 3,
            // 7, 10].
            List<double> relevantParameters = m_IntersectionPoints.Select(p => p.u).ToList();
            // Add domain ends if not coincident to existing intersections
            if (relevantParameters[0] > m_MouseOverEntity.Domain.Min + 0.001)
            {
                relevantParameters.Insert(0, m_MouseOverEntity.Domain.Min);
            }
            else
            {
                // An intersection sits at the start, which only a closed curve keeps; the seam is
                // then already a cut.
                hasInvalidIntersection = true;
            }

            if (relevantParameters[relevantParameters.Count - 1] < m_MouseOverEntity.Domain.Max - 0.001)
            {
                relevantParameters.Add(m_MouseOverEntity.Domain.Max);
            }
            else
            {
                hasInvalidIntersection = true;
            }

            // Index of the last piece: n breakpoints bound n - 1 pieces, so for [0, 3, 7, 10] it
            // is 2.
            int finalIndex = relevantParameters.Count - 2;
            int indexOfMouseOver = -1;
            // Finds the first breakpoint above the cursor parameter: u = 5 stops at 7 and selects
            // piece 1, from 3 to 7.
            for (int i = 1; i < relevantParameters.Count; i++)
            {
                if (mouseLocalU < relevantParameters[i])
                {
                    indexOfMouseOver = i - 1;
                    break;
                }
            }

            if (indexOfMouseOver < 0)
            {
                // Mouse at the very end of the domain
                indexOfMouseOver = finalIndex;
            }

            // Splits work on a clone, so the draft entity is untouched until ApplyTrim.
            ICurve clone = m_MouseOverEntity.Clone();

            // An inner piece is cut out and the parts before and after it are kept separately;
            // with u = 5 the kept parts are 0 to 3 and 7 to 10.
            if (indexOfMouseOver != 0 && indexOfMouseOver != finalIndex)
            {
                // Not trimming from beginning nor end
                clone.SubCurve(relevantParameters[0], relevantParameters[indexOfMouseOver], out ICurve r0);
                clone.SubCurve(relevantParameters[indexOfMouseOver + 1], relevantParameters[finalIndex + 1], out ICurve r1);
                clone.SubCurve(relevantParameters[indexOfMouseOver], relevantParameters[indexOfMouseOver + 1], out ICurve trimmed);
                m_MouseOverRemainders.Add(r0);
                m_MouseOverRemainders.Add(r1);
                m_MouseOverTrimmed = trimmed;
            }
            else if (indexOfMouseOver == 0)
            {
                // Trimming from the beginning
                clone.SplitAt(relevantParameters[1], out ICurve trimmed, out ICurve remainder);
                // On a closed curve without a cut at the seam, the first and last pieces form one
                // piece across it. For u = 1, 0 to 3 is split off and the rest is split at 7. The
                // part from 3 to 7 is kept, and 7 to 10 is joined before 0 to 3 as the removed
                // piece.
                if (isClosedCurve == true && hasInvalidIntersection == false)
                {
                    remainder.SplitAt(relevantParameters[finalIndex], out ICurve temp0, out ICurve temp1);
                    m_MouseOverRemainders.Add(temp0);
                    m_MouseOverTrimmed = CurveUtil.BuildCompositeCurve(temp1, trimmed);
                }
                else
                {
                    // Open curve, or a cut on the seam: only the first piece is removed.
                    m_MouseOverRemainders.Add(remainder);
                    m_MouseOverTrimmed = trimmed;
                }
            }
            else
            {
                // Trimming from the end
                clone.SplitAt(relevantParameters[finalIndex], out ICurve remainder, out ICurve trimmed);
                // Mirror of the start case: the last piece is joined with the first piece, and the
                // middle part is kept.
                if (isClosedCurve == true && hasInvalidIntersection == false)
                {
                    // In order to guarantee a proper closed curve with both endpoints overlapping
                    remainder.SplitAt(relevantParameters[1], out ICurve temp0, out ICurve temp1);
                    m_MouseOverRemainders.Add(temp1);
                    m_MouseOverTrimmed = CurveUtil.BuildCompositeCurve(trimmed, temp0);
                }
                else
                {
                    m_MouseOverRemainders.Add(remainder);
                    m_MouseOverTrimmed = trimmed;
                }
            }

            // Drops any null piece the splits returned, so later loops and ApplyTrim see only real
            // curves.
            m_MouseOverRemainders.RemoveAll(r => r == null);
            // Preview geometry is moved into global coordinates here, so the overlay draws it
            // directly.
            m_MouseOverTrimmed.TransformBy(Document.ActiveDraft.GlobalTransform);
            foreach (ICurve c in m_MouseOverRemainders) { c.TransformBy(Document.ActiveDraft.GlobalTransform); }
            // Intersection points are moved too, because OnDrawOverlay projects them to the screen
            // as world points.
            foreach (InterPoint ip in m_IntersectionPoints) { ip.TransformBy(Document.ActiveDraft.GlobalTransform); }

        }

        protected override void OnCancel(ref bool veto)
        {
            m_MouseOverEntity = null;
        }

        /// <inheritdoc/>
        protected override void OnDrawOverlay(DrawOverlayEventArgs args)
        {
            if (m_MouseMovePoint == null)
            {
                return;
            }

            // The highlight calls may change the line width, so it is saved here and restored
            // after drawing.
            float previousLineWidth = args.Params.RenderContext.CurrentLineWidth;

            foreach (Point3D ip in m_IntersectionPoints)
            {
                OverlayUtil.DrawSnapCircle(args.Params.RenderContext, 8, Viewport.WorldToScreen(ip));
            }

            if (m_MouseOverTrimmed != null)
            {
                OverlayUtil.DrawHighlight(Viewport, m_MouseOverTrimmed, 100, Color.Red, 2, false);
            }

            foreach (ICurve c in m_MouseOverRemainders)
            {
                OverlayUtil.DrawHighlight(Viewport, c, 100, Color.Yellow, 2, false);
            }

            args.Params.RenderContext.SetLineSize(previousLineWidth, true, false);
        }

        /// <inheritdoc/>
        protected override void OnMouseClick(MouseEventArgs args)
        {
            // Clicks only act while a trim piece is ready for the current hover.
            if (m_MouseOverTrimmed == null) { return; }

            ApplyTrim();
            Accept();
        }

        /// <inheritdoc/>
        protected override void OnMouseMove(MouseEventArgs args)
        {
            m_MouseLocation = args.Location;
            // Null when the cursor is off the draft; the hovered entity is then dropped as well.
            m_MouseMovePoint = Document.ActiveDraft.GetMouseMovePoint(Viewport, args.Location, true);
            if (m_MouseMovePoint != null)
            {
                // Only a curve can be trimmed; any other entity becomes null.
                m_MouseOverEntity = Viewport.MouseOverEntity as ICurve;
            }
            else
            {
                m_MouseOverEntity = null;
            }

            // Trim data is recomputed on every move, so the preview follows the cursor.
            PrepareTrimInfo();
        }

        /// <inheritdoc/>
        protected override void OnStart()
        {
            if (Viewport != null)
            {
                Viewport.SnappingMgr.Mode = SnapModes.None;
            }
        }

        #endregion
    }
}
