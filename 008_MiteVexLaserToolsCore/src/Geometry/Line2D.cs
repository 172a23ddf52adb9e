/*
 * Stores a 2D segment's endpoints, length and direction; the constructor scales Dir by 1/Length,
 * so (0,0) to (3,4) gives Length 5.
 */
using devDept.Geometry;
using g3;

namespace MiteVex.LaserTools.Core.Geometry;

public class Line2D
{
    public Point2D Start { get; }
    public Point2D End { get; }
    public Vector2D Dir { get; }
    public double Length { get; }

    public Line2D(Point2D start, Point2D end)
    {
        Start = start;
        End = end;

        Dir = new Vector2D(start, end);
        Length = Dir.Length;
        Dir.Scale(1.0/Length);
    }
}
