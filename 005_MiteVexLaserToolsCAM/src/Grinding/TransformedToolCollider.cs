using System;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.Collision;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.Grinding
{
    /// <summary>
    /// A mesh collider standing in its own frame (a machine link's collision body): placements given in the
    /// reference frame are carried into the collider's frame before the mesh is sampled. The frame is set
    /// per machine pose; the identity until then.
    /// </summary>
    public sealed class TransformedToolCollider : IGrindingCollider
    {
        private readonly MeshToolCollider m_Collider;
        private Transformation m_ReferenceToLocal = new Transformation(1.0);

        public TransformedToolCollider(string diagnosticName, CollisionTree tree, ToolDistanceField field,
            double maxSampleSpacing, bool appliesClearance = true)
        {
            DiagnosticName = diagnosticName;
            m_Collider = new MeshToolCollider(tree, field, maxSampleSpacing, appliesClearance);
        }

        /// <summary>Name the collider is reported and posed under (its link's name).</summary>
        public string DiagnosticName { get; }

        /// <summary>
        /// Places the collider: <paramref name="localFrame"/> is its frame, <paramref name="referenceFrame"/> the
        /// reference frame, both global.
        /// </summary>
        public void SetPose(Frame localFrame, Frame referenceFrame)
        {
            Transformation toLocal = localFrame.GetTransform();
            toLocal.Invert();
            m_ReferenceToLocal = toLocal * referenceFrame.GetTransform();
        }

        public ToolProximity Evaluate(ToolPlacement3D placement, EngagementZone engagement, double clearance, double stopBelow)
        {
            return m_Collider.Evaluate(ToLocal(placement), engagement, clearance, stopBelow);
        }

        public OffenderStatistics SurveySides(ToolPlacement3D placement, EngagementZone engagement, double clearance)
        {
            return m_Collider.SurveySides(ToLocal(placement), engagement, clearance);
        }

        private ToolPlacement3D ToLocal(ToolPlacement3D placement)
        {
            Point3D origin = m_ReferenceToLocal * new Point3D(placement.Origin.X, placement.Origin.Y, placement.Origin.Z);
            return new ToolPlacement3D(new Vec3(origin.X, origin.Y, origin.Z), Direction(placement.Normal),
                Direction(placement.Lateral), Direction(placement.Axis));
        }

        private Vec3 Direction(Vec3 v)
        {
            Vector3D d = m_ReferenceToLocal * new Vector3D(v.X, v.Y, v.Z);
            return new Vec3(d.X, d.Y, d.Z);
        }
    }
}
