/*
 * Supplies tolerance-based comparers for Eyeshot points and vectors and for g3 vectors. Each
 * compares coordinates in x, y, z order: an axis whose values differ by less than the tolerance
 * counts as tied and passes the decision to the next axis, and 0 results only when all three axes
 * tie.
 */
using System;
using System.Collections.Generic;
using g3;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Conversions;

namespace MiteVex.LaserTools.Core.Geometry;

internal class Point3DComparer : IComparer<Point3D>
{
    private readonly double m_Tolerance;

    public Point3DComparer(double tolerance)
    {
        m_Tolerance = tolerance;
    }

    public int Compare(Point3D a, Point3D b)
    {
        // Example with tolerance 0.01: a=(1.000, 2, 0) and b=(1.005, 1, 0) tie on X, so Y decides
        // and a sorts after b; a difference exactly equal to the tolerance is not a tie.
        if (Math.Abs(a.X - b.X) < m_Tolerance)
        {
            if (Math.Abs(a.Y - b.Y) < m_Tolerance)
            {
                if (Math.Abs(a.Z - b.Z) < m_Tolerance)
                {
                    return 0;
                }

                return a.Z.CompareTo(b.Z);
            }

            return a.Y.CompareTo(b.Y);
        }

        return a.X.CompareTo(b.X);
    }
}

internal class Vector3DComparer : IComparer<Vector3D>
{
    private readonly double m_Tolerance;

    public Vector3DComparer(double tolerance)
    {
        m_Tolerance = tolerance;
    }

    public int Compare(Vector3D a, Vector3D b)
    {
        if (Math.Abs(a.X - b.X) < m_Tolerance)
        {
            if (Math.Abs(a.Y - b.Y) < m_Tolerance)
            {
                if (Math.Abs(a.Z - b.Z) < m_Tolerance)
                {
                    return 0;
                }

                return a.Z.CompareTo(b.Z);
            }

            return a.Y.CompareTo(b.Y);
        }

        return a.X.CompareTo(b.X);
    }
}

/// <summary>
/// Serves both as an ordering, for example for List.BinarySearch over sorted vertices, and as an
/// equality comparer.
/// </summary>
internal class Vector3dComparer : IEqualityComparer<Vector3d>, IComparer<Vector3d>
{
    private readonly double m_Tolerance;

    public Vector3dComparer(double tolerance)
    {
        m_Tolerance = tolerance;
    }

    public int Compare(Vector3d a, Vector3d b)
    {
        if (Math.Abs(a.x - b.x) < m_Tolerance)
        {
            if (Math.Abs(a.y - b.y) < m_Tolerance)
            {
                if (Math.Abs(a.z - b.z) < m_Tolerance)
                {
                    return 0;
                }

                return a.z.CompareTo(b.z);
            }

            return a.y.CompareTo(b.y);
        }

        return a.x.CompareTo(b.x);
    }

    public bool Equals(Vector3d a, Vector3d b)
    {
        // Equality goes through g3's EpsilonEqual with the same tolerance rather than through
        // Compare.
        return a.EpsilonEqual(b, m_Tolerance);
    }

    public int GetHashCode(Vector3d obj)
    {
        return obj.GetHashCode();
    }
}
