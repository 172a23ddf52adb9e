/*
 * Turns a mesh into per-layer support outlines. It slices the mesh at a fixed layer height, and
 * each slice solid is filled with a lattice of diamond-shaped holes inside a solid border. The
 * public pattern entry first cuts a region into vertical strips 5 units wide with 0.4-unit gaps.
 * It then calls itself once for each piece of the region that falls inside a strip, and the inner
 * call punches the staggered rhombus holes and adds the frame.
 */
using g3;
using gs;
using System;
using System.Collections.Generic;
using System.Diagnostics.Eventing.Reader;
using System.Linq;

namespace MiteVex.Slicer
{
    public class PlanarSupportsGenerator
    {
        /// <summary>
        /// Returns each layer's polygons keyed by slice height; `Add` throws if two slices report
        /// the same Z.
        /// </summary>
        public static Dictionary<double, List<GeneralPolygon2d>> BuildSupports(DMesh3 mesh, double stepSize, double holeWidth, double holeHeight, double strutWidth)
        {
            MeshPlanarSlicer slicer = new MeshPlanarSlicer() { LayerHeightMM = stepSize };
            slicer.AddMesh(mesh);
            PlanarSliceStack data = slicer.Compute();

            Dictionary<double, List<GeneralPolygon2d>> layers = new Dictionary<double, List<GeneralPolygon2d>>();
            foreach (var slice in data.Slices)
            {
                List<GeneralPolygon2d> polygons = new List<GeneralPolygon2d>();
                foreach (var solid in slice.Solids)
                {
                    polygons.AddRange(BuildRhombusHolePattern(solid, holeWidth, holeHeight, strutWidth));
                }
                layers.Add(slice.Z, polygons);
            }

            return layers;
        }




        
        /// <summary>
        /// Builds the pattern for an axis-aligned rectangle with one corner at the origin.
        /// </summary>
        public static List<GeneralPolygon2d> BuildRhombusHolePattern(double sizeX, double sizeY, double holeWidth, double holeHeight, double strutWidth)
        {
            return BuildRhombusHolePattern(new GeneralPolygon2d(new Polygon2d(new Vector2d[]
            {
                new Vector2d(0f, 0f),
                new Vector2d(sizeX, 0),
                new Vector2d(sizeX, sizeY),
                new Vector2d(0, sizeY)
            })), holeWidth, holeHeight, strutWidth);
        }

