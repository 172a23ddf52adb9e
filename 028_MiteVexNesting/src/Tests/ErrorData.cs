using System;
using System.Collections.Generic;

namespace MiteVex.Nesting.Tests
{
    /// <summary>
    /// Serializable record of a failed no-fit polygon test: the two polygons, the tolerance, and
    /// the positions and messages of the failure.
    /// </summary>
    [Serializable()]
    public class ErrorData
    {
        public ErrorData()
        {
            ErrorPositions = new List<double[]>();
            Messages = new List<string>();
        }
        public TestPolygon FixedPoly { get; set; }
        public TestPolygon MovablePoly { get; set; }
        public double Tolerance { get; set; }
        public List<double[]> ErrorPositions { get; set; }
        public List<string> Messages { get; set; }
    }
}
