/*
 * Arrow symbol mesh that can slide back along its own direction so its tip, rather than its tail,
 * sits at the origin.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System.Drawing;

namespace MiteVex.LaserTools.Core.Symbols
{
    public class ArrowSymbolMesh : OriginSymbolMesh
    {
        protected bool m_PointsAtRoot;
        protected double m_Size = 10.0;

        public ArrowSymbolMesh(Mesh mesh, Color color, double size=10.0)
            :base (mesh, color)
        {
            this.m_Size = size;
        }

        public bool PointsAtRoot
        {
            get
            {
                return m_PointsAtRoot;
            }
        }

        /// <summary>
        /// Moves only when the flag changes, so repeated calls with the same value do nothing; pass
        /// the same dir each time. Example: size 10 gives 10 × 0.84 = 8.4 units, the builders' 0.6
        /// shaft plus 0.24 head.
        /// </summary>
        public void PointAtRoot(bool value, Vector3D dir)
        {
            if (value == true && m_PointsAtRoot!=value)
            {
                Translate(-m_Size * OriginSymbolMesh.ArrowLengthSizeFactor * dir);
            }
            if (value == false && m_PointsAtRoot != value)
            {
                Translate(m_Size * OriginSymbolMesh.ArrowLengthSizeFactor * dir);
            }
            m_PointsAtRoot = value;

        }
    }
}
