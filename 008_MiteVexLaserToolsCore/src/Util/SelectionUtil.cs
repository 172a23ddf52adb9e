/*
 * Turns Eyeshot selection results into geometry and builds pick frustums. The Get methods inspect
 * a SelectedItem's subtype or its Item to extract a curve, line, point or plane, and they return
 * null when no case matches; GetLine and GetPlane build on GetCurve. The BuildFrustum overloads
 * reduce a screen rectangle or a cursor pick square to four client points. From these and the
 * active camera they derive four side planes plus the near and far planes, and return them both as
 * a FrustumParams and as Plane objects. GetEntitiesInFrustum tests a block's entities against that
 * FrustumParams, and GetFacesFromSelection maps selected faces to Brep faces.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Resources;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;

namespace MiteVex.LaserTools.Core.Util
{
    public static class SelectionUtil
    {
        /// <summary>
        /// The original version of devDept.Eyeshot.SelectedItemBase.Curve broke encapsulation by returning the internal 
        /// curve in SelectedSketchCurve and SelectedEdge, this is a safer implementation which clones the curve.
        /// </summary>
        public static ICurve? GetCurve(SelectedItem it, bool clone = false)
        {
            // Sketch curves and edges are checked first and resolved by their own GetCurve, with
            // the clone flag passed on; any other item counts only when its Item is itself a
            // curve.
            if (it is SelectedSketchCurve selSske1)
            {
                return selSske1.GetCurve(clone);
            }

            if (it is SelectedEdge selSske2)
            {
                return selSske2.GetCurve(clone);
            }

            if (it.Item is ICurve c)
            {
                return clone ? c.Clone() as ICurve : c;
            }

            return null;
        }

        public static Line? GetLine(SelectedItem it)
        {
            // No clone is requested, so a Line returned directly is the selected entity itself;
            // only the near-straight case below yields a new Line.
            var curve = GetCurve(it);

            if (curve == null)
            {
                return null;
            }

            if (curve is Line line)
            {
                return line;
            }

            // A curve that is straight within 0.001 is replaced by a new Line between the end
            // points of the detected segment.
            if (curve.IsLinear(0.001, out var segment))
            {
                return new Line(segment.P0, segment.P1);
            }

            return null;
        }


        public static Point3D? GetPoint(SelectedItem si)
        {
            if (si is SelectedVertex vx)
            {
                return vx.GetPoint ();
            }

            // A null selection fails the type tests above and below and is stopped by this check,
            // so GetPoint returns null for it.
            if (si is not null && si.Item is devDept.Eyeshot.Entities.Point p)
            {
                return p.Position;
            }

            if (si is SelectedSketchCurve ssc)
            {
                if (ssc.GetCurve() is devDept.Eyeshot.Entities.Point pp)
                {
                    return pp.Position;
                }
            }

            return null;
        }

        public static Plane? GetPlane(SelectedItem si)
        {
            if (si is SelectedFace face)
            {
                var f = BRepUtil.GetFace(face);
                // Planar, cylindrical and conical surfaces give their surface Plane directly; any
                // other surface type is tested for flatness within 0.001.
                if (f.Surface is PlanarSurf surf)
                {
                    return surf.Plane;
                }
                if (f.Surface is CylindricalSurf cylSurf)
                {
                    return cylSurf.Plane;
                }
                if (f.Surface is ConicalSurf conicSurf)
                {
                    return conicSurf.Plane;
                }

                if (f.Surface.IsPlanar(0.001, out var sp))
                {
                    return sp;
                }
            }
            else
            {
                var curve = GetCurve(si);
                // For non-face items, only circles and ellipses yield a plane; lines and other
                // curves fall through to null.
                if (curve is Circle circle)
                {
                    return circle.Plane;
                }
                if (curve is Ellipse ellipse)
                {
                    return ellipse.Plane;
                }
            }

            return null;
        }

        public static FrustumParams BuildFrustum(devDept.Eyeshot.Control.Design viewport, BlockReference br, Rectangle screenRect, out Plane[]? planes)
        {
            var vertices = new Point[]
            {
                    new (screenRect.Left, screenRect.Top),
                    new (screenRect.Right, screenRect.Top),
                    new (screenRect.Right, screenRect.Bottom),
                    new (screenRect.Left, screenRect.Bottom)
            };

            return BuildFrustum(viewport, br, vertices, out planes);
        }

        /// <summary>
        /// The lineNormals array has four slots, so clientPoly is expected to hold exactly four
        /// client points, wound as in the other two overloads.
        /// </summary>
        public static FrustumParams BuildFrustum(devDept.Eyeshot.Control.Design viewport, BlockReference br, Point[] clientPoly, out Plane[]? planes)
        {
            planes = null;
            var vertices = clientPoly;
            // find the intersection of the screen polygon with the near plane
            var verticesNear = viewport.ScreenToPlane(vertices, viewport.ActiveViewport.Camera.NearPlane);
            // find the polygon draw direction (clock wise or counter clock wise)
            var lineVectors = new Vector3D[verticesNear.Length];
            for (var i = 0; i < lineVectors.Length; i++)
            {
                // Each edge runs from vertex i to the next, and the modulo closes the loop: with
                // four vertices, edge 3 goes from vertex 3 back to vertex 0.
                lineVectors[i] = new Vector3D(verticesNear[i], verticesNear[(i + 1) % verticesNear.Length]);
                lineVectors[i].Normalize();
            }

            // find the normal for each line of the polygon
            var pointVectors = new Vector3D[verticesNear.Length];
            // In perspective, each side plane must contain the ray from the camera through its
            // corner; in orthographic projection all rays share the view normal, so that one
            // direction is used for every corner.
            if (viewport.ActiveViewport.Camera.ProjectionMode == projectionType.Perspective)
            {
                var camLoc = viewport.ActiveViewport.Camera.Location;
                for (var i = 0; i < pointVectors.Length; i++)
                {
                    pointVectors[i] = new Vector3D(camLoc, verticesNear[i]);
                }
            }
            else
            {
                for (var i = 0; i < pointVectors.Length; i++)
                {
                    pointVectors[i] = viewport.ActiveViewport.Camera.ViewNormal;
                }
            }

            // use cross product to find the normal magnitude
            var lineNormals = new Vector3D[4];
            for (var i = 0; i < lineVectors.Length; i++)
            {
                // Crossing an edge direction with its corner's ray direction gives a normal
                // perpendicular to both, that is, to one side face of the frustum; its sign
                // follows the winding of the corners.
                lineNormals[i] = Vector3D.Cross(lineVectors[i], pointVectors[i]);
            }

            // Slots 0 to 3 hold the side planes, slot 4 holds the near plane with its normal
            // flipped and slot 5 holds the far plane; planes and pEq are filled in parallel from
            // the same points and normals.
            planes = new Plane[lineNormals.Length + 2]; // sides of the frustum
            var pEq = new PlaneEquation[lineNormals.Length + 2];
            for (var i = 0; i < lineNormals.Length; i++)
            {
                planes[i] = new Plane(verticesNear[i], lineNormals[i]);
                pEq[i] = new PlaneEquation(verticesNear[i], lineNormals[i]);
            }
            // add the near and far planes
            planes[planes.Length - 2] = new Plane(viewport.ActiveViewport.Camera.NearPlane.Origin, viewport.ActiveViewport.Camera.NearPlane.AxisZ * -1);
            planes[planes.Length - 1] = new Plane(viewport.ActiveViewport.Camera.FarPlane.Origin, viewport.ActiveViewport.Camera.FarPlane.AxisZ);
            pEq[pEq.Length - 2] = new PlaneEquation(viewport.ActiveViewport.Camera.NearPlane.Origin, viewport.ActiveViewport.Camera.NearPlane.AxisZ * -1);
            pEq[pEq.Length - 1] = new PlaneEquation(viewport.ActiveViewport.Camera.FarPlane.Origin, viewport.ActiveViewport.Camera.FarPlane.AxisZ);

            // This sets a mode on the viewport itself, so it persists after the call returns.
            viewport.IsInFrustumMode = Camera.perspectiveFitType.FitFirstPlane; // since it's planes case we try this approach first

            return new FrustumParams(pEq, viewport);

        }

        /// <summary>
        /// With mousePos (100, 50) and pickSize 3, the corners are (97, 47), (103, 47), (103, 53)
        /// and (97, 53), a 6-pixel square.
        /// </summary>
        public static FrustumParams BuildFrustum(devDept.Eyeshot.Control.Design viewport, BlockReference br, Point mousePos, int pickSize, out Plane[]? planes)
        {
            // Square of half-width pickSize around the cursor, wound as in the rectangle overload
            // (left-top, right-top, right-bottom, left-bottom).
            var vertices = new Point[]
            {
                    new (mousePos.X - pickSize, mousePos.Y - pickSize),
                    new (mousePos.X + pickSize, mousePos.Y - pickSize),
                    new (mousePos.X + pickSize, mousePos.Y + pickSize),
                    new (mousePos.X - pickSize, mousePos.Y + pickSize)
            };

            return BuildFrustum(viewport, br, vertices, out planes);
        }

        public static List<Entity> GetEntitiesInFrustum(BlockReference br, FrustumParams frustum, Plane[]? frustumPlanes, bool enclosedOnly)
        {
            var ret = new List<Entity>();

                // Entities come from the frustum's block table under br's block name. Nested block
                // references that pass the test are expanded recursively through their own block
                // name, so only non-reference entities end up in the list.
                foreach (var entity in frustum.Blocks[br.BlockName].Entities)
                {
                    if (entity.IsInFrustum(frustum))
                    {
                        if (entity is BlockReference blocRef)
                        {
                            ret.AddRange(GetEntitiesInFrustum(blocRef, frustum, frustumPlanes, enclosedOnly));
                        }
                        else
                        {
                            ret.Add(entity);
                        }
                    }
                }

            return ret;
        }


        public static List<Brep.Face> GetFacesFromSelection(List<SelectedItem> items)
        {
            var selectedFaces = items.Where(si => si is SelectedFace).ToList();

            // The HashSet rebuilds each distinct Brep only once, even when several of its faces
            // are selected, and every rebuild happens before any face is read.
            foreach (var brep in (new HashSet<Brep>(selectedFaces.Where(sf => sf.Item is Brep).Select(si => si.Item as Brep))))
            {
                brep.Rebuild(0);  // we need to ensure faces are still instantiated
            }

            var ret = new List<Brep.Face>();

            foreach (SelectedFace item in selectedFaces)
            {
                var brep = item.Item as Brep;
                ret.Add(brep.Faces[item.Index]);
            }

            return ret.Distinct().ToList(); // unfortunately the selection object may store the same surface multiple times
        }
    }
}
