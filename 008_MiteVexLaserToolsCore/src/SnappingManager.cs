using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.SnapPointProvider;
using MiteVex.LaserTools.Core.Util;

namespace MiteVex.LaserTools.Core
{
    /// <summary>
    /// Represents a manager class taking care of detecting mouse positions on objects in the viewport
    /// </summary>
    public class SnappingManager
    {
        #region Constructors

        /// <summary>
        /// Creates a new SnappingManager instance
        /// </summary>
        internal SnappingManager(DocumentModel viewport)
        {
            if (viewport == null)
            {
                throw new ArgumentNullException();
            }

            m_Viewport = viewport;
            m_SnapPoints = new List<SnapPoint>();
            m_ClosestSnap = null;
            this.Mode = SnapModes.None;
        }

        /// <summary>
        /// Updates the Grid according to the ActiveFeatures Frame. Only Visible if SupportsGrid
        /// </summary>
        internal void UpdateSnappingGrid()
        {
            // Always respond based on if the current feature supports the grid, reguardless of the 
            // the last visibile setting, as that is a user preference 
            if (m_Viewport.Doc?.ActiveFeature != null && m_Viewport.Doc.ActiveFeature.SupportsGrid)
            {
                Frame featureFrame = m_Viewport.Doc.ActiveFeature.GlobalFrame;

                m_Viewport.ActiveViewport.Grid.Plane = new Plane(featureFrame.Root, featureFrame.X, featureFrame.Y);
                m_Viewport.ActiveViewport.Grid.Visible = GridVisible;
            }
            else
            {
                m_Viewport.ActiveViewport.Grid.Visible = false;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the snapping mode.
        /// </summary>
        public SnapModes Mode { get; set; }

        /// <summary>
        /// Gets the list most recently calculated snappoints.
        /// </summary>
        public List<SnapPoint> CurrentSnapPoints
        {
            get { return m_SnapPoints; }
        }

        /// <summary>
        /// Gets the closest snap point found at the most recent calculation. 
        /// </summary>
        public SnapPoint CurrentClosest
        {
            get { return m_ClosestSnap; }
        }

        /// <summary>
        /// Gets or sets whether the grid is visible and (if SnappingModes.Grid is set) recognized as a snapping point are visible.
        /// </summary>
        public bool GridVisible
        {
            get { return m_GridVisible; }
            set
            {
                m_GridVisible = value;

                if (m_Viewport.Doc.ActiveFeature != null && m_Viewport.Doc.ActiveFeature.SupportsGrid)
                {
                    m_Viewport.ActiveViewport.Grid.Visible = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets if the grid should be recognized as a snapping point
        /// </summary>
        public bool GridSnap { get; set; }

        /// <summary>
        /// Gets or sets the distance between two vertical and two horizontal grid lines.
        /// </summary>
        public double GridStep
        {
            get { return m_Viewport?.ActiveViewport?.Grid?.Step ?? 0; }
            set { if (m_Viewport?.ActiveViewport?.Grid != null) { m_Viewport.ActiveViewport.Grid.Step = value; } }
        }

        /// <summary>
        /// Gets or sets the width and height of the rectangle used to highlight the selection (in pixels).
        /// </summary>
        public int SnapBoxSize { get; set; } = 16;

        #endregion

        /// <summary>
        /// Stores the mouse location and recalculates the snap points
        /// </summary>
        internal void OnMouseMove(MouseEventArgs e)
        {
            m_MousePos = e.Location;

            UpdateSnapPoints();
        }

        #region PrivateMethods

        private void UpdateSnapPoints()
        {
            try
            {
                m_SnapPoints.Clear();
                m_ClosestSnap = null;

                if (Mode == SnapModes.None)
                    return;

                // The pick box is widened to SnapBoxSize only for this query and then put back, so
                // normal selection keeps its own size.
                int oldPickBoxSize = m_Viewport.PickBoxSize;
                m_Viewport.PickBoxSize = this.SnapBoxSize;

                SelectedItem[] items = null;
                if (m_Viewport.MouseLocation.HasValue)
                {
                    // Uses the viewport's own mouse location rather than m_MousePos; if it has no
                    // value, items stays null and only the grid snap is tried.
                    items = m_Viewport.GetAllItemsUnderMouseCursor(m_Viewport.MouseLocation.Value, true);
                }

                m_Viewport.PickBoxSize = oldPickBoxSize;

                if (items != null && items.Length > 0)
                {
                    // Add intersection-snap points. Intersections
                    if (items.Length > 1 && ((Mode & SnapModes.Intersections) != 0))
                    {
                        m_SnapPoints.AddRange(SnapPointProvider.IntersectionSnapProvider.GetSnapPoints(items, m_MousePos));
                    }

                    foreach (var selectedItem in items)
                    {
                        // Since lines and and curve composites may contain nested Curve objects, these have to be 
                        // flattened into a list containing the inner curves
                        List<ISelectableItem> selectableItems = new List<ISelectableItem>();

                        if (selectedItem.Item is CompositeCurve)
                        {
                            selectableItems.AddRange((selectedItem.Item as CompositeCurve).CurveList.Select(c => c as ISelectableItem));
                        }
                        else
                        {
                            selectableItems.Add(selectedItem.Item);
                        }

                        foreach (var item in selectableItems)
                        {
                            Type t = item.GetType();

                            List<SnapPointProviderBase> spProviders;
                            // An exact type match is tried first. Otherwise the first registered
                            // base type found in dictionary order is used, so a type that derives
                            // from several keys gets only one provider set.
                            if (s_SnapProviders.TryGetValue(t, out spProviders))
                            {
                                foreach (SnapPointProviderBase spProvider in spProviders)
                                {
                                    m_SnapPoints.AddRange(spProvider.GetSnapPoints(item, m_Viewport, m_MousePos, Mode));
                                }
                            }
                            else
                            {
                                foreach (var key in s_SnapProviders)
                                {
                                    if (t.IsSubclassOf(key.Key))
                                    {
                                        foreach (SnapPointProviderBase spProvider in key.Value)
                                        {
                                            m_SnapPoints.AddRange(spProvider.GetSnapPoints(item, m_Viewport, m_MousePos, Mode));
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // Add point snaps
                    if ((Mode & SnapModes.Point) != 0)
                    {
                        m_SnapPoints.AddRange(from it in items
                                              where ((it.Item as Point) != null)
                                              select new SnapPoint((it.Item as Point).StartPoint, it.Item as Entity, (it.Item as Point).Domain.t0, SnapModes.Point));
                    }

                    // Add Center Snaps 
                    if ((Mode & SnapModes.Center) != 0)
                    {
                        m_SnapPoints.AddRange(from it in items
                                              where ((it.Item as CenterSnapPoint) != null)
                                              select new SnapPoint((it.Item as CenterSnapPoint).StartPoint, it.Item as Entity, (it.Item as CenterSnapPoint).Domain.t0, SnapModes.Center));

                    }
                }

                // Handle Grid Snaps 
                Grid grid = m_Viewport?.ActiveViewport?.Grid;
                // The grid only gives a snap when it is both visible and GridSnap is on.
                if (grid != null && this.GridSnap && grid.Visible)
                { 

                // MouseLocation.Value throws when there is no value; the empty catch swallows this
                // and the closest point is still picked from what was collected.
                if (m_Viewport.ScreenToPlane(m_Viewport.MouseLocation.Value, grid.Plane, out Point3D worldCoords))
                {
                    Point2D projectedWorldCoords = grid.Plane.Project(worldCoords);

                    // The point is rounded to the nearest grid node in plane coordinates, e.g. X
                    // 7.4 with Step 5 gives 1.48, rounds to 1, so X becomes 5.
                    projectedWorldCoords.X = Math.Round((projectedWorldCoords.X / grid.Step)) * grid.Step;
                    projectedWorldCoords.Y = Math.Round((projectedWorldCoords.Y / grid.Step)) * grid.Step;

                    m_SnapPoints.Add(new SnapPoint(grid.Plane.PointAt(projectedWorldCoords), null, projectedWorldCoords, SnapModes.Grid));
                    }
                }
            }
            catch
            {
            }
            
            // This runs even after an exception, so CurrentClosest always matches whatever list
            // was collected.
            PickClosestPoint(m_MousePos);
        }
        private void PickClosestPoint(System.Drawing.Point mouseLoc)
        {
            if (m_SnapPoints == null || m_SnapPoints.Count == 0)
            {
                m_ClosestSnap = null;
                return;
            }

            // Screen Y is flipped because WorldToScreen counts Y from the bottom while mouse
            // coordinates count it from the top.
            Point2D currentScreen = new Point2D(mouseLoc.X, m_Viewport.Height - mouseLoc.Y);
            m_SnapPoints.Sort((a, b) => ((Point2D)m_Viewport.WorldToScreen(a.Coordinates)).DistanceTo(currentScreen).CompareTo(((Point2D)m_Viewport.WorldToScreen(b.Coordinates)).DistanceTo(currentScreen)));

            // If the two or more points are both in the same range from the cursor,
            // picking among these the one with the highest priority
            double minDist = ((Point2D)m_Viewport.WorldToScreen(m_SnapPoints[0].Coordinates)).DistanceTo(currentScreen);

            int iPos;
            for (iPos = 1; iPos < m_SnapPoints.Count; ++iPos)
            {
                // Points within 0.5 pixel of the nearest one count as tied; the list is sorted, so
                // the first point past that stops the scan.
                if (((Point2D)m_Viewport.WorldToScreen(m_SnapPoints[iPos].Coordinates)).DistanceTo(currentScreen) - minDist > 0.5)
                {
                    break;
                }
            }

            List<SnapPoint> candidates = m_SnapPoints;
            if (iPos < m_SnapPoints.Count)
            {
                candidates = m_SnapPoints.GetRange(0, iPos);
            }

            // Among the tied points, the lowest SnapModes value wins, so enum order sets snap
            // priority.
            candidates.Sort((a, b) => a.SnapMode.CompareTo(b.SnapMode));

            m_ClosestSnap = candidates.First();
        }

        #endregion

        #region Attributes

        // The viewport the snap points are calculated for
        private DocumentModel m_Viewport;

        // List of current snap points   
        private List<SnapPoint> m_SnapPoints;

        // Pointer to the current snap point
        private SnapPoint m_ClosestSnap;

        // Pointer to the current mouse location
        private System.Drawing.Point m_MousePos;

        // Grid visibility 
        private bool m_GridVisible;

        /// <summary>
        /// Keys are matched exactly first, then as base types. Brep has two providers whose points
        /// are both added.
        /// </summary>
        private static readonly Dictionary<Type, List<SnapPointProviderBase>> s_SnapProviders = new Dictionary<Type, List<SnapPointProviderBase>>()
        {
            { typeof(Line), new List<SnapPointProviderBase> { new LineSnapPointProvider() } },
            { typeof(CompositeCurve), new List<SnapPointProviderBase> { new CompositeCurveSnapPointProvider() } },
            { typeof(Circle), new List<SnapPointProviderBase> { new CircleSnapPointProvider() } },
            { typeof(Ellipse), new List<SnapPointProviderBase> { new EllipseSnapPointProvider() } },
            { typeof(Curve), new List<SnapPointProviderBase> { new CurveSnapPointProvider() } },
            { typeof(Brep), new List<SnapPointProviderBase> { new BRepVertexSnapPointProvider(), new BrepCylndricalFaceSnapProvider() } },
        }; 

        #endregion
    }
}
