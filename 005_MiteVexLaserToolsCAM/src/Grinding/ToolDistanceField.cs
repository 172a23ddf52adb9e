using System;
using System.Collections.Generic;

namespace MiteVex.LaserTools.Grinding
{
    /// <summary>
    /// Signed distance to the wheel body, a solid of revolution: each body part is a polygon in the
    /// (axial, radial) half-plane, and a tool-frame point (X, Y radial plane, Z axial) is measured in that
    /// half-plane. Negative inside a part; the nearest part is reported.
    /// </summary>
    public sealed class ToolDistanceField
    {
        private readonly List<KeyValuePair<ToolBodyPart, Vec2[]>> m_Parts = new List<KeyValuePair<ToolBodyPart, Vec2[]>>();

        public double MaxRadius { get; private set; }

        public double MinAxial { get; private set; } = double.PositiveInfinity;

        public double MaxAxial { get; private set; } = double.NegativeInfinity;

        /// <summary>Adds a part outline as (axial, radial) points of a closed polygon.</summary>
        public void AddPart(ToolBodyPart part, IList<Vec2> axialRadialOutline)
        {
            if (axialRadialOutline == null || axialRadialOutline.Count < 3)
            {
                return;
            }
            Vec2[] outline = new Vec2[axialRadialOutline.Count];
            axialRadialOutline.CopyTo(outline, 0);
            m_Parts.Add(new KeyValuePair<ToolBodyPart, Vec2[]>(part, outline));
            foreach (Vec2 p in outline)
            {
                MaxRadius = Math.Max(MaxRadius, p.Y);
                MinAxial = Math.Min(MinAxial, p.X);
                MaxAxial = Math.Max(MaxAxial, p.X);
            }
        }

        public double SignedDistance(Vec3 pointInToolFrame, out ToolBodyPart part)
        {
            Vec2 q = new Vec2(pointInToolFrame.Z, Math.Sqrt(pointInToolFrame.X * pointInToolFrame.X + pointInToolFrame.Y * pointInToolFrame.Y));
            double best = double.PositiveInfinity;
            part = ToolBodyPart.None;
            foreach (KeyValuePair<ToolBodyPart, Vec2[]> entry in m_Parts)
            {
                double d = SignedDistance(entry.Value, q);
                if (d < best)
                {
                    best = d;
                    part = entry.Key;
                }
            }
            return best;
        }

        private static double SignedDistance(Vec2[] polygon, Vec2 q)
        {
            double best = double.PositiveInfinity;
            bool inside = false;
            for (int i = 0, j = polygon.Length - 1; i < polygon.Length; j = i++)
            {
                Vec2 a = polygon[j];
                Vec2 b = polygon[i];
                Vec2 ab = b - a;
                double t = ab.Dot(ab) > 0.0 ? Math.Max(0.0, Math.Min(1.0, (q - a).Dot(ab) / ab.Dot(ab))) : 0.0;
                best = Math.Min(best, (q - (a + ab * t)).Length);
                if ((a.Y > q.Y) != (b.Y > q.Y) && q.X < (b.X - a.X) * (q.Y - a.Y) / (b.Y - a.Y) + a.X)
                {
                    inside = !inside;
                }
            }
            return inside ? -best : best;
        }
    }
}
