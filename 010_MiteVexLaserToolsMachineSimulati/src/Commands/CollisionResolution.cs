/*
 * Holds a collision resolution point on a toolpath, with per-joint correction deltas, and formats
 * it as text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.CAM.Errors;
using MiteVex.LaserTools.CAM.Kinematics;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    internal struct CollisionResolution
    {
        public double LengthAlongPath;
        public int MoveIndex;  // move index that will start after this point

        public Dictionary<Joint, double> ResolutionDeltas;


        public CollisionError Collision;    // collision error information

        public override string ToString()
        {
            // Deltas are converted from radians to degrees here, so π/2 prints as 90.00;
            // ResolutionDeltas must be non-null.
            return $"M{MoveIndex}, L={LengthAlongPath:F2}, {string.Join(";", ResolutionDeltas.Select(kvp => $"{kvp.Key.Name}: {kvp.Value*180/Math.PI:F2}" ).ToArray())}";
        }
    }
}
