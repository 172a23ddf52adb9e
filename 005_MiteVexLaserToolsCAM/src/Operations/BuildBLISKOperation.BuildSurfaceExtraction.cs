/*
 * Finds, in one BLISK layer's base geometry, a face whose radius lies near a target radius, and
 * returns either a curve or a surface taken from it. ExtractBuildContour searches the layer's OCC
 * cylindrical face info and returns a curve converted to NURBS. The two surface extractors search
 * the layer's analytic faces (cylindrical or conical), return the first match converted to a
 * Surface, and pass that face's analytic surface out through coneSurf. Only layer i of the array
 * is read.
 */
using MiteVex.LaserTools.CAM.Operations.ConstantOffsets;
using MiteVex.LaserTools.Collision;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Debugging;
using MiteVex.LaserTools.OCCT;
using MiteVex.LaserTools.OCCT.Extensions;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using MIConvexHull;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using cm = System.Math;
using devDept.Eyeshot;
using OCC.Geom;
using Face = devDept.Eyeshot.Entities.Brep.Face;


namespace MiteVex.LaserTools.CAM.Operations
{
    public partial class BuildBLISKOperation : FaceSetOperation, ICloneable, IGeometryAxisOperation
    {
      

        private static Curve ExtractBuildContour(int i, BLISKLayer[] bliskLayers, double currentRadius, double maxDeviation)
        {
            var cylFaces = bliskLayers[i].OCCBaseGeometry.GetCylindricalOccFacesInfo();
            if (cylFaces.Count > 0)
            {

                // Entries with a null Item1 are skipped; a radius matches within 0.01 +
                // maxDeviation, so for currentRadius 50 and maxDeviation 0.05 the accepted radii
                // run from 49.94 to 50.06.
                var matchingFaces = cylFaces.Where(cyl => (cyl.Value.Item1 != null) && System.Math.Abs(cyl.Value.Item1.Radius() - currentRadius) < 0.01 + maxDeviation).ToList();
                
                // If no face matches, First() throws InvalidOperationException here, so null is
                // not returned for that case.
                matchingFaces.First().Value.Item3.ICurveDebugView(Color.Red, "All spatial curves on cylindrical face");
               
                var curve = matchingFaces.First().Value.Item3.First().GetNurbsForm();

                return curve;

            }

            // Null is returned only when the layer has no cylindrical faces at all.
            return null;

        }

        private static Surface ExtractCylindricalBuildSurface(int i, BLISKLayer[] bliskLayers, double currentRadius, double maxDeviation , out AnalyticSurf coneSurf)
        {

            var cylindricalSurfaces = bliskLayers[i].AnalyticBaseGeometry.Faces.Where(fac => fac.Surface is CylindricalSurf).ToList();


            List<Face> filteredFaces = null;

            if (cylindricalSurfaces.Count > 0)
            {
                filteredFaces = cylindricalSurfaces.Where(currCS => System.Math.Abs((currCS.Surface as CylindricalSurf).Radius - currentRadius) < 0.01 + maxDeviation).ToList();
            }
            else
            {
                // Thrown only when the layer has no cylindrical faces; if faces exist but none
                // match the radius, First() throws further down instead.
                throw new InvalidOperationException("Could not extract build surface.");
            }


            coneSurf = filteredFaces.First().Surface;

            // ConvertAll converts every matching face, yet only the first surface of the first
            // face is returned.
            var srf = filteredFaces.ConvertAll(cs => cs.ConvertToSurface()).First().First();


            return srf;
        }

        private static Surface ExtractConicalBuildSurface(int i, BLISKLayer[] bliskLayers, double currentRadius, out AnalyticSurf coneSurf)
        {
            
            
            // A fixed tolerance with no maxDeviation term, so conical matching is stricter than
            // the cylindrical search.
            const double distToleranceExtractContours = .01;

            var cylindricalSurfaces = bliskLayers[i].AnalyticBaseGeometry.Faces.Where(fac => fac.Surface is ConicalSurf).ToList();

            List<Face> filteredFaces = null;

            if (cylindricalSurfaces.Count > 0)
            {
                filteredFaces = cylindricalSurfaces.Where(currCS => System.Math.Abs((currCS.Surface as ConicalSurf).Radius - currentRadius) < distToleranceExtractContours).ToList();
            }
            else
            {
                // Same rule as the cylindrical search: no conical faces ends here, while faces
                // that all miss the radius fail at First() below.
                throw new InvalidOperationException("Could not extract build surface.");
            }


            coneSurf = filteredFaces.First().Surface;

            var srf = filteredFaces.ConvertAll(cs => cs.ConvertToSurface()).First().First();


            return srf;
        }


    }
}