        public static List<GeneralPolygon2d> BuildRhombusHolePattern(GeneralPolygon2d outerBounds, double holeWidth, double holeHeight, double strutWidth, bool isCallFromOutside = true)
        {
            // Strips start 0.01 before the minimum x and extend 1 unit past the y bounds so that
            // edge material is not clipped away. For x bounds 0 to 12, strips start at -0.01, 5.39
            // and 10.79, and the next start of 16.19 ends the loop.
            if (isCallFromOutside)
            {
                List<GeneralPolygon2d> result = new List<GeneralPolygon2d>();
                double w = 5.0;
                double space = 0.4;

                double steps = outerBounds.Bounds.Min.x - 0.01;
                while (steps < outerBounds.Bounds.Max.x)
                {
                    GeneralPolygon2d t = new GeneralPolygon2d(new Polygon2d(new Vector2d[]
                    {
                        new Vector2d(steps, outerBounds.Bounds.Min.y - 1),
                        new Vector2d(steps + w, outerBounds.Bounds.Min.y - 1),
                        new Vector2d(steps + w, outerBounds.Bounds.Max.y + 1),
                        new Vector2d(steps, outerBounds.Bounds.Max.y + 1),
                        new Vector2d(steps, outerBounds.Bounds.Min.y - 1),
                    }));

                    var intersection = GeometryUtil.Intersection(outerBounds, t);

                    foreach (var p in intersection)
                    {
                        result.AddRange(BuildRhombusHolePattern(p, holeWidth, holeHeight, strutWidth, false));
                    }

                    steps += (w + space);
                }

                return result;
            }
            else
            {
                // Holes sit diagonally so the gap between neighbouring edges equals `strutWidth`;
                // the first row starts one step below `box.Min.y + strutWidth`, so holes at the
                // bottom edge are included.
                GeneralPolygon2d baseShape = CreateRhombus(holeWidth, holeHeight);

                Vector2d stepSize = ComputeStepSizes(holeWidth, holeHeight, strutWidth);

                var box = outerBounds.Bounds;


                // Holes in one row are two step widths apart; rows are one step height apart,
                // and every other row is shifted half a hole pitch so diamonds interleave.
                double stepX = stepSize.x * 2;
                double stepY = stepSize.y;

                double xOffset1 = stepX * 0.5;

                double xStart = box.Min.x;
                double xStart1 = box.Min.x - xOffset1;

                int lineCount = 0;

                List<GeneralPolygon2d> result = new List<GeneralPolygon2d>();
                for (double y = box.Min.y + strutWidth - stepY; y < box.Max.y; y += stepY)
                {
                    double xStep = lineCount % 2 == 0 ? xStart : xStart1;

                    for (double x = xStep; x < box.Max.x; x += stepX)
                    {
                        GeneralPolygon2d xy = new GeneralPolygon2d(baseShape);
                        xy.Translate(new Vector2d(x, y));
                        result.Add(xy);
                    }

                    lineCount++;
                }

                // The offset region minus the holes forms the lattice, and the frame built below
                // is joined with it.
                var offset = GeometryUtil.Offset(outerBounds, strutWidth);

                List<GeneralPolygon2d> listAfterUnion = new List<GeneralPolygon2d>();
                foreach (var offsetG in offset)
                {
                    listAfterUnion.AddRange(GeometryUtil.Difference(offsetG, result));
                }

                // outer frame (wall)
                GeneralPolygon2d frame = new GeneralPolygon2d(outerBounds);
                var outerOffset = GeometryUtil.Offset(outerBounds, strutWidth + 0.01);
                foreach(var outer in outerOffset)
                {
                    // Reversed so its outline takes the winding `AddHole` expects; the extra 0.01
                    // makes the frame's inner edge differ from the lattice's offset edge, so the
                    // union overlaps them.
                    outer.Reverse();
                    frame.AddHole(outer.Outer, true, true); 
                }
                listAfterUnion.Add(frame);

                return GeometryUtil.Union(listAfterUnion);
            }
        }

        /// <summary>
        /// `angleA` is the slope of a rhombus edge, and `angleC` is the angle between the edges of
        /// neighbouring holes. Dividing the strut by sin C gives the shift along the edge, split
        /// into x and y by cos A and sin A. For holes of 2 by 2 with a strut of 0.5, A = 45°, C =
        /// 90°, and the step is about (1.354, 1.354).
        /// </summary>
        private static Vector2d ComputeStepSizes(double holeWidth, double holehHeight, double strutWidth)
        {
            double halfHoleWidth = holeWidth * 0.5;
            double halfHoleHeight = holehHeight * 0.5;

            double angleA = Math.Atan(halfHoleHeight / halfHoleWidth);
            double angleC = Math.PI - 2 * angleA;
            double lengthC = strutWidth / Math.Sin(angleC);

            double a = Math.Sin(angleA) * lengthC;
            double b = Math.Cos(angleA) * lengthC;

            return new Vector2d(halfHoleWidth + b, halfHoleHeight + a);
        }

        /// <summary>
        /// A diamond inside the box from (0, 0) to (width, height), with the first point repeated
        /// to close the outline.
        /// </summary>
        private static GeneralPolygon2d CreateRhombus(double width, double height)
        {
            return new GeneralPolygon2d(new Polygon2d(new Vector2d[]
            {
                new Vector2d(0, height * 0.5),
                new Vector2d(width * 0.5, 0f),
                new Vector2d(width, height * 0.5),
                new Vector2d(width * 0.5, height),
                new Vector2d(0, height * 0.5),
            }));
        }
    }
}
