using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;

namespace MiteVex.LaserTools.CAD.Components
{
    /// <summary>
    /// Defined by a collection of lines and points. They all have to have an intersection point.
    /// </summary>
    public class PlaneByGeometrySelectionComponent : APlaneComponent
    {
        /// <summary>
        /// The selection component that describes the plane.
        /// </summary>
        public ComponentList<AComponent> SelectionComponents { get; } = new ComponentList<AComponent>();


        /// <summary>
        /// Standard constructor.
        /// </summary>
        public PlaneByGeometrySelectionComponent() { }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public PlaneByGeometrySelectionComponent(PlaneByGeometrySelectionComponent other) : base(other) { }

        /// <summary>
        /// Determine by the given selection whether lines can be added to the selection.
        /// </summary>
        /// <param name="selection">The given selection.</param>
        public void GetFilterSettings(List<SelectedItem> selection, out bool planesAllowed, out bool linesAllowed, out bool pointsAllowed)
        {
            // First get the number of every item
            int numPoint = 0;
            int numLine = 0;
            int numPlane = 0;

            // Classification is exclusive and ordered: an item yielding a plane counts only as a
            // plane, even if it also yields a line or point. Items yielding none of the three are
            // not counted.
            foreach (SelectedItem item in selection)
            {
                if (item.GetPlane() != null)
                    numPlane++;
                else if (item.GetLine() != null)
                    numLine++;
                else if (item.GetPoint() != null)
                    numPoint++;
            }

            // Everything is allowed by default, so an empty selection leaves all three flags true.
            linesAllowed = true;
            planesAllowed = true;
            pointsAllowed = true;

            // A plane supports an unlimited amount of points, but has no other constraints.
            if (numPoint > 1)
            {
                // Two or more points allow only further points.
                linesAllowed = false;
                planesAllowed = false;
                return;
            }
            if (numPoint == 1)
            {
                // One point together with any plane or line closes the selection completely.
                if (numPlane > 0 || numLine > 0)
                {
                    linesAllowed = false;
                    planesAllowed = false;
                    pointsAllowed = false;
                    return;
                }
            }
            else
            {
                // With no points, a single line still accepts another line or a point, but no
                // plane.
                if (numLine == 1)
                {
                    planesAllowed = false;
                    return;
                }
                // Two lines close the selection completely.
                if (numLine > 1)
                {
                    linesAllowed = false;
                    planesAllowed = false;
                    pointsAllowed = false;
                    return;
                }
                // Planes without lines or points accept only points; pointsAllowed is already true
                // here.
                if (numPlane > 0)
                {
                    pointsAllowed = true;
                    linesAllowed = false;
                    planesAllowed = false;
                }
            }
        }


        /// <summary>
        /// Get the selected item from the selection component.
        /// </summary>
        /// <param name="ms">The model state.</param>
        public List<SelectedItem> GetSelectedItems( ModelState ms )
        {
            // Components whose item resolves to null are skipped, so the result can be shorter
            // than SelectionComponents.
            var selectedItems = new List<SelectedItem>();
            foreach (AComponent component in SelectionComponents)
            {
                SelectedItem si = component.GetSelectedItem( ms );
                if (si != null)
                    selectedItems.Add( si );
            }
            return selectedItems;
        }


        /// <summary>
        /// Set the selected items of the component.
        /// </summary>
        /// <param name="components">The components</param>
        public void SetData( List<AComponent> components )
        {
            // SelectionComponents is cleared first. If adding throws, the list keeps whatever was
            // added before the failure and the exception is swallowed.
            try
            {
                SelectionComponents.Clear();
                foreach (AComponent component in components)
                    SelectionComponents.Add( component );
            }
            catch
            {
                // do nothing when not possible.
            }
        }


