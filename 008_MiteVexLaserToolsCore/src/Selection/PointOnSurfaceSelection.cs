/*
 * Picks points on breps or meshes. FindClosestTriangle intersects the pick line, passed as a
 * segment, with the entity's triangles, and the hit nearest the line's start point is kept.
 * PickPoint then prefers the first snap candidate lying within a pixel radius of that hit on
 * screen. PickSnappedVertex instead replaces the hit with the nearest vertex of the hit triangle
 * (mesh) or of the hit face's loop edges (brep), within a world distance. Both return null when
 * nothing is hit, and both throw for any other entity type.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using devDept.Eyeshot.Control;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.Core.Selection
{
    public class PointOnSurfaceSelection
    {

        ///<summary>
        /// Returns the closest <see cref="HitPoint" /> relative to the pick ray start point.
        ///</summary>
        /// <param name="entityTransform">The transform matrix of the parent object in the current viewport camera transform</param>
        /// <remarks>To be called after Camera.Initialise() </remarks>
        public static HitPoint? PickPoint(Entity entity, Transformation entityTransform, Line pickRay, IEnumerable<HitPoint> snapCandidates, double onScreenSnapRadius, Design vp)
        {
            IList<HitTriangle> hits = null;
            var mesh = entity as devDept.Eyeshot.Entities.Mesh;
            var brep = entity as Brep;

            if (mesh == null && brep == null)
            {
                throw new ArgumentException("PointOnSurfaceSelection only supports breps and meshes.", nameof(entity));
            }

            // Mesh is tested first, so an entity that casts to both types takes the mesh path.
            if (mesh != null)
            {
                hits = mesh.FindClosestTriangle(entityTransform,
                    new Segment3D(pickRay.StartPoint, pickRay.EndPoint));
            }
            else if (brep != null)
            {
                hits = brep.FindClosestTriangle(entityTransform,
                    new Segment3D(pickRay.StartPoint, pickRay.EndPoint));
            }

            if (hits.Count == 0) return null;

            // Linear scan for the smallest distance to the pick start. The strict < keeps the
            // earlier hit on ties: distances 5, 3, 3 select the second hit.
            var hit = hits[0];
            var closestDist = hits[0].IntersectionPoint.DistanceTo(pickRay.StartPoint);
            for (int i = 1; i < hits.Count; i++)
            {
                var dist = hits[i].IntersectionPoint.DistanceTo(pickRay.StartPoint);

                if (dist < closestDist)
                {
                    hit = hits[i];
                    closestDist = dist;
                }
            }

            // Candidates are tried in order, and the first within onScreenSnapRadius wins, even if
            // a later one lies closer on screen.
            foreach (var candidate in snapCandidates)
            {
                if (SnapToHitPoint(hit.IntersectionPoint, candidate.IntersectionPoint, vp, onScreenSnapRadius))
                    return new HitPoint(candidate);
            }

            // When no candidate is close enough, the raw surface hit is returned.
            return new HitPoint(hit);
        }

        /// <summary>
        /// Returns the <see cref="HitPoint" /> of the nearest vertex to the pick location on the surface closest to the pick 
        /// ray start point, as long as the vertex is within <paramref name="maxSnapDistance"/> world distance.  
        ///</summary>
        /// <param name="entityTransform">The transform matrix of the parent object in the current viewport camera transform</param>
        /// <remarks>To be called after Camera.Initialise() </remarks>
        public static HitPoint? PickSnappedVertex(Entity entity, Transformation entityTransform, Line pickRay, double maxSnapDistance = double.PositiveInfinity)
        {
            IList<HitTriangle> hits = null;
            var mesh = entity as devDept.Eyeshot.Entities.Mesh;
            var brep = entity as Brep;

            if (mesh == null && brep == null)
            {
                throw new ArgumentException("PointOnSurfaceSelection only supports breps and meshes.", nameof(entity));
            }

            if (mesh != null)
            {
                hits = mesh.FindClosestTriangle(entityTransform,
                    new Segment3D(pickRay.StartPoint, pickRay.EndPoint));
            }
            else
            {
                hits = brep.FindClosestTriangle(entityTransform,
                    new Segment3D(pickRay.StartPoint, pickRay.EndPoint));
            }

            // No intersection means no vertex either, whatever maxSnapDistance is.
            if (hits.Count == 0) return null;

            var hit = hits[0];
            var closestDist = hits[0].IntersectionPoint.DistanceTo(pickRay.StartPoint);
            for (int i = 1; i < hits.Count; i++)
            {
                var dist = hits[i].IntersectionPoint.DistanceTo(pickRay.StartPoint);

                if (dist < closestDist)
                {
                    hit = hits[i];
                    closestDist = dist;
                }
            }

            if (mesh != null)
            {
                // Starting at maxSnapDistance means vertices at or beyond it never win. With the
                // default infinity, some vertex is always found; with a finite limit, null can
                // come back despite a surface hit.
                var nearestDistance = maxSnapDistance;
                HitPoint? nearestVertex = null;

                // The hit's triangle index gives the three vertex indices checked below.
                var triangle = mesh.Triangles[hit.TriangleIndex];

                for (int iVert = 0; iVert < 3; iVert++)
                {
                    Point3D vert = mesh.Vertices[triangle[iVert]];
                    var dist = vert.DistanceTo(hit.IntersectionPoint);
                    if (dist < nearestDistance)
                    {
                        nearestDistance = dist;
                        // Copies the surface hit and overrides only the point and vertex index;
                        // other fields stay as hit.
                        nearestVertex = new HitPoint(hit)
                        {
                            IntersectionPoint = vert,
                            VertexIndex = triangle[iVert]
                        };
                    }
                }

                return nearestVertex;
            }
            else
            {
                var nearestDistance = maxSnapDistance;
                HitPoint? nearestVertex = null;

                // For breps, the candidates are the start and end vertices of every edge in every
                // loop of the hit face. The set drops vertices shared by neighbouring edges.
                var face = brep.Faces[hit.FaceIndex];
                var vertexIndices = new HashSet<int>();

                foreach (var loop in face.Loops)
                {
                    foreach (var x in loop.Segments)
                    {
                        var edge = brep.Edges[x.CurveIndex];
                        vertexIndices.Add(edge.StartPointIndex);
                        vertexIndices.Add(edge.EndPointIndex);
                    }
                }

                // Set order is unspecified, so among vertices at exactly equal distance the winner
                // is not fixed.
                foreach (var vertexIndex in vertexIndices)
                {
                    Point3D vert = brep.Vertices[vertexIndex];
                    var dist = vert.DistanceTo(hit.IntersectionPoint);
                    if (dist < nearestDistance)
                    {
                        nearestDistance = dist;
                        nearestVertex = new HitPoint(hit)
                        {
                            IntersectionPoint = vert,
                            VertexIndex = vertexIndex
                        };
                    }
                }

                return nearestVertex;
            }
        }


        /// <summary>
        ///     Returns whether candidate point can be considered the snap version of the mouse point coords.
        /// </summary>
        protected static bool SnapToHitPoint(Point3D candidate, Point3D mousePoint, Design vp, double tolerance)
        {
            // Both points go through the viewport's current projection, so the result depends on
            // the camera at call time.
            var candidateScreenCoord = vp.WorldToScreen(candidate);
            var mouseScreenCoord = vp.WorldToScreen(mousePoint);

            //ignoring Z value
            candidateScreenCoord.Z = 0;
            mouseScreenCoord.Z = 0;

            // Strict comparison: an offset of (3,4) pixels is 5, which does not snap with
            // tolerance 5.
            return mouseScreenCoord.DistanceTo(candidateScreenCoord) < tolerance;
        }
    }
}
