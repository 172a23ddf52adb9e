/*
 * Holds a control point's frame and an optional owning CAM group, and reports the frame's root
 * coordinates, converted into the group's local frame when a group is set and taken as stored
 * otherwise.
 */
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    internal class DrawToolpathControlPointNode
    {
        public DrawToolpathControlPointNode(Frame position, CAMGroup parentNode)
        {
            Position = position;
            ParentNode = parentNode;

        }

        public CAMGroup ParentNode { get;  }

        public Frame Position { get; }

        public double X
        {
            get
            {
                // A missing frame yields NaN instead of throwing; NaN is unequal even to itself,
                // so callers need double.IsNaN to detect it.
                if (Position == null)
                    return double.NaN;
                // The conversion runs again on every read, and X, Y and Z each repeat it
                // separately.
                if (ParentNode != null)
                    return ParentNode.GlobalFrame.ToLocalPoint(Position.Root).X;
                return Position.Root.X;
            }
        }
        public double Y
        {
            get
            {
                if (Position == null)
                    return double.NaN;
                if (ParentNode != null)
                    return ParentNode.GlobalFrame.ToLocalPoint(Position.Root).Y;
                return Position.Root.Y;
            }
        }
        public double Z
        {
            get
            {
                if (Position == null)
                    return double.NaN;
                if (ParentNode != null)
                    return ParentNode.GlobalFrame.ToLocalPoint(Position.Root).Z;
                return Position.Root.Z;
            }
        }
    }
}