        /// <summary>
        /// protected because this is not accessible outside the feature system.
        /// Calculate the frame from the selection. Will return null in certain cases
        /// that make it impossible.
        /// </summary>
        /// <param name="state">The model state gives the frames.</param>
        protected override Plane ComputePlane( ModelState state )
        {
            // First collect the selected items and remove the items that do not exist anymore.
            List<SelectedItem> selectedItems = SelectionComponents.Select(c => c.GetSelectedItem(state)).ToList();
            // Dropped references shift the indices, so the positions used below refer to surviving
            // items, not to SelectionComponents.
            selectedItems.RemoveAll( i => i == null );

            // An empty selection yields a default Plane, not null.
            if (selectedItems.Count == 0)
                return new Plane();

            Frame resultFrame = new Frame();

            // Create a root frame by testing if it is a line or a plane
            Plane firstPlane = selectedItems[0].GetPlane();
            Line firstLine = selectedItems[0].GetLine();
            Point3D firstPoint = selectedItems[0].GetPoint();
            // Plane takes precedence over line, and line over point, the same order as in
            // GetFilterSettings.
            if (firstPlane != null)
                resultFrame = new Frame(firstPlane);
            else if (firstLine != null)
            {
                // The X axis follows the first line from its start point to its end point.
                Vector3D dir = new Vector3D(firstLine.StartPoint, firstLine.EndPoint);
                dir.Normalize();
                resultFrame = Frame.FromXAxis( firstLine.StartPoint, dir );
            }
            else if (firstPoint != null)
                resultFrame = new Frame(firstPoint);
            else
                return null;

            /* Validate the input selectedItems list. 
             * If it is 1 the data is complete since then the plane is either given by the plane 
             * or derived from the line or point.
             */
            if (selectedItems.Count == 1)
                return resultFrame.GetFrameXYPlane();

            /*
             * From here on out the head of the list is the primary data.
             * If it contains a plane, the selected items can only contain lines and points.
             */
            Plane secPlane = selectedItems[1].GetPlane();
            Line secLine = selectedItems[1].GetLine();
            Point3D secPoint = selectedItems[1].GetPoint();

            // Handle the plane cases first because they are the most restrictive.
            if (secPlane != null)
            {
                Vector3D secPlaneZ = secPlane.AxisZ;
                // If the second plane's normal is nearly parallel to X (|cos| > 0.999, within
                // about 2.6 degrees), X cannot lie in that plane, so Y is kept instead.
                if (Math.Abs(secPlaneZ * resultFrame.X) > 0.999)
                    resultFrame = Frame.FromYZAxes(resultFrame.Root, resultFrame.Y, secPlaneZ);
                else
                    resultFrame = Frame.FromXZAxes(resultFrame.Root, resultFrame.X, secPlaneZ);
            }
            else if (secLine != null)
            {
                if (firstLine != null)
                {
                    // For two lines the normal is the cross product of their directions, and the
                    // root stays at the first line's start.
                    Vector3D dir3 = firstLine.Direction.Cross(secLine.Direction);
                    return Frame.FromXZAxes(resultFrame.Root, firstLine.Direction, dir3).GetFrameXYPlane();
                }
                else if (firstPoint != null)
                {
                    Vector3D dirXp = new Vector3D(secLine.StartPoint, secLine.EndPoint);
                    Vector3D dirPnt = new Vector3D(resultFrame.Root, secLine.StartPoint);
                    dirXp.Normalize();
                    dirPnt.Normalize();
                    // Only when the point is not nearly in line with the line direction is the
                    // point direction made orthogonal to the line and used as Y. Otherwise the
                    // point frame goes on to the third-item handling.
                    if (!(Math.Abs(dirXp * dirPnt) > 0.999))
                    {
                        dirPnt -= dirXp * (dirXp * dirPnt);
                        return new Frame(resultFrame.Root, dirXp, dirPnt).GetFrameXYPlane();
                    }
                }
                else if (firstPlane != null)
                    return null;
            }
            else if (secPoint != null)
            {
                Vector3D dir = new Vector3D(resultFrame.Root, secPoint);
                dir.Normalize();
                if (firstPoint != null)
                {
                    // For two points, a second point lying almost along Z returns the point frame
                    // unchanged; otherwise X points toward the second point.
                    if (Math.Abs(resultFrame.Z * dir) > 0.999)
                        return resultFrame.GetFrameXYPlane();
                    else
                        resultFrame = Frame.FromXAxis(resultFrame.Root, dir);
                }
                else
                {
                    // The direction is projected into the current XY plane so Z is kept. For
                    // example, Z = (0,0,1) and dir = (0.6,0,0.8) give an X of (0.6,0,0).
                    dir = dir - resultFrame.Z * (resultFrame.Z * dir);
                    return Frame.FromXZAxes(resultFrame.Root, dir, resultFrame.Z).GetFrameXYPlane();
                }
            }
            // Any other case doesn't make sense.
            else
                return resultFrame.GetFrameXYPlane();

            /*
             * Now that all combinations of the first and second item got exhausted
             * the third item is optional and may only contain one item.
             */
            if (selectedItems.Count < 3)
                return resultFrame.GetFrameXYPlane();

            // Only a point is considered as the third item. Other item types and any items after
            // the third are ignored.
            Point3D thirdPoint = selectedItems[2].GetPoint();
            if (thirdPoint != null)
            {
                Vector3D dir = new Vector3D(resultFrame.Root, thirdPoint);
                dir.Normalize();
                // The third point sets Y after its X component is removed, unless it lies nearly
                // on the X axis.
                if (Math.Abs(resultFrame.X * dir) < 0.999)
                {
                    dir = dir - resultFrame.X * (resultFrame.X * dir);
                    return Frame.FromXYAxes(resultFrame.Root, resultFrame.X, dir).GetFrameXYPlane();
                }
                else
                    return resultFrame.GetFrameXYPlane();
            }
            return resultFrame.GetFrameXYPlane();

        }

        /// <summary>
        /// (See Base Class)
        /// </summary>
        public override APlaneComponent Copy()
        {
            return new PlaneByGeometrySelectionComponent(this);
        }

    }
}
