/*
 * Tracks a tool position from parsed G-code lines: SetCurrentPos copies the X, Y and Z parameter
 * values of a line into m_CurrentPos and fills any axis the line leaves out from m_PrevPos. Both
 * positions start at (0, 0, 100).
 */
using g3;
using gs;

using devDept.Geometry;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.CAM.Parser
{
    public class gsSlicerParser
    {
        /// <summary>
        /// Sets the current position.
        /// </summary>
        /// <param name="line">The line.</param>
        private void SetCurrentPos(GCodeLine line)
        {
            // With no parameters, m_CurrentPos is left as it is and is not reset from m_PrevPos.
            if (line.parameters == null || line.parameters.Length == 0)
                return;
            bool xFound = false, yFound = false, zFound = false;
            // Identifiers are compared case-sensitively, and if one appears twice, the last value
            // wins.
            foreach (var param in line.parameters)
            {
                if (param.identifier == "X")
                {
                    m_CurrentPos.X = param.doubleValue;
                    xFound = true;
                }
                if (param.identifier == "Y")
                {
                    m_CurrentPos.Y = param.doubleValue;
                    yFound = true;
                }
                if (param.identifier == "Z")
                {
                    m_CurrentPos.Z = param.doubleValue;
                    zFound = true;
                }
            }
            // Example: with m_PrevPos at (0, 0, 100), a line with X5 Y2 gives (5, 2, 100).
            if (!xFound)
                m_CurrentPos.X = m_PrevPos.X;
            if (!yFound)
                m_CurrentPos.Y = m_PrevPos.Y;
            if (!zFound)
                m_CurrentPos.Z = m_PrevPos.Z;
        }

        /// <summary>
        /// The m previous position.
        /// </summary>
        private Point3D m_PrevPos = new Point3D(0, 0, 100);

        /// <summary>
        /// The m current position.
        /// </summary>
        private Point3D m_CurrentPos = new Point3D(0, 0, 100);
    }
}
