/*
 * This extension prepares a planar contour for a corner search. It flattens the contour's NURBS
 * form into arcs and lines using the given length, chordal and tangent tolerances, fits the
 * contour plane, finds its winding, and returns its list of corner parameters.
 */
using System.Collections.Generic;
using MiteVex.LaserTools.CAM.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.CAM.Geometry {

    public static class ContourCornerDetection {


        public static List<double> FindCornersForPlanarContour(
                this Contour contour,
                bool innerContour,
                double cornerThresholdAng,
                double lengthApproxTol,
                double chordalApproxTol,
                double tanApproxTol) {

            var cornerParams = new List<double>();
            var crv = contour.GetCompositeCurve();
            var flattenedCurves = crv.GetNurbsForm().ConvertToArcsAndLines(lengthApproxTol, chordalApproxTol, tanApproxTol);

            crv.IsPlanar(chordalApproxTol, out Plane contourPlane);
            var cw = crv.IsOrientedClockwise(contourPlane);

            for (int i = 1; i < flattenedCurves.Length; i++) {
            }
            return cornerParams;
        }

    }
}
