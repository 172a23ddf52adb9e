/*
 * Recomputes a material deposition feature as a work unit, and defines implicit functions that
 * measure distance to meshes and to move curves. Work shows a progress animation, optionally
 * rebinds the feature to a new CAM element and computes it. WorkComplete then attaches the feature
 * to its definition's attachment target, adds it to the project when it is new, refreshes its
 * entities and frame, and sets its progress position. The three internal classes return values
 * that are zero on their surface and negative on one side, inside a box given by Bounds.
 */
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using g3;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace MiteVex.LaserTools.CAM.Features
{
    public class MaterialDepositionUpdateWorkUnit : AWorkUnitEx
    {
        public MaterialDepositionUpdateWorkUnit(DocumentModel mdl) : base(mdl)
        {
            ShowCancelButton = false;
        }

        public bool AddFeature { get; set; } // true for new oprations
        public ACAMParentNode CAMElement { get; set; }
        public MaterialDeposition Feature { get; set; }
        /// <summary>
        /// When ProgressFeature is null, WorkComplete ignores ProgressOnFeature and starts at the
        /// first used move.
        /// </summary>
        public ACAMNode ProgressFeature { get; set; }
        public double ProgressOnFeature { get; set; }
        
        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            StartContinuousAnimation("Updating deposition data...", worker);
            // Only a non-null CAMElement rebinds the feature; otherwise the feature keeps its
            // current element.
            if (CAMElement != null)
            {
                // Assigning null first makes the next assignment a change from null, even when the
                // same element is passed again.
                Feature.CAMElement = null;
                Feature.CAMElement = CAMElement;
            } 
            Feature.Compute(false);
        }

        protected override void WorkComplete(devDept.Eyeshot.Control.Workspace environment)
        {
            base.WorkComplete(environment);
            // A CAMElement that is not itself a definition resolves to its ParentDefinition; if no
            // definition or attachment is found, AttachTo receives null.
            CAMDefinition cd = Feature.CAMElement as CAMDefinition;
            if (cd == null) cd = Feature.CAMElement.ParentDefinition;
            Feature.Attachment.AttachTo(cd?.Attachment?.AttachedTo);
            if (AddFeature)
            {
                // Only new features are added to the project, so updating an existing feature does
                // not list it twice.
                Feature.CAMElement.Project.Features.Add(Feature);
            }
            Feature.UpdateEntities();
            Feature.GlobalFrame = Feature.CAMElement.GlobalFrame;
            if (ProgressFeature is null)
            {
                // Needs at least one used move, because indexing an empty AllUsedMoves throws.
                Feature.SetProgress(Feature.AllUsedMoves[0], 0);
            }
            else
            {
                Feature.SetProgress(ProgressFeature, ProgressOnFeature);
            }
        }
    }

    // Changed from IImplicitFunction3, https://github.com/gradientspace/geometry3Sharp/blob/3c5a0888298ed09e6e4c947934e5243280d41b2d/implicit_utils/MeshOutsideFairingQueries.cs#L40
    // Base class to use dual contouring on implicit surfaces defined by mesh/spline distance functions
    internal class MeshWindingNumImplicit : BoundedImplicitFunction3d
    {
        // Exepected to already have been initialized with a tree
        public DMeshAABBTree3 MeshTree { get; set; }
        /// <summary>
        /// Reads the mesh's cached bounds, so MeshTree must be set before either method is called.
        /// </summary>
        public AxisAlignedBox3d Bounds() { return MeshTree.Mesh.CachedBounds; }
        public double Value(ref Vector3d pt)
        {
            // A winding number near 1 inside and 0 outside, shifted and negated so the surface sits
            // at zero, e.g. inside gives -0.5, outside 0.5.
            return -(MeshTree.FastWindingNumber(pt) - 0.5);
        }
    }

    /// <summary>
    /// The value is the distance to the nearest checked move curve minus 0.5, so it is zero on a
    /// tube of radius 0.5 around the moves and negative inside it.
    /// </summary>
    internal class MaterialDepoImplicit : BoundedImplicitFunction3d
    {
        public AxisAlignedBox3d BoundingBox { get; set; }
        public List<ACAMMove> Moves { get; set; } // only build from external and bounding moves
        public AxisAlignedBox3d Bounds() { return BoundingBox; }
        public double Value(ref Vector3d pt)
        {
            // Starting at infinity lets the first move always set the distance; with no moves the
            // result stays infinite.
            double dist = double.PositiveInfinity;
            devDept.Geometry.Point3D ptt = new devDept.Geometry.Point3D(pt.x, pt.y, pt.z);
            int count = 0;
            foreach (var move in Moves)
            {
                // ClosestPointTo only yields the curve parameter, so PointAt turns it back into a
                // point to measure against.
                move.MoveCurve.ClosestPointTo(ptt, out double u);
                dist = Math.Min(dist, move.MoveCurve.PointAt(u).DistanceTo(ptt));
                ++count;
                // The count reaches 11 after the eleventh move, so at most eleven moves are
                // checked; a point nearest the twentieth move gets its distance to the closest of
                // the first eleven.
                if (count > 10) break; // most of the time the closest move is found already
            }
            return dist - 0.5;
        }
    }
    // adapted from version 9 of geometry3Sharp as distance function is not available in HEAD
    internal class MeshDistImplicit : BoundedImplicitFunction3d
    {
        public DMeshAABBTree3 MeshTree { get; set; }
        public AxisAlignedBox3d Bounds() { return MeshTree.Mesh.CachedBounds; }
        public double Value(ref Vector3d pt)
        {
            // Searches for a triangle only within 2.0; a farther point gets no triangle and
            // returns 2.0, a positive value on the outer side.
            int tID = MeshTree.FindNearestTriangle(pt, 2.0);
            if (tID < 0)
                return 2.0;

            Triangle3d tri = new Triangle3d();
            MeshTree.Mesh.GetTriVertices(tID, ref tri.V0, ref tri.V1, ref tri.V2);
            Vector3d closestPoint = new Vector3d();
            Vector3d baryCoords = new Vector3d();
            // Only the closest point and the barycentric coordinates are used; the squared
            // distance that is returned is discarded.
            DistPoint3Triangle3.DistanceSqr(ref pt, ref tri, out closestPoint, out baryCoords);
            var normal = MeshTree.Mesh.GetTriBaryNormal(tID, baryCoords.x, baryCoords.y, baryCoords.z);
            // Projecting the offset onto the interpolated normal gives a signed distance, e.g. a
            // point 0.3 behind the surface along the normal gives -0.3.
            return Vector3d.Dot(pt - closestPoint, normal);
        }
    }
}
