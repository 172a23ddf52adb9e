/*
 * Holds a CAM point at explicit coordinates that change only through SetPosition. It can be built
 * from a position, another fixed point, a parametric point or an XML element. It writes the
 * position as a Position child element under what the base class writes.
 */
using System.Xml.Linq;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAM.Geometry
{
    public class CAMFixedPoint : ACAMPoint
    {
        private Point3D m_Position;

        /// <summary>
        /// The given object is stored as is and nothing here clones it, so the copy constructor and
        /// Clone hand the same Position object to the new point.
        /// </summary>
        public CAMFixedPoint(Point3D position)
        {
            m_Position = position;
        }

        public CAMFixedPoint(CAMFixedPoint other)
            : this(other.Position)
        {

        }

        public CAMFixedPoint(XElement elmt, CAMOperationSerializationContext ctx)
        {
            ReadFromXElement(elmt, ctx);
            m_Position = elmt.Element("Position").FromXElement();
        }

        /// <summary>
        /// Takes the parametric point's Position at construction; the new point keeps no link to
        /// the parametric point itself.
        /// </summary>
        public CAMFixedPoint(CAMParametricPoint oldPoint)
            : this(oldPoint.Position)
        {
        }

        public override Point3D Position
        {
            get { return m_Position; }
        }

        public void SetPosition(Point3D position)
        {
            m_Position = position;
        }

        public override object Clone()
        {
            return new CAMFixedPoint(Position);
        }

        public override ACAMPoint Copy()
        {
            return new CAMFixedPoint(this);
        }

        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            XElement elmt = base.ConvertToXElement(name, ctx);
            elmt.Add(m_Position.ToXElement("Position"));
            return elmt;
        }
    }
}
