/*
 * Exercises the wrapper's native-backed types. One test feeds a closed rectangle as segment input,
 * runs the API from InitializeProgram to API_OutputMASegments in that order, and checks the
 * medial-axis segments by their geometry. The other test checks that InputPoint and InputSegment
 * tolerate repeated Dispose.
 */
using System.Collections.Generic;
using System.Linq;
using MiteVex.VroniWrapper;
using Xunit;

namespace Tests.CppRuntimeSupport
{
    public class VroniWrapperTests
    {
        /// <summary>
        /// The calls MedialCurveStrategy makes, on a 10 x 4 rectangle: the medial axis lies inside
        /// the rectangle and runs along its centre line y = 2 through the middle.
        /// </summary>
        [Fact]
        public void MedialAxisOfRectangleLiesInsideAlongTheCentreLine()
        {
            var corners = new[] { new InputPoint(0, 0), new InputPoint(10, 0), new InputPoint(10, 4), new InputPoint(0, 4) };
            var segments = new List<InputSegment>();
            // The modulo closes the outline, so i = 3 joins (0, 4) back to (0, 0).
            for (int i = 0; i < corners.Length; i++)
            {
                var a = corners[i];
                var b = corners[(i + 1) % corners.Length];
                segments.Add(new InputSegment(a.x1, a.y1, b.x1, b.y1));
            }

            var api = new API();
            List<List<OutputSegment>> axis;
            try
            {
                api.InitializeProgram();
                // Only segments are given, so the point and third arguments are null.
                api.ArrayInput(null, segments.ToArray(), null, out bool inputValid);
                Assert.True(inputValid);
                api.ComputeVD(false, inputValid, true, 3, 0, 0);
                api.ComputeWMAT(true, 0, 0.1, true, true, false);
                axis = api.API_OutputMASegments();
            }
            finally
            {
                // Runs in finally, so the reset also happens when an assertion inside the try
                // fails.
                api.ResetAll();
            }

            var all = axis.SelectMany(chain => chain).ToList();
            Assert.NotEmpty(all);
            foreach (var s in all)
            {
                Assert.InRange(s.x1, 0.0, 10.0);
                Assert.InRange(s.x2, 0.0, 10.0);
                Assert.InRange(s.y1, 0.0, 4.0);
                Assert.InRange(s.y2, 0.0, 4.0);
            }

            // Keeps segments whose x-span covers 5: the endpoints lie on opposite sides of x = 5
            // or touch it, as with x1 = 2, x2 = 8, where (-3)(3) = -9.
            var middle = all.Where(s => (s.x1 - 5) * (s.x2 - 5) <= 0).ToList();
            Assert.NotEmpty(middle);
            // Each such segment's mean y must be within 0.01 of 2, the half height.
            Assert.All(middle, s => Assert.InRange((s.y1 + s.y2) / 2, 1.99, 2.01));
            // The centre line reaches from about x = 2 to x = 8, where the corner bisectors meet it.
            bool Near(double x, double y, double px, double py) => System.Math.Abs(x - px) < 0.05 && System.Math.Abs(y - py) < 0.05;
            Assert.Contains(all, s => Near(s.x1, s.y1, 2, 2) || Near(s.x2, s.y2, 2, 2));
            Assert.Contains(all, s => Near(s.x1, s.y1, 8, 2) || Near(s.x2, s.y2, 8, 2));
        }

        // Disposing twice, which IDisposable permits, releases the native blocks once.
        [Fact]
        public void InputsDisposedTwiceReleaseOnce()
        {
            var point = new InputPoint(1, 2);
            var segment = new InputSegment(0, 0, 1, 1);
            point.Dispose();
            segment.Dispose();
            point.Dispose();
            segment.Dispose();
            // Points created after the double disposal must still read back their own coordinates.
            var next = new InputPoint(3, 4);
            var other = new InputPoint(5, 6);
            Assert.Equal(3, next.x1);
            Assert.Equal(5, other.x1);
        }
    }
}
