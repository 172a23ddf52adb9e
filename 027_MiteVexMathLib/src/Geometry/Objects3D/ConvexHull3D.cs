using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.MathLib.Geometry.Surfaces;

namespace MiteVex.MathLib.Geometry.Objects3D
{
    /// <summary>
    /// provides a convex hull
    /// </summary>
    public class ConvexHull3D
    {
        /// <summary>
        /// Constructor which takes all points and creates a convex hull
        /// </summary>
        /// <param name="points">List with all points</param>
        public ConvexHull3D(IEnumerable<Vector3D> points, double tolerance)
        {
            // Points are copied to an array once so indices stay stable; every face and the final
            // Indices refer to positions in this array.
            BuildHull(points.ToArray(), tolerance);
        }

        public Vector3D[] Vertices { get; private set; }

        public int[] Indices { get; private set; }

        void BuildHull(Vector3D[] points, double tolerance)
        {
            // Four points are the minimum for a tetrahedron; fewer cannot enclose a volume.
            if (points.Length < 4)
                throw new Exception("not enough points.");

            // The seed tetrahedron uses points 0, 1 and 2 as its base, so those three must not be
            // colinear: the first point off the line through 0 and 1 is swapped to index 2. The
            // fourth is searched with a looser tolerance of 5 times the given one so the seed has
            // real volume.
            Vector3D dir = points[1] - points[0];
            for (int k = 2; k < points.Length; k++)
            {
                if (dir.Cross(points[k] - points[0]).Length() > tolerance * dir.Length())
                {
                    Vector3D swap = points[2];
                    points[2] = points[k];
                    points[k] = swap;
                    break;
                }
            }
            int point4 = PickFourthPoint(points, tolerance * 5);

            // Return if the points are planar in this case you should call 
            // the convex polygon algorithm
            if (point4 == -1)
                throw new Exception("Planar set of points");


            // The seed faces form a tetrahedron over 0, 1, 2 and point4; their winding is fixed
            // below by flipping any face that sees the opposite vertex.
            List<int[]> faces = new List<int[]>();
            faces.Add(new[] {0, 1, 2});
            faces.Add(new[] {0, point4, 1});
            faces.Add(new[] {0, 2, point4});
            faces.Add(new[] {2, 1, point4});

            // Compute the planes which contain the faces
            List<Plane3D> planes = new List<Plane3D>();

            foreach (int[] f in faces)
                planes.Add(ComputePlane(f, points));

            // Orient the face normals in the right direction, i.e
            // all shall be directed to the outside
            if (planes[0].GetSide(points[point4], tolerance) > 0) InvertFace(faces[0], planes[0]);
            // Each face is tested against the one vertex of the tetrahedron it does not contain;
            // if that vertex lies on the positive side, the normal points inward.
            if (planes[1].GetSide(points[2], tolerance) > 0) InvertFace(faces[1], planes[1]);
            if (planes[2].GetSide(points[1], tolerance) > 0) InvertFace(faces[2], planes[2]);
            if (planes[3].GetSide(points[0], tolerance) > 0) InvertFace(faces[3], planes[3]);

            // These lists are reused across iterations and cleared by the helpers, not
            // reallocated.
            List<int> visibleFaceIndices = new List<int>();
            List<int[]> boundaryEdges = new List<int[]>();

            // Process the remaining points
            for (int index = 3; index < points.Length; index++)
            {
                // point already included
                if (index == point4)
                    continue;

                // Get all planes which can "see" the point
                GetVisibleFaces(faces, planes, points[index], tolerance, ref visibleFaceIndices);

                // if no visible planes for the given vertex - view on plane
                if (visibleFaceIndices.Count == 0)
                    continue;

                // if there are visible planes we need to build a new cone, 

                // get the edges of the visible planes which are not adjusted to another visible plane

                // get all edges of the visible planes to a list
                GetBoundaryEdges(faces, visibleFaceIndices, ref boundaryEdges);

                // sort the indices of visible planes
                visibleFaceIndices.Sort();

                // remove the visible planes from the list
                for (int del = visibleFaceIndices.Count - 1; del >= 0; del--)
                {
                    // Indices are removed from highest to lowest after sorting, so each removal
                    // does not shift the indices still to be removed; faces and planes must stay
                    // index-aligned.
                    planes.RemoveAt(visibleFaceIndices[del]);
                    faces.RemoveAt(visibleFaceIndices[del]);
                }
                // we build a face from every remaining edge to the new vertex
                foreach (int[] edges in boundaryEdges)
                {
                    // The edge keeps its direction so the new face keeps the outward winding of the
                    // removed face it replaces across that edge.
                    int[] triangleIndices = {edges[0], edges[1], index};

                    faces.Add(triangleIndices);
                    planes.Add(ComputePlane(triangleIndices, points));
                }
            }

            // Indices is a flat list of triangles, three entries per face.
            Indices = faces.SelectMany(idx => idx).ToArray();

            // Interior points never appear in a face, so only the used points are kept and
            // renumbered densely from 0 in ascending original order.
            List<int> finalIndices = Indices.Distinct().ToList();

            finalIndices.Sort();
            // newIdc maps original point index to compacted index; entries for unused points stay
            // 0 but are never read.
            int[] newIdc = new int[points.Length];
            Vertices = new Vector3D[finalIndices.Count];
            // change indices
            for (int i = 0; i < finalIndices.Count; i++)
            {
                newIdc[finalIndices[i]] = i;
                Vertices[i] = points[finalIndices[i]];
            }

            for (int i = 0; i < Indices.Length; i++)
                Indices[i] = newIdc[Indices[i]];
        }


