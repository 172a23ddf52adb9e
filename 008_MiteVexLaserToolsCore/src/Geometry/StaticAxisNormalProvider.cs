/*
 * Returns one fixed normal direction for every point, chosen by a provider type: either a world
 * axis rewritten in the part's frame, or a plain axis of the part's own coordinates. The query
 * point and face distance never affect the result, and every point counts as contained.
 */
using g3;
using MiteVex.LaserTools.Core.Conversions;

namespace MiteVex.LaserTools.Core.Geometry
{
    public class StaticAxisNormalProvider : IToolpathNormalProvider
    {
        public StaticAxisNormalProvider(Frame globalPartFrame, NormalProviderType providerType)
        {
            this.GlobalPartFrame = globalPartFrame;
            this.ProviderType = providerType;
            // Bounds are reset to default in both constructors, including when copying.
            this.Bounds = default;
        }

        public StaticAxisNormalProvider(StaticAxisNormalProvider other)
        {
            if (other != null)
            {
                this.GlobalPartFrame = other.GlobalPartFrame;
                this.ProviderType = other.ProviderType;
            }
            this.Bounds = default;
        }
        

        #region Properties
        public NormalProviderType ProviderType { get; protected set; }

        public Frame GlobalPartFrame { get; protected set; }
        public AxisAlignedBox3d Bounds { get; set; }
        #endregion


        public bool ContainsPoint(Vector3d point)
        {
            return true;
        }

        public Vector3d GetNormalForPoint(Vector3d point, double maxFaceDist)
        {
            // The Global cases map a world axis into part-local coordinates through
            // GlobalPartFrame, so the result follows the part's orientation; the Part cases return
            // the local axis unchanged.
            switch (this.ProviderType)
            {
                case NormalProviderType.GlobalX:
                    return EyeshotGeometry3.ToVector3d(this.GlobalPartFrame.ToLocalVector(devDept.Geometry.Vector3D.AxisX));
                case NormalProviderType.GlobalY:
                    return EyeshotGeometry3.ToVector3d(this.GlobalPartFrame.ToLocalVector(devDept.Geometry.Vector3D.AxisY));
                case NormalProviderType.GlobalZ:
                    return EyeshotGeometry3.ToVector3d(this.GlobalPartFrame.ToLocalVector(devDept.Geometry.Vector3D.AxisZ));
                case NormalProviderType.PartX:
                    return Vector3d.AxisX;
                case NormalProviderType.PartY:
                    return Vector3d.AxisY;
                case NormalProviderType.PartZ:
                    return Vector3d.AxisZ;
                // Any other type falls back to the same result as GlobalZ.
                default:
                    return EyeshotGeometry3.ToVector3d(this.GlobalPartFrame.ToLocalVector(devDept.Geometry.Vector3D.AxisZ));
            }
        }
    }
}
