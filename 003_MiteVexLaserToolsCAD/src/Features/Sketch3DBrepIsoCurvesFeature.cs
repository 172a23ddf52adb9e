/*
 * Draws iso-parameter curves on the parametric surfaces of selected Brep faces for a 3D sketch.
 * For each surface it integrates the speed along U or V with adaptive Simpson steps to estimate
 * arc length. Bisection then turns the distances spacing, 2×spacing and so on into parameters.
 * Each parameter becomes a fraction of the domain, and CurveUtil makes the iso-curve there. The
 * resulting curves are styled yellow and heavy. Preview calls the computation directly, while the
 * sketch recompute runs it through ExecuteInThread.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Geometry;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Features
{
  public class Sketch3DBrepIsoCurvesFeature : ASketch3DCurveFeature<Sketch3DBrepIsoCurvesDefinition>
  {
    public Sketch3DBrepIsoCurvesFeature(string name, Model mdl, Sketch3DBrepIsoCurvesDefinition def)
      : base(name, mdl)
    {
      Definition = def;
    }

    public List<Entity> ComputePreviewEntities()
    {
      return ComputeCurves();
    }

    protected override List<Entity> ComputeSketchEntities(ModelState previousState)
    {
      var frozenSurface = GetSurfaces(Definition.Faces);
      var result = new List<Entity>();
      // The lambda appends the computed curves to result, which this method returns after
      // ExecuteInThread.
      ExecuteInThread(() =>
      {
        result.AddRange(ComputeCurves());
      }, 20, 0, 1, 0.1);
      return result;
    }
    private List<Entity> ComputeCurves()
    {      
      List<Surface> surfaces = GetSurfaces(Definition.Faces);
      List<Entity> curveEntities = new List<Entity>();

      foreach (var surface in surfaces)
      {
        // Passing the negated VDirection means the default false measures spacing along U.
        List<double> isolineParameters = CalculateIsolineParameters(surface, Definition.DistanceBetweenCurves, Definition.CurveAmount, !Definition.VDirection);
        List<ICurve> isoCurves = new List<ICurve>();
        Interval domain = !Definition.VDirection ? surface.DomainU : surface.DomainV;
        // Each parameter is mapped to a fraction of its domain; with a domain of 2 to 6, parameter
        // 3 becomes (3 - 2) / (6 - 2) = 0.25.
        foreach (double desiredParameter in isolineParameters)
        {
          // The iso-curve helpers take the parameter as a fraction of the domain.
          double fraction = (desiredParameter - domain.Min) / (domain.Max - domain.Min);
          ICurve curve = null;
          if (!Definition.VDirection)
          {
            curve = CurveUtil.GetIsoCurveU(surface, fraction);
          }
          else
          {
            curve = CurveUtil.GetIsoCurveV(surface, fraction);
          }


          // Parameters for which the helper returns no curve are skipped, so a face can yield
          // fewer than CurveAmount curves.
          if (curve != null)
          {
            isoCurves.Add(curve);
          }          
        }

        foreach (var curve in isoCurves)
        {
          var entity = curve as Entity;
          // Setting both methods to byEntity makes the 8.5 weight and yellow colour set here apply
          // to the curve itself.
          entity.LineWeightMethod = colorMethodType.byEntity;
          entity.LineWeight = 8.5f;
          entity.Color = Color.Yellow;
          entity.ColorMethod = colorMethodType.byEntity;
          curveEntities.Add(entity);
        }        
      }            
      return curveEntities;
    }
    /// <summary>
    /// Recursively halves a parameter span along the sketch direction, keeping the other parameter
    /// fixed. A span whose surface midpoint lies within Tolerance of the straight midpoint between
    /// pStart and pEnd adds that midpoint. Otherwise both halves are sampled again, left first, so
    /// points are appended in increasing parameter order.
    /// </summary>
    private void AdaptiveSample(Surface surface, double startParam, double endParam, Point3D pStart, Point3D pEnd, double fixedParameter, List<Point3D> points)
    {
      double midParam = (startParam + endParam) / 2.0;
      Point3D midPoint = !Definition.VDirection ? surface.PointAt(midParam, fixedParameter) : surface.PointAt(fixedParameter, midParam);
      Point3D linearMid = pStart + (pEnd - pStart) / 2.0;

      if (midPoint.DistanceTo(linearMid) > Definition.Tolerance)
      {
        // Recursively sample the left and right halves
        AdaptiveSample(surface, startParam, midParam, pStart, midPoint, fixedParameter, points);
        AdaptiveSample(surface, midParam, endParam, midPoint, pEnd, fixedParameter, points);
      }
      else
      {
        points.Add(midPoint);
      }
    }
    /// <summary>
    /// Returns numberOfIsolines parameters whose arc lengths from the domain start are spacing,
    /// 2×spacing and so on. With spacing 1 and three curves, the lengths are 1, 2 and 3.
    /// </summary>
    private static List<double> CalculateIsolineParameters(Surface surface, double spacing, int numberOfIsolines, bool useUdirection)
    {
      List<double> isolineParameters = new List<double>();
      double startParam = useUdirection ? surface.DomainU.Min : surface.DomainV.Min;
      double endParam = useUdirection ? surface.DomainU.Max : surface.DomainV.Max;

      // Calculate total arc length using adaptive sampling
      double totalArcLength = AdaptiveArcLength(surface, startParam, endParam, useUdirection);

      // Starting at 1 puts the first curve one spacing in from the start, never on the domain edge
      // itself.
      for (int i = 1; i <= numberOfIsolines; i++)
      {
        double desiredArcLength = i * spacing;
        double desiredParameter = BisectionMethod(surface, startParam, endParam, desiredArcLength, totalArcLength, useUdirection);
        isolineParameters.Add(desiredParameter);
      }

      return isolineParameters;
    }
    /// <summary>
    /// Estimates the length of the curve through the middle of the other parameter, between the two
    /// parameters. A 1e-6 gap between trapezoid and Simpson estimates ends the recursion. Example:
    /// speeds 2, 2, 2 over a span of 1 give trapezoid 2 and Simpson (2 + 8 + 2) / 6 = 2, so 2 is
    /// returned at once.
    /// </summary>
    private static double AdaptiveArcLength(Surface surface, double startParam, double endParam, bool useUdirection, double tolerance = 1e-6)
    {
      double mid = (startParam + endParam) / 2.0;
      Point3D d1 = useUdirection ? NumericalDerivativeU(surface, startParam) : NumericalDerivativeV(surface, startParam);
      Point3D d2 = useUdirection ? NumericalDerivativeU(surface, mid) : NumericalDerivativeV(surface, mid);
      Point3D d3 = useUdirection ? NumericalDerivativeU(surface, endParam) : NumericalDerivativeV(surface, endParam);

      double speed1 = VectorMagnitude(d1);
      double speed2 = VectorMagnitude(d2);
      double speed3 = VectorMagnitude(d3);

      // Simpson's Rule
      double S = ((speed1 + speed3) * (endParam - startParam)) / 2.0; // Trapezoidal rule estimate
      double simpsonsRule = ((speed1 + 4 * speed2 + speed3) * (endParam - startParam)) / 6.0; // Simpson's rule

      if (Math.Abs(S - simpsonsRule) < tolerance)
      {
        return simpsonsRule; // Return Simpson's result if within tolerance
      }

      // If tolerance is not met, split the interval and calculate recursively
      return AdaptiveArcLength(surface, startParam, mid, useUdirection, tolerance) +
             AdaptiveArcLength(surface, mid, endParam, useUdirection, tolerance);
    }
    /// <summary>
    /// Central difference with step h at the middle of the V domain. The result is used as a
    /// tangent vector, whose length is the speed along U.
    /// </summary>
    private static Point3D NumericalDerivativeU(Surface surface, double u, double h = 1e-6)
    {
      double v = (surface.DomainV.Min + surface.DomainV.Max) / 2.0; // Mid-point in V
      Point3D p1 = surface.PointAt(u - h, v);
      Point3D p2 = surface.PointAt(u + h, v);
      return (p2 - p1) / (2 * h);
    }

    private static Point3D NumericalDerivativeV(Surface surface, double v, double h = 1e-6)
    {
      double u = (surface.DomainU.Min + surface.DomainU.Max) / 2.0; // Mid-point in U
      Point3D p1 = surface.PointAt(u, v - h);
      Point3D p2 = surface.PointAt(u, v + h);
      return (p2 - p1) / (2 * h);
    }
    private static double VectorMagnitude(Point3D vector)
    {
      return Math.Sqrt(vector.X * vector.X + vector.Y * vector.Y + vector.Z * vector.Z);
    }
    /// <summary>
    /// Finds the parameter at desiredDistance from startParam by halving. desiredDistance always
    /// holds the length still remaining from the current startParam. Example on a uniform curve of
    /// length 10 over 0 to 1 with target 3: mid 0.5 measures 5, too long, so end becomes 0.5. Mid
    /// 0.25 measures 2.5, so start becomes 0.25 with 0.5 remaining. Mid 0.375 measures 1.25, so end
    /// becomes 0.375, and so on toward 0.3.
    /// </summary>
    private static double BisectionMethod(Surface surface, double startParam, double endParam, double desiredDistance, double totalArcLength, bool useUdirection)
    {
      double tolerance = 1e-6;
      int maxIterations = 100;
      double mid = 0;
      for (int i = 0; i < maxIterations; i++)
      {
        mid = (startParam + endParam) / 2.0;
        double currentDistance = AdaptiveArcLength(surface, startParam, mid, useUdirection);
        if (Math.Abs(currentDistance - desiredDistance) < tolerance)
        {
          return mid;
        }

        if (currentDistance < desiredDistance)
        {
          startParam = mid;
          // Subtracting the measured piece keeps the target relative to the new start, since later
          // measurements begin at startParam.
          desiredDistance -= currentDistance;
        }
        else
        {
          endParam = mid;
        }
      }
      // This is reached after 100 halvings without a match. A target longer than the curve keeps
      // moving start forward, so it ends near endParam.
      return mid;
    }
    /// <summary>
    /// Tests the closest point's parameters against the U and V domains and the trimming loops.
    /// </summary>
    public bool IsPointOnTrimmedSurface(Surface surface, Point3D point)
    {
      return SurfaceUVCalculation.IsPointOnTrimmedSurface(surface, point);
    }
    /// <summary>
    /// Collects one surface per selected face, rebuilding the owning body first when a face has no
    /// parametric data yet.
    /// </summary>
    private List<Surface> GetSurfaces(ObservableFaceCollectionComponent faces)
    {
      List<Surface> surfaces = new List<Surface>();

      foreach (var faceComp in faces)
      {
        var face = faceComp.GetFace();

        // Ensure the parametric surface exists
        if (face.Parametric == null)
        {
          (faceComp.Body.GetEntity() as BrepWithIDs).Rebuild(0, false);
        }

        // Only the first parametric surface of each face is used.
        var surface = face.Parametric[0];
        surfaces.Add(surface);
      }


      return surfaces;

    }
    public Sketch3DBrepIsoCurvesFeature(XElement elmt, CADModelSerializationContext ctx)
      : base(elmt, ctx)
    {
      Definition = new Sketch3DBrepIsoCurvesDefinition(elmt.Element("Definition"), ctx);
    }

    public override XElement ConvertToXElement(FeatureSerializationContext ctx)
    {
      var cadCtx = ctx as CADModelSerializationContext;
      // Any other context type stops saving with an exception before anything is written.
      if (cadCtx == null)
        throw new Exception("Sketch3DBrepIsoCurvesFeature can only be serialized in a CADModelSerializationContext!");
      XElement elmt = base.ConvertToXElement(cadCtx);
      if (Definition != null)
        elmt.Add(Definition.ConvertToXElement("Definition", ctx));
      return elmt;
    }
  }
}
