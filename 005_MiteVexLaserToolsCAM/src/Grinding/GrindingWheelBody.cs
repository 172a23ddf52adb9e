using System;
using System.Collections.Generic;

namespace MiteVex.LaserTools.Grinding
{
    /// <summary>
    /// The whole wheel body for collision tests: the working rim of the silhouette, the carrier between the
    /// rim's inner edge and the flange radius (carrier length wide), and the flange from the flange radius to
    /// the axis (from the flange length in front of the wheel face to the total length behind it). Dimensions
    /// are clamped as the wheel's own bodies are: the flange radius to at most 90 % of the rim's inner radius,
    /// the total length to at least the wheel width, the flange length to at least zero.
    /// </summary>
    public sealed class GrindingWheelBody
    {
        private readonly ToolSilhouette m_Tool;
        private readonly double m_FlangeRadius;
        private readonly double m_CarrierLength;
        private readonly double m_TotalLength;
        private readonly double m_FlangeLength;

        public GrindingWheelBody(ToolSilhouette tool, double flangeRadius, double carrierLength, double totalLength, double flangeLength)
        {
            if (tool == null)
            {
                throw new ArgumentNullException("tool");
            }
            m_Tool = tool;
            double maxFlange = Math.Max(tool.CollisionSideExtension * 0.9, 0.0);
            m_FlangeRadius = flangeRadius <= 0.0 || flangeRadius > maxFlange ? maxFlange : flangeRadius;
            m_CarrierLength = carrierLength <= 0.0 || carrierLength > tool.Length ? tool.Length : carrierLength;
            m_TotalLength = Math.Max(totalLength, tool.Length);
            m_FlangeLength = Math.Max(flangeLength, 0.0);
        }

        public ToolDistanceField BuildDistanceField()
        {
            ToolDistanceField field = new ToolDistanceField();
            List<Vec2> rim = new List<Vec2>();
            foreach (Vec2 p in m_Tool.BuildOutline(8, 32, false))
            {
                rim.Add(new Vec2(p.X, m_Tool.AxisY - p.Y));
            }
            field.AddPart(ToolBodyPart.Rim, rim);

            double inner = m_Tool.CollisionSideExtension;
            if (inner > m_FlangeRadius)
            {
                double half = 0.5 * m_CarrierLength;
                field.AddPart(ToolBodyPart.Carrier, Rectangle(-half, half, m_FlangeRadius, inner));
            }
            if (m_FlangeRadius > 0.0)
            {
                double front = -m_Tool.HalfX - m_FlangeLength;
                double back = -m_Tool.HalfX + m_TotalLength;
                field.AddPart(ToolBodyPart.Shank, Rectangle(front, back, 0.0, m_FlangeRadius));
            }
            return field;
        }

        private static List<Vec2> Rectangle(double axialMin, double axialMax, double radialMin, double radialMax)
        {
            return new List<Vec2>
            {
                new Vec2(axialMin, radialMin),
                new Vec2(axialMax, radialMin),
                new Vec2(axialMax, radialMax),
                new Vec2(axialMin, radialMax)
            };
        }
    }
}