        /// <summary>
        /// Returns the first point farther than tolerance from the plane through points 0, 1 and 2,
        /// or -1 if all are within it (planar input).
        /// </summary>
        int PickFourthPoint(Vector3D[] points, double tolerance)
        {
            Plane3D plane = ComputePlane(new[] {0, 1, 2}, points);

            for (int index = 3; index < points.Length; index++)
            {
                // The distance is signed, so its absolute value is used; a point on either side
                // qualifies.
                if (Math.Abs(plane.GetDistanceTo(points[index])) > tolerance)
                    return index;
            }
            return -1;
        }

        /// <summary>
        /// A face is visible when the point lies more than tolerance in front of it along the
        /// outward normal; points within tolerance count as not visible, so near-coplanar points
        /// are skipped.
        /// </summary>
        void GetVisibleFaces(List<int[]> faces, List<Plane3D> planes, Vector3D point, double tolerance, ref List<int> visible)
        {
            visible.Clear();

            int i = 0;

            foreach (Plane3D p in planes)
            {
                //Is point in front of this plane
                if (p.GetDistanceTo(point) > tolerance)
                    visible.Add(i);
                i++;
            }
        }

        /// <summary>
        /// The horizon of the visible region: an edge shared by two visible faces appears once in
        /// each direction and cancels, so only edges bordering a non-visible face remain. This
        /// relies on consistent winding of all faces.
        /// </summary>
        void GetBoundaryEdges(List<int[]> faces, List<int> faceIndices, ref List<int[]> boundaryEdges)
        {
            boundaryEdges.Clear();
            List<int[]> edges = new List<int[]>();

            int found = -1;

            foreach (int index in faceIndices)
            {
                GetEdges(faces[index], ref edges);

                foreach (int[] edge in edges)
                {
                    // A match is the same edge traversed in the opposite direction, as a shared
                    // edge of two consistently wound triangles always is.
                    found = boundaryEdges.FindIndex(e => { return e[0] == edge[1] && e[1] == edge[0]; });
                    if (found >= 0)
                        boundaryEdges.RemoveAt(found);
                    else
                        boundaryEdges.Add(edge);
                }
            }
        }

        void GetEdges(int[] face, ref List<int[]> edgeList)
        {
            edgeList.Clear();
            edgeList.Add(new[] {face[0], face[1]});
            edgeList.Add(new[] {face[1], face[2]});
            edgeList.Add(new[] {face[2], face[0]});
        }

        /// <summary>
        /// The normal follows the right-hand rule for the order of indices, so swapping two indices
        /// flips it. Colinear points give a zero cross product before normalizing.
        /// </summary>
        Plane3D ComputePlane(int[] indices, Vector3D[] points)
        {
            Vector3D p0 = points[indices[0]];
            Vector3D p1 = points[indices[1]];
            Vector3D p2 = points[indices[2]];

            Vector3D v0 = p1 - p0;
            Vector3D v1 = p2 - p0;

            Vector3D cross = v0.Cross(v1);
            cross.Normalize();

            return new Plane3D(cross, p0);
        }


        /// <summary>
        /// Swapping the last two indices reverses the winding; the plane is flipped in place to
        /// stay consistent with the face.
        /// </summary>
        void InvertFace(int[] face, Plane3D p)
        {
            int temp = face[1];
            face[1] = face[2];
            face[2] = temp;

            p.InvertNormal();
        }
    }
}
