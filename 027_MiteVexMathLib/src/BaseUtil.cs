/*
 * Static helpers for angles in radians and numeric ranges: wrapping an angle into one turn,
 * measuring the arc swept between two angles in a given rotation direction, clamping, shifting a
 * value into an interval and densifying a sorted list. ComputeSweepAngle is the only method that
 * calls another; it wraps both inputs with NormalizeAngle before subtracting.
 */
using MiteVex.MathLib;
using System;
using System.Collections.Generic;

namespace MiteVex.MathLib
{
    /// <summary>Static utility class containing various math functions.</summary>
    public static class BaseUtil
    {
        public static double NormalizeAngle(double angleRad)
        {
            // Uses repeated subtraction rather than a modulo, so the result lies in [0, 2π] and an
            // input of exactly 2π is returned unchanged.
            while (angleRad > Constants.TWO_PI)
                angleRad -= Constants.TWO_PI;
            while (angleRad < 0)
                angleRad += Constants.TWO_PI;
            return angleRad;
        }

        public static double ComputeSweepAngle(double startAngle, double endAngle, RotationDirection dir)
        {
            startAngle = NormalizeAngle(startAngle);
            endAngle = NormalizeAngle(endAngle);
            double sweepAngle = endAngle - startAngle;
            // Example: start 1 and end 2 give a raw difference of 1; counterclockwise keeps it,
            // while clockwise turns it into 1 - 2π, so the returned magnitude is about 5.28.
            if (dir == RotationDirection.CounterClockwise && sweepAngle < 0)
                sweepAngle += Constants.TWO_PI;
            else if (dir == RotationDirection.Clockwise && sweepAngle > 0)
                sweepAngle -= Constants.TWO_PI;
            return Math.Abs(sweepAngle);
        }

        public static int RotationSign(RotationDirection dir)
        {
            return dir == RotationDirection.CounterClockwise ? 1 : -1;
        }

        public static double Clamp(double val, double min, double max)
        {
            return val < min ? min : (val > max ? max : val);
        }

        /// <summary>Fills a sorted values list such that the difference between two consecutive values is at most the maxDifference.</summary>
        public static void FillValueList(List<double> values, double maxDifference)
        {
            // Walks backwards so that an insertion at index i shifts only entries that have
            // already been handled.
            for (int i = values.Count - 1; i > 0; i--)
            {
                double diff = values[i] - values[i - 1];
                double absDiff = Math.Abs(diff);
                if (absDiff > maxDifference)
                {
                    // Example: values 0 and 1 with maxDifference 0.3 give n = 3 and knotDist 0.25;
                    // inserting at i for j = 3, 2, 1 yields 0, 0.25, 0.5, 0.75, 1.
                    int n = (int)(absDiff / maxDifference);
                    double knotDist = diff / (n + 1);
                    for (int j = n; j > 0; j--)
                        values.Insert(i, values[i - 1] + j * knotDist);
                }
            }
        }

        public static double MoveToInterval(double value, double intervalMin, double intervalMax)
        {
            // The bounds may be given in either order; 370 in [0, 360] is shifted once by 360 and
            // becomes 10.
            double min = Math.Min(intervalMin, intervalMax);
            intervalMax = Math.Max(intervalMax, intervalMin);
            intervalMin = min;
            double intervalLen = intervalMax - intervalMin;
            while (value < intervalMin)
                value += intervalLen;
            while (value > intervalMax)
                value -= intervalLen;
            return value;
        }
    }
}
