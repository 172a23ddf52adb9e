/*
 * Converts geometry between OCC and Eyeshot and runs a few OCC modelling operations on Eyeshot
 * Breps. Curves move as B-splines: OCC edges and curves become B-splines (lines built by hand from
 * a parameter span, conics through the library converters), then Eyeshot curves made from a flat
 * knot sequence and weighted control points. Eyeshot curves come back by folding the flat knot
 * vector into distinct knots with multiplicities. Solids and surfaces cross by writing a temporary
 * STEP or IGES file with one library and reading it with the other; toward Eyeshot, STEP is tried
 * first and IGES is used when it throws. Offset and fillet share one pipeline: Brep to OCC, sew,
 * repair within tolerances measured on the shape, operate, sew and repair again, wrap a lone face
 * in a shell, and read back only the Brep entities.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;

using g3;

using MiteVex.LaserTools.OCCT.ShapeTools;

using OCC.Adaptor2d;
using OCC.Adaptor3d;
using OCC.Bnd;
using OCC.BRep;
using OCC.BRepAdaptor;
using OCC.BRepBndLib;
using OCC.BRepBuilderAPI;
using OCC.BRepCheck;
using OCC.BRepFilletAPI;
using OCC.BRepOffsetAPI;
using OCC.ChFi3d;
using OCC.ChFiDS;
using OCC.GC;
using OCC.Geom;
using OCC.Geom2d;
using OCC.Geom2dAdaptor;
using OCC.Geom2dConvert;
using OCC.GeomAbs;
using OCC.GeomAdaptor;
using OCC.GeomConvert;
using OCC.gp;
using OCC.IFSelect;
using OCC.IGESCAFControl;
using OCC.IGESControl;
using OCC.ShapeAnalysis;
using OCC.ShapeExtend;
using OCC.ShapeFix;
using OCC.Standard;
using OCC.STEPCAFControl;
using OCC.STEPControl;
using OCC.TCollection;
using OCC.TColgp;
using OCC.TColStd;
using OCC.TDF;
using OCC.TDocStd;
using OCC.TopAbs;
using OCC.TopExp;
using OCC.TopoDS;
using OCC.TopTools;
using OCC.XCAFDoc;

using Precision = OCC.Precision.Precision;

using Serilog;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MiteVex.LaserTools.OCCT.Extensions;

/// <summary>
/// Holds no fields, so every method works only on its arguments and the objects it creates. Several
/// methods chain one another; for example, the Brep pipelines call ToOccShape, GetSewedBRep,
/// GetFixedBRep and ToEntities in turn.
/// </summary>
public static class OCCGeometryExtensions
{
    /// <summary>
    /// Compares the axis-aligned boxes of two edges rather than the edges themselves, so different
    /// edges can match. The segments (0,0,0)-(1,1,0) and (1,0,0)-(0,1,0) both have the box from
    /// (0,0,0) to (1,1,0) and give true.
    /// </summary>
    public static bool AreBBsIdentical(this TopoDS_Edge edgeA, TopoDS_Edge edgeB)
    {
        Bnd_Box bndBoxA = new();
        Bnd_Box bndBoxB = new();
        BRepBndLib.Add(edgeA, ref bndBoxA);
        BRepBndLib.Add(edgeB, ref bndBoxB);
        var minA = bndBoxA.CornerMin();
        var maxA = bndBoxA.CornerMax();
        var minB = bndBoxB.CornerMin();
        var maxB = bndBoxB.CornerMax();

        // The limit is on squared distance, so each pair of corners may lie up to about 0.00316
        // apart, the square root of 0.00001. Both the minimum corners and the maximum corners must
        // pass.
        if (minA.SquareDistance(minB) < 0.00001 && maxA.SquareDistance(maxB) < 0.00001) return true;
        else return false;
    }

    /// <summary>
    /// Reports whether the two edge boxes touch or nearly touch. Bnd_Box.Distance gives zero for
    /// overlapping boxes, and any gap under 0.001 also counts, so boxes 0.0005 apart return true.
    /// </summary>
    public static bool DoBBsIntersect(this TopoDS_Edge edgeA, TopoDS_Edge edgeB)
    {
        Bnd_Box bndBoxA = new();
        Bnd_Box bndBoxB = new();
        BRepBndLib.Add(edgeA, ref bndBoxA);
        BRepBndLib.Add(edgeB, ref bndBoxB);

        if (bndBoxA.Distance(bndBoxB) < 0.001) return true;
        else return false;
    }

    /// <summary>
    /// Maps each edge to a B-spline carrying its geometry and drops any edge that fails, so the
    /// dictionary can hold fewer entries than the list. An edge whose key is already present makes
    /// Add throw; the catch skips it as well, and the first entry stays in place.
    /// </summary>
    public static Dictionary<TopoDS_Edge, Geom_BSplineCurve> EdgesToBSplineDict(this List<TopoDS_Edge> edges)
    {
        Dictionary<TopoDS_Edge, Geom_BSplineCurve> result = new();

        int errnum = 0;
        foreach (var edge in edges)
        {
            try
            {
                BRepAdaptor_Curve adaptorCurve = new(edge);
                // A B-spline edge is read straight from the adaptor; any other curve type goes
                // through the NURBS converter below.
                if (adaptorCurve.GetCurveType() == GeomAbs_CurveType.GeomAbs_BSplineCurve)
                {
                    Geom_BSplineCurve spline = adaptorCurve.BSpline();
                    result.Add(edge, spline);
                }
                else
                {
                    // NurbsConvert rebuilds the edge with NURBS geometry, and the result is cast
                    // back to an edge and read through a fresh adaptor. The original edge remains
                    // the dictionary key, so callers look up by the edge they passed in.
                    BRepBuilderAPI_NurbsConvert brepNurbsConverter = new();
                    brepNurbsConverter.Perform(edge);
                    adaptorCurve = new(TopoDS.ToEdge(brepNurbsConverter.Shape()));
                    if (adaptorCurve.GetCurveType() == GeomAbs_CurveType.GeomAbs_BSplineCurve)
                    {
                        Geom_BSplineCurve spline = adaptorCurve.BSpline();
                        result.Add(edge, spline);
                    }
                    else throw new Exception("Could not convert edge to Bspline.");
                }
            }
            catch (Exception)
            {
                errnum++;
            }
        }
        return result;
    }

    /// <summary>
    /// Same conversion as EdgesToBSplineDict, but all or nothing: the first edge that cannot be
    /// converted stops the loop and the failure is rethrown wrapped. A returned list therefore has
    /// one curve per input edge, in input order.
    /// </summary>
    public static List<Geom_BSplineCurve> EdgesToBSplines(this List<TopoDS_Edge> edges)
    {
        List<Geom_BSplineCurve> curves = new();
        try
        {
            foreach (var edge in edges)
            {
                BRepAdaptor_Curve adaptorCurve = new(edge);
                if (adaptorCurve.GetCurveType() == GeomAbs_CurveType.GeomAbs_BSplineCurve)
                {
                    Geom_BSplineCurve spline = adaptorCurve.BSpline();
                    curves.Add(spline);
                }
                else
                {
                    BRepBuilderAPI_NurbsConvert brepNurbsConverter = new();
                    brepNurbsConverter.Perform(edge);
                    adaptorCurve = new(TopoDS.ToEdge(brepNurbsConverter.Shape()));
                    if (adaptorCurve.GetCurveType() == GeomAbs_CurveType.GeomAbs_BSplineCurve)
                    {
                        Geom_BSplineCurve spline = adaptorCurve.BSpline();
                        curves.Add(spline);
                    }
                    else throw new Exception("Could not convert edge to Bspline.");
                }
            }
            return curves;
        }
        catch (Exception ex)
        {
            throw new Exception("Could not convert edges to bsplines.", ex);
        }
    }

    /// <summary>
    /// Returns a copy of the curve cut to [u1, u2]. Segment keeps the parameter values of the kept
    /// part, so for any t in that range the result's point at t equals the input's point at t.
    /// </summary>
    public static Geom2d_BSplineCurve Trimmed(this Geom2d_BSplineCurve bsplineCurve, double u1, double u2)
    {
        TColgp_Array1OfPnt2d poles = bsplineCurve.Poles();
        TColStd_Array1OfReal knots = bsplineCurve.Knots();
        TColStd_Array1OfInteger multiplicities = bsplineCurve.Multiplicities();
        int degree = bsplineCurve.Degree();
        bool periodicity = bsplineCurve.IsPeriodic();

        // The new curve is built from the input's poles, weights, knots and multiplicities, so
        // Segment changes this copy and leaves the caller's curve as it was.
        var newCurve = bsplineCurve.IsRational()
            ? new Geom2d_BSplineCurve(poles, bsplineCurve.Weights(), knots, multiplicities, degree, periodicity)
            : new Geom2d_BSplineCurve(
            bsplineCurve.Poles(),
            bsplineCurve.Knots(),
            bsplineCurve.Multiplicities(),
            bsplineCurve.Degree(),
            bsplineCurve.IsPeriodic());

        newCurve.Segment(u1, u2);
        return newCurve;
    }

    /// <summary>
    /// 3D twin of the 2D Trimmed. The curve is rebuilt from its own poles, weights when rational,
    /// knots, multiplicities, degree and periodicity, and only the copy is segmented, so the input
    /// keeps its full range.
    /// </summary>
    public static Geom_BSplineCurve Trimmed(this Geom_BSplineCurve bsplineCurve, double u1, double u2)
    {
        Geom_BSplineCurve result = bsplineCurve.IsRational()
            ? new Geom_BSplineCurve(bsplineCurve.Poles(), bsplineCurve.Weights(), bsplineCurve.Knots(), bsplineCurve.Multiplicities(), bsplineCurve.Degree(), bsplineCurve.IsPeriodic())
            : new Geom_BSplineCurve(
            bsplineCurve.Poles(),
            bsplineCurve.Knots(),
            bsplineCurve.Multiplicities(),
            bsplineCurve.Degree(),
            bsplineCurve.IsPeriodic());

        // After this call the copy's first and last parameters become u1 and u2.
        result.Segment(u1, u2);
        return result;
    }

    /// <summary>
    /// Trims each curve to its own domain bounds, keeping list order. This is the counterpart of
    /// ToBSplineCurvesData, whose tuples carry the bounds the conversion was given.
    /// </summary>
    public static List<Geom_BSplineCurve> Trimmed(this List<(Geom_BSplineCurve occCurve, double domainMin, double domainMax)> curvesData)
    {
        var trimmedCurves = new List<Geom_BSplineCurve>();

        foreach (var curveData in curvesData)
        {
            Geom_BSplineCurve curve = curveData.occCurve;

            trimmedCurves.Add(curve.Trimmed(curveData.domainMin, curveData.domainMax));
        }

        return trimmedCurves;
    }

    /// <summary>
    /// Wraps the curve in a Geom2d_TrimmedCurve instead of converting it, so the result keeps the
    /// curve's own type and parameterisation. The adaptor-based converters below look through such
    /// a wrapper to its basis.
    /// </summary>
    public static Geom2d_Curve Trimmed(this Geom2d_Curve curve, double u1, double u2)
    {
        var curveTrimmed = new Geom2d_TrimmedCurve(curve, u1, u2);
        return curveTrimmed;
    }

    /// <summary>
    /// List form of the 2D Trimmed wrapper: one trimmed curve per tuple, in input order.
    /// </summary>
    public static List<Geom2d_Curve> Trimmed(this List<(Geom2d_Curve occCurve, double domainMin, double domainMax)> curvesData)
    {
        var trimmedCurves = new List<Geom2d_Curve>();

        foreach (var curveData in curvesData)
        {
            trimmedCurves.Add(curveData.occCurve.Trimmed(curveData.domainMin, curveData.domainMax));
        }

        return trimmedCurves;
    }

    /// <summary>
    /// Carries the domain bounds next to the converted curve because circles and ellipses are
    /// converted whole and ignore them. The bounds let a later Trimmed call cut the spline to the
    /// intended span.
    /// </summary>
    public static (Geom2d_BSplineCurve curve, double domainMin, double domainMax) ToBSplineCurveData(this Geom2d_Curve curve, double domainMin, double domainMax)
    {
        Geom2d_BSplineCurve bspline = ConvertToBSplineCurve(curve, domainMin, domainMax);

        return (bspline, domainMin, domainMax);
    }

    /// <summary>
    /// Uses the converter without a domain, which throws InvalidOperationException for a line
    /// because a line has no finite span of its own.
    /// </summary>
    public static Geom2d_BSplineCurve ToBSplineCurve(this Geom2d_Curve curve)
    {
        Geom2d_BSplineCurve bspline = ConvertToBSplineCurve(curve);
        return bspline;
    }

    /// <summary>
    /// Picks the conversion by the curve type the adaptor reports. A trimmed arc comes back as the
    /// full circle or ellipse, because the basis conic is converted. Parabolas and hyperbolas keep
    /// the span between the input's first and last parameters. Any other type reads the B-spline
    /// straight from the adaptor.
    /// </summary>
    public static Geom2d_BSplineCurve ConvertToBSplineCurve(Geom2d_Curve curve)
    {
        if (curve == null)
        {
            throw new ArgumentNullException(nameof(curve));
        }

        Geom2d_BSplineCurve result = null;

        Geom2dAdaptor_Curve adaptorCurve = new(curve);
        GeomAbs_CurveType type = adaptorCurve.GetCurveType();

        switch (type)
        {
            case GeomAbs_CurveType.GeomAbs_Line:
                {
                    // Without a domain there is no segment to build, so the caller is pointed to
                    // the overload that takes domainMin and domainMax.
                    throw new InvalidOperationException("Cannot convert underlyling line to a B-spline curve. Call conversion method with additional domain parameters.");
                }
            case GeomAbs_CurveType.GeomAbs_Circle:
                {
                    // The adaptor reports the type of a trimmed curve's basis, so the basis is
                    // cast to that subtype.
                    Geom2d_Circle circle = Geom2d_Circle.DownCast(BasisOf(curve));
                    result = ConvertCircleToBSpline(circle);
                    break;
                }
            case GeomAbs_CurveType.GeomAbs_Ellipse:
                {
                    Geom2d_Ellipse ellipse = Geom2d_Ellipse.DownCast(BasisOf(curve));
                    result = ConvertEllipseToBSpline(ellipse);
                    break;
                }
            case GeomAbs_CurveType.GeomAbs_Hyperbola:
                {
                    Geom2d_Hyperbola hyperbola = Geom2d_Hyperbola.DownCast(BasisOf(curve));
                    // The bounds come from the input curve: a trimmed hyperbola passes its trim
                    // bounds, while an untrimmed one passes its own unbounded range.
                    result = ConvertHyperbolaToBSpline(hyperbola, curve.FirstParameter(), curve.LastParameter());
                    break;
                }
            case GeomAbs_CurveType.GeomAbs_Parabola:
                {
                    Geom2d_Parabola parabola = Geom2d_Parabola.DownCast(BasisOf(curve));
                    result = ConvertParabolaToBSpline(parabola, curve.FirstParameter(), curve.LastParameter());
                    break;
                }
            default:
                {
                    result = adaptorCurve.BSpline();
                    break;
                }
        }

        return result;
    }

    /// <summary>
    /// Same dispatch as the single-argument overload, with two differences. Lines are built from
    /// the domain, and parabolas and hyperbolas are cut to [domainMin, domainMax] instead of the
    /// curve's own bounds. Circles and ellipses still ignore the domain.
    /// </summary>
    public static Geom2d_BSplineCurve ConvertToBSplineCurve(Geom2d_Curve curve, double domainMin, double domainMax)
    {
        if (curve == null)
        {
            throw new ArgumentNullException(nameof(curve));
        }

        Geom2d_BSplineCurve result = null;

        Geom2dAdaptor_Curve adaptorCurve = new(curve);
        GeomAbs_CurveType type = adaptorCurve.GetCurveType();

        switch (type)
        {
            case GeomAbs_CurveType.GeomAbs_Line:
                {
                    // BasisOf strips trim wrappers so the cast reaches the Geom2d_Line the adaptor
                    // reported.
                    Geom2d_Line line = Geom2d_Line.DownCast(BasisOf(curve));
                    result = ConvertLineToBSpline(line, domainMin, domainMax);
                    break;
                }
            case GeomAbs_CurveType.GeomAbs_Circle:
                {
                    Geom2d_Circle circle = Geom2d_Circle.DownCast(BasisOf(curve));
                    result = ConvertCircleToBSpline(circle);
                    break;
                }
            case GeomAbs_CurveType.GeomAbs_Ellipse:
                {
                    Geom2d_Ellipse ellipse = Geom2d_Ellipse.DownCast(BasisOf(curve));
                    result = ConvertEllipseToBSpline(ellipse);
                    break;
                }
            case GeomAbs_CurveType.GeomAbs_Hyperbola:
                {
                    Geom2d_Hyperbola hyperbola = Geom2d_Hyperbola.DownCast(BasisOf(curve));
                    result = ConvertHyperbolaToBSpline(hyperbola, domainMin, domainMax);
                    break;
                }
            case GeomAbs_CurveType.GeomAbs_Parabola:
                {
                    Geom2d_Parabola parabola = Geom2d_Parabola.DownCast(BasisOf(curve));
                    result = ConvertParabolaToBSpline(parabola, domainMin, domainMax);
                    break;
                }
            default:
                {
                    result = adaptorCurve.BSpline();
                    break;
                }
        }

        return result;
    }

    /// <summary>
    /// Builds a clamped degree-1 B-spline from the line's points at domainMin and domainMax: two
    /// poles, and knots 0 and 1 each of multiplicity 2. The flat sequence 0, 0, 1, 1 has two poles
    /// plus degree plus one values. For a line through the origin along (1, 0) with domain [2, 5],
    /// the poles are (2, 0) and (5, 0), and parameter 0.5 gives (3.5, 0).
    /// </summary>
    private static Geom2d_BSplineCurve ConvertLineToBSpline(Geom2d_Line line, double domainMin, double domainMax)
    {
        gp_Lin2d lin = line.Lin2d();
        double first = line.FirstParameter();
        double last = line.LastParameter();
        gp_Pnt2d start = line.Value(domainMin);
        gp_Pnt2d end = line.Value(domainMax);

        // OCC arrays here are indexed from 1, so the bounds are (1, 2) and the values go to
        // indices 1 and 2.
        TColgp_Array1OfPnt2d poles = new(1, 2);
        poles.SetValue(1, start);
        poles.SetValue(2, end);
        var knots = new TColStd_Array1OfReal(1, 2);
        knots.SetValue(1, 0);
        knots.SetValue(2, 1);
        var mults = new TColStd_Array1OfInteger(1, 2);
        mults.SetValue(1, 2);
        mults.SetValue(2, 2);

        return new Geom2d_BSplineCurve(poles, knots, mults, 1);
    }

    /// <summary>
    /// The returned curve is converted from the circle itself, so it is an exact rational
    /// B-spline with the circle's own axes.
    /// </summary>
    private static Geom2d_BSplineCurve ConvertCircleToBSpline(Geom2d_Circle circle)
    {
        return Geom2dConvert.CurveToBSplineCurve(circle);
    }

    /// <summary>
    /// The returned curve is converted from the ellipse itself, with its own axes.
    /// </summary>
    private static Geom2d_BSplineCurve ConvertEllipseToBSpline(Geom2d_Ellipse ellipse)
    {
        return Geom2dConvert.CurveToBSplineCurve(ellipse);
    }

    /// <summary>
    /// A parabola is unbounded, so it is trimmed to [start, end] before conversion. Its point at u
    /// lies u²/(4f) along its axis and u across it, for focal length f. With f = 1 and [-2, 2], the
    /// spline runs from (1, -2) through the vertex to (1, 2) in the parabola's own frame.
    /// </summary>
    private static Geom2d_BSplineCurve ConvertParabolaToBSpline(Geom2d_Parabola parabola, double start, double end)
    {
        return Geom2dConvert.CurveToBSplineCurve(new Geom2d_TrimmedCurve(parabola, start, end));
    }

    /// <summary>
    /// The hyperbola is unbounded, so only its part from start to end is converted.
    /// </summary>
    private static Geom2d_BSplineCurve ConvertHyperbolaToBSpline(Geom2d_Hyperbola hyperbola, double start, double end)
    {
        return Geom2dConvert.CurveToBSplineCurve(new Geom2d_TrimmedCurve(hyperbola, start, end));
    }

    /// <summary>
    /// The adaptor reports the type of a trimmed curve's basis, so the basis is what gets cast.
    /// </summary>
    private static Geom2d_Curve BasisOf(Geom2d_Curve curve)
    {
        // Unwraps nested trims in a loop, so a trim of a trim of a circle takes two passes to
        // reach the circle. The test is on the runtime type name, so any other wrapper type, such
        // as an offset curve, is returned as it is.
        while (curve.DynamicType().Name() == "Geom2d_TrimmedCurve")
        {
            curve = Geom2d_TrimmedCurve.DownCast(curve).BasisCurve();
        }
        return curve;
    }


    /// <summary>
    /// The 3D counterpart of the 2D dispatch. Lines, parabolas and hyperbolas use domainMin and
    /// domainMax, and circles and ellipses are converted whole.
    /// </summary>
    public static Geom_BSplineCurve ConvertToBSplineCurve(Geom_Curve curve, double domainMin, double domainMax)
    {
        if (curve == null)
        {
            throw new ArgumentNullException(nameof(curve));
        }

        Geom_BSplineCurve result = null;

        GeomAdaptor_Curve adaptorCurve = new(curve);
        GeomAbs_CurveType type = adaptorCurve.GetCurveType();

        switch (type)
        {
            case GeomAbs_CurveType.GeomAbs_Line:
                {
                    // Unlike the 2D dispatch, which casts the basis curve, each case here builds a
                    // new Geom object from the adaptor's gp primitive. Any trim on the input is
                    // therefore dropped here as well.
                    Geom_Line line = new(adaptorCurve.Line());
                    result = ConvertLineToBSpline(line, domainMin, domainMax);
                    break;
                }
            case GeomAbs_CurveType.GeomAbs_Circle:
                {
                    Geom_Circle circle = new(adaptorCurve.Circle());
                    result = ConvertCircleToBSpline(circle);
                    break;
                }
            case GeomAbs_CurveType.GeomAbs_Ellipse:
                {
                    Geom_Ellipse ellipse = new(adaptorCurve.Ellipse());
                    result = ConvertEllipseToBSpline(ellipse);
                    break;
                }
            case GeomAbs_CurveType.GeomAbs_Hyperbola:
                {
                    Geom_Hyperbola hyperbola = new(adaptorCurve.Hyperbola());
                    result = ConvertHyperbolaToBSpline(hyperbola, domainMin, domainMax);
                    break;
                }
            case GeomAbs_CurveType.GeomAbs_Parabola:
                {
                    Geom_Parabola parabola = new(adaptorCurve.Parabola());
                    result = ConvertParabolaToBSpline(parabola, domainMin, domainMax);
                    break;
                }
            default:
                {
                    result = adaptorCurve.BSpline();
                    break;
                }
        }

        return result;
    }

    /// <summary>
    /// 3D twin of the 2D line conversion: poles at the line's points for domainMin and domainMax,
    /// knots 0 and 1 with multiplicity 2, degree 1. A line through (0, 0, 0) along (0, 0, 1) with
    /// domain [-1, 3] gives poles (0, 0, -1) and (0, 0, 3). The spline's own parameter runs 0 to 1,
    /// so 0.25 lands at (0, 0, 0).
    /// </summary>
    private static Geom_BSplineCurve ConvertLineToBSpline(Geom_Line line, double domainMin, double domainMax)
    {
        gp_Pnt start = line.Value(domainMin);
        gp_Pnt end = line.Value(domainMax);

        TColgp_Array1OfPnt poles = new(1, 2);
        poles.SetValue(1, start);
        poles.SetValue(2, end);

        var knots = new TColStd_Array1OfReal(1, 2);
        knots.SetValue(1, 0);
        knots.SetValue(2, 1);

        var mults = new TColStd_Array1OfInteger(1, 2);
        mults.SetValue(1, 2);
        mults.SetValue(2, 2);

        return new Geom_BSplineCurve(poles, knots, mults, 1);
    }

    private static Geom_BSplineCurve ConvertCircleToBSpline(Geom_Circle circle)
    {
        // Converted from the circle itself, so the curve is exact and keeps the circle's axis.
        return GeomConvert.CurveToBSplineCurve(circle);
    }

    /// <summary>
    /// Converted whole, like the circle: the ellipse is closed and bounded, so no domain is needed.
    /// </summary>
    private static Geom_BSplineCurve ConvertEllipseToBSpline(Geom_Ellipse ellipse)
    {
        return GeomConvert.CurveToBSplineCurve(ellipse);
    }

    /// <summary>
    /// Trimmed to [start, end] first, as in the 2D version, because a parabola has no finite range
    /// of its own.
    /// </summary>
    private static Geom_BSplineCurve ConvertParabolaToBSpline(Geom_Parabola parabola, double start, double end)
    {
        return GeomConvert.CurveToBSplineCurve(new Geom_TrimmedCurve(parabola, start, end));
    }

    /// <summary>
    /// Same for the hyperbola: only the part of its branch between start and end is converted.
    /// </summary>
    private static Geom_BSplineCurve ConvertHyperbolaToBSpline(Geom_Hyperbola hyperbola, double start, double end)
    {
        return GeomConvert.CurveToBSplineCurve(new Geom_TrimmedCurve(hyperbola, start, end));
    }

    /// <summary>
    /// 3D form of ToBSplineCurveData. The bounds travel with the converted curve so Trimmed on the
    /// resulting list can cut circles and ellipses, which are converted whole.
    /// </summary>
    public static (Geom_BSplineCurve occCurve, double domainMin, double domainMax) ToBSplineCurveData(this Geom_Curve curve, double domainMin, double domainMax)
    {
        return (ConvertToBSplineCurve(curve, domainMin, domainMax), domainMin, domainMax);
    }

    /// <summary>
    /// Converts each (curve, min, max) tuple in order. A line, parabola or hyperbola comes back
    /// spanning its bounds; circles, ellipses and curves read from the adaptor come back whole.
    /// </summary>
    public static List<(Geom_BSplineCurve occCurve, double domainMin, double domainMax)> ToBSplineCurvesData(this List<(Geom_Curve occCurve, double domainMin, double domainMax)> curvesData)
    {
        var curveData = new List<(Geom_BSplineCurve occCurve, double domainMin, double domainMax)>();

        foreach (var curveInfo in curvesData)
        {
            curveData.Add(curveInfo.occCurve.ToBSplineCurveData(curveInfo.domainMin, curveInfo.domainMax));
        }

        return curveData;
    }

    /// <summary>
    /// Calls the general converter directly instead of the dispatch above, so it takes no domain
    /// and the curve's own bounds decide the span. The 2D ToBSplineCurve, by contrast, goes through
    /// the dispatch.
    /// </summary>
    public static Geom_BSplineCurve ToBSplineCurve(this Geom_Curve curve)
    {
        Geom_BSplineCurve result = GeomConvert.CurveToBSplineCurve(curve);
        return result;
    }

    /// <summary>
    /// Converts each 2D curve through the domainless dispatch, so a single line in the list throws
    /// and no list is returned.
    /// </summary>
    public static List<Geom2d_BSplineCurve> ToBSplineCurves(this List<Geom2d_Curve> curves)
    {
        List<Geom2d_BSplineCurve> splines = new();
        foreach (var curve in curves)
        {
            splines.Add(curve.ToBSplineCurve());
        }

        return splines;
    }

    /// <summary>
    /// 3D counterpart built on the general converter. Order is kept, and the first failure
    /// propagates without being wrapped.
    /// </summary>
    public static List<Geom_BSplineCurve> ToBSplineCurves(this List<Geom_Curve> curves)
    {
        List<Geom_BSplineCurve> splines = new();
        foreach (var curve in curves)
        {
            splines.Add(curve.ToBSplineCurve());
        }
        return splines;
    }

    /// <summary>
    /// Copies each pole into an Eyeshot Point4D with the pole's weight in W. When the weights come
    /// back null or empty, every W is set to 1.0, so four poles without weights give four points
    /// with W = 1. Any failure is rethrown wrapped.
    /// </summary>
    public static List<Point4D> GetEyeshotControlPoints(this Geom_BSplineCurve spline)
    {
        try
        {
            List<Point4D> controlPoints = new();
            var poles = spline.Poles().ToList();
            var weights = spline.Weights()?.ToList();
            if (weights == null || weights.Count == 0)
            {
                // One weight per pole keeps the two lists the same length for the indexed loop
                // below.
                weights = poles.ConvertAll((pl) => 1.0);
            }
            for (int i = 0; i < poles.Count; i++)
            {
                controlPoints.Add(new Point4D(
                    poles[i].x,
                    poles[i].y,
                    poles[i].z,
                    weights[i]));
            }
            return controlPoints;
        }
        catch (Exception ex)
        {
            throw new Exception("Could not get eyeshot control points from occ bspline.", ex);
        }
    }

    /// <summary>
    /// Same as the 3D version, with Z set to 0 so the resulting Eyeshot curve lies in the XY plane.
    /// </summary>
    public static List<Point4D> GetEyeshotControlPoints(this Geom2d_BSplineCurve spline)
    {
        try
        {
            List<Point4D> controlPoints = new();
            var poles = spline.Poles().ToList();
            var weights = spline.Weights()?.ToList();
            if (weights == null || weights.Count == 0)
            {
                weights = poles.ConvertAll((pl) => 1.0);
            }
            for (int i = 0; i < poles.Count; i++)
            {
                controlPoints.Add(new Point4D(
                    poles[i].x,
                    poles[i].y,
                    0,
                    weights[i]));
            }
            return controlPoints;
        }
        catch (Exception ex)
        {
            throw new Exception("Could not get eyeshot control points from occ bspline.", ex);
        }
    }

    /// <summary>
    /// KnotSequence is the flat knot vector, each distinct knot repeated by its multiplicity; this
    /// is what the Eyeshot Curve constructor receives below. A clamped cubic with knots 0 and 1 of
    /// multiplicity 4 gives 0, 0, 0, 0, 1, 1, 1, 1: eight values for four poles, poles plus degree
    /// plus one.
    /// </summary>
    public static List<double> GetEyeshotKnots(this Geom_BSplineCurve spline)
    {
        try
        {
            List<double> knots = spline.KnotSequence().ToList();
            return knots;
        }
        catch (Exception ex)
        {
            throw new Exception("Could not get eyeshot knots from occ bspline.", ex);
        }
    }

    /// <summary>
    /// 2D twin. ToOccBSplineCurve folds such a flat sequence back into distinct knots and
    /// multiplicities.
    /// </summary>
    public static List<double> GetEyeshotKnots(this Geom2d_BSplineCurve spline)
    {
        try
        {
            List<double> knots = spline.KnotSequence().ToList();
            return knots;
        }
        catch (Exception ex)
        {
            throw new Exception("Could not get eyeshot knots from occ bspline.", ex);
        }
    }

    /// <summary>
    /// Repairs a shape in two stages. ShapeFix_Shape runs first with the given precision and
    /// tolerance bounds; any exception there is swallowed and the input goes on unchanged.
    /// ShapeFix_Wireframe then fixes small edges and wire gaps on whatever the first stage left,
    /// and its shape is returned. An exception in this second stage is rethrown as a new exception.
    /// </summary>
    public static TopoDS_Shape GetFixedBRep(this TopoDS_Shape brep, double precision, double minTol, double maxTol)
    {
        ShapeFix_Shape shapeFixer = new();
        ShapeFix_Wireframe wireFixer = new();
        shapeFixer.Init(brep);
        shapeFixer.SetPrecision(precision);
        shapeFixer.SetMaxTolerance(maxTol);
        shapeFixer.SetMinTolerance(minTol);
        try
        {
            bool statuses = shapeFixer.Perform();
            // DONE is checked before FAIL, so a run that fixed something and also failed somewhere
            // still hands back the fixed shape. FAIL alone keeps the input, and OK, meaning
            // nothing needed fixing, takes the fixer's shape.
            if (shapeFixer.Status(ShapeExtend_Status.ShapeExtend_DONE))
            {
                brep = shapeFixer.Shape();
            }
            else if (shapeFixer.Status(ShapeExtend_Status.ShapeExtend_FAIL)) { }
            else if (shapeFixer.Status(ShapeExtend_Status.ShapeExtend_OK))
            {
                brep = shapeFixer.Shape();
            }
        }
        catch (Exception) { }
        try
        {
            TopTools_MapOfShape disarrangedShapes = new();
            TopTools_DataMapOfShapeListOfShape smallEdgesConnections = new();
            TopTools_DataMapOfShapeListOfShape smallEdgesCoupleOfFaces = new();
            TopTools_MapOfShape problematicShapes = new();

            // The wireframe fixer loads the current brep, which is the first stage's result when
            // that stage succeeded. This is why the two stages must run in this order.
            wireFixer.Load(brep);

            // CheckSmallEdges fills the maps with what it finds, and FixSmallEdges runs only when
            // something was found.
            bool found = wireFixer.CheckSmallEdges(ref disarrangedShapes, ref smallEdgesConnections, ref smallEdgesCoupleOfFaces, ref problematicShapes);
            var fixSmallEgdesResult = false;
            if (found)
            {
                fixSmallEgdesResult = wireFixer.FixSmallEdges();
            }
            bool smallEges = wireFixer.StatusSmallEdges(ShapeExtend_Status.ShapeExtend_OK);
            bool smallEgesDone = wireFixer.StatusSmallEdges(ShapeExtend_Status.ShapeExtend_DONE);

            bool fixGaps = wireFixer.FixWireGaps();
            bool wireGaps = wireFixer.StatusWireGaps(ShapeExtend_Status.ShapeExtend_OK);
            bool wireGapsDone = wireFixer.StatusWireGaps(ShapeExtend_Status.ShapeExtend_DONE);

            // When the first gap pass reports neither OK nor DONE, gap fixing runs once more on
            // the fixer's current shape.
            if (!wireGaps && !wireGapsDone)
            {
                fixGaps = wireFixer.FixWireGaps();
                wireGaps = wireFixer.StatusWireGaps(ShapeExtend_Status.ShapeExtend_OK);
                wireGapsDone = wireFixer.StatusWireGaps(ShapeExtend_Status.ShapeExtend_DONE);
            }

            bool seamGaps = wireFixer.StatusWireGaps(ShapeExtend_Status.ShapeExtend_DONE1);
            bool curveGaps = wireFixer.StatusWireGaps(ShapeExtend_Status.ShapeExtend_DONE2);
            bool errGaps = wireFixer.StatusWireGaps(ShapeExtend_Status.ShapeExtend_FAIL1);
            bool notGaps = wireFixer.StatusWireGaps(ShapeExtend_Status.ShapeExtend_FAIL2);

            // Returns the fixer's result after both the small-edge and the gap passes.
            var fixedShape = wireFixer.Shape();

            return fixedShape;
        }
        catch (Exception)
        {
            throw new(message: "Fuggju");
        }
    }

    /// <summary>
    /// Sews the faces of one shape with BRepBuilderAPI_Sewing at the given tolerance and returns
    /// the sewn shape. Only one shape is added, so sewing joins faces within that shape. Callers
    /// pass -5.0, 0.05 or the default.
    /// </summary>
    public static TopoDS_Shape GetSewedBRep(this TopoDS_Shape shapeToSew, double tol = -5.0)
    {
        BRepBuilderAPI_Sewing brepSewer = new(tol);
        brepSewer.Add(shapeToSew);
        brepSewer.Perform();
        var sewedShape = brepSewer.SewedShape();
        return sewedShape;
    }

    /// <summary>
    /// Returns the weight array as a list. Unlike GetEyeshotControlPoints, there is no fallback to
    /// 1.0, and any failure is rethrown wrapped.
    /// </summary>
    public static List<double> GetWeights(this Geom_BSplineCurve spline)
    {
        try
        {
            var weights = spline.Weights().ToList();
            return weights;
        }
        catch (Exception ex)
        {
            throw new Exception("Could not get weights from occ bspline.", ex);
        }
    }

    /// <summary>
    /// Makes an edge carrying the 3D curve at the given tolerance through the caller's
    /// BRep_Builder. This method adds no vertices.
    /// </summary>
    public static TopoDS_Edge ToEdge(this Geom_Curve curve, double tol, BRep_Builder builder)
    {
        TopoDS_Edge edge = new();
        builder.MakeEdge(ref edge, curve, tol);
        return edge;
    }

    /// <summary>
    /// Moves OCC shapes into Eyeshot through a temporary IGES file. OCC writes every shape into one
    /// file and Eyeshot reads it; curves are kept as they come, surfaces are converted to Breps,
    /// and other entity kinds are dropped. The temporary file is removed in the finally block
    /// whether or not reading succeeded.
    /// </summary>
    public static List<Entity> ToEntitiesIGES(this List<TopoDS_Shape> shepes)
    {
        string tempPath = Path.ChangeExtension(Path.GetTempFileName(), ".iges");
        try
        {
            // Write runs inside the using block, so the file is written before the Eyeshot reader
            // opens it.
            using (var iges = new IGESControl_Writer())
            {
                foreach (var shape in shepes)
                {
                    var done = iges.AddShape(shape);
                }

                iges.Write(tempPath);
            }

            ReadIGES translator = new ReadIGES(tempPath, false);
            {
                translator.Simplify = false;
            }
            translator.DoWork();

            List<Entity> entities = new();

            // Entities are taken in the reader's order, so the result keeps the order of the file.
            for (var i = 0; i < translator.Entities.Length; i++)
            {
                if (translator.Entities[i] is Curve crv)
                {
                    entities.Add(crv);
                }
                if (translator.Entities[i] is Surface surface)
                {
                    entities.Add(surface.ConvertToBrep());
                }
            }

            return entities;
        }
        catch (Exception ex)
        {
            throw new Exception("Could not transfer shapes from OCC to Eyeshot.", ex);
        }
        finally
        {
            if (!string.IsNullOrWhiteSpace(tempPath))
            {
                if (File.Exists(tempPath)) File.Delete(tempPath);
            }
        }
    }
    /// <summary>
    /// STEP counterpart of ToEntitiesIGES, and the route the Brep pipelines try first. Shapes are
    /// transferred, Eyeshot's reader parses the file, and entities are sorted in a fixed order: a
    /// curve is kept, else a Brep is kept, else a surface is converted to a Brep. Anything else is
    /// dropped.
    /// </summary>
    public static List<Entity> ToEntities(this List<TopoDS_Shape> shepes)
    {
        string tempPath = Path.ChangeExtension(Path.GetTempFileName(), ".step");
        try
        {
            var resultAddingShapes = new Dictionary<TopoDS_Shape, IFSelect_ReturnStatus>();
            // AsIs lets the writer pick the STEP representation from each shape's own type.
            var mode = STEPControl_StepModelType.STEPControl_AsIs;
            using (var iges = new STEPControl_Writer())
            {
                foreach (var shape in shepes)
                {
                    var result = iges.Transfer(shape, mode);
                    // The dictionary is keyed by shape, so a key seen twice makes Add throw and
                    // the whole call fails wrapped.
                    resultAddingShapes.Add(shape, result);
                }

                iges.Write(tempPath);
            }

            ReadSTEP translator = new ReadSTEP(tempPath);
            {
                translator.Simplify = false;
            }
            translator.DoWork();

            List<Entity> entities = new();
            // An empty read counts as failure. The throw is wrapped below, and the Brep pipelines
            // catch it and retry the same shape through ToEntitiesIGES.
            if (translator.Entities == null || translator.Entities.Length == 0)
                throw new Exception("No BlockRefs. Trying workaround.");
            for (var i = 0; i < translator.Entities.Length; i++)
            {
                // Both casts are taken up front, but the checks run curve, then Brep, then
                // surface, and each hit continues the loop, so each entity is added at most once.
                var surface = translator.Entities[i] as Surface;
                var curve = translator.Entities[i] as Curve;

                if (curve != null)
                {
                    entities.Add(curve);
                    continue;
                }

                var brep = translator.Entities[i] as Brep;
                if (brep != null)
                {
                    entities.Add(brep);
                    continue;
                }

                if (surface != null)
                {
                    entities.Add(surface.ConvertToBrep());
                }
            }

            return entities;
        }
        catch (Exception ex)
        {
            throw new Exception("Could not transfer shapes from OCC to Eyeshot.", ex);
        }
        finally
        {
            if (!string.IsNullOrWhiteSpace(tempPath))
            {
                if (File.Exists(tempPath)) File.Delete(tempPath);
            }
        }
    }

    /// <summary>
    /// Moves one Eyeshot Brep into OCC through a temporary IGES file. The Brep goes into a block
    /// referenced from a hidden Design, Eyeshot writes it in millimetres, and OCC's XCAF reader
    /// loads it into a document; the top-level shapes are returned from there. An empty list is
    /// returned when the document holds no shape labels.
    /// </summary>
    public static List<TopoDS_Shape> ToOccShapeIGES(this Brep brep)
    {
        string tempPath = Path.ChangeExtension(Path.GetTempFileName(), ".igs");
        try
        {
            // The Eyeshot writer takes its data from a scene, so a hidden Design is set up and
            // cleared before the Brep is added.
            var scene = new devDept.Eyeshot.Control.Design();
            scene.InitializeViewports();
            scene.CreateControl();
            scene.Visible = false;
            scene.Clear();

            WriteIGES translator = null;
            IGESCAFControl_Reader igesReader = null;

            // 1. Add surface to Block
            var block = new Block("Surfaces", linearUnitsType.Millimeters);
            scene.RootBlock.Name = "exportData";
            block.Entities.Add(brep);
            // The reference names the block created above, so the two strings must match for the
            // Brep to be written.
            var blockRef = new BlockReference("Surfaces");

            // 2. Add Block to Blocks and then Blocks to Scene
            scene.Blocks.Add(block);
            scene.Entities.Add(blockRef);

            // Units are set to millimetres, matching the block's linear units.
            var writeParams = new WriteParamsWithUnits(scene, false, false);
            writeParams.Units = linearUnitsType.Millimeters;
            translator = new WriteIGES(writeParams, tempPath);

            translator.DoWork();

            // The XCAF document receives the transferred shapes as labels, which are read below
            // through the shape tool.
            var doc = new TDocStd_Document(new TCollection_ExtendedString("BinXCAF"));
            double linDec = 0.001;
            double angDec = 0.1;
            double sewTol = 0.0001;
            var tranlatedSurfaces = new List<TopoDS_Shape>();

            // Read IGES File with OCCT into Document
            using (igesReader = new IGESCAFControl_Reader())
            {
                igesReader.ReadFile(tempPath);
                var readFile = igesReader.ReadFile(tempPath);
                var roots = igesReader.NbRootsForTransfer();
                var cafTransfer = igesReader.Transfer(doc);

                List<TopoDS_Shape> tranlatedSurfacesPromis = new();
                ShapeFix_Shape fix = new();
                ShapeFix_Wireframe wireFixer = new();

                XCAFDoc_ShapeTool shapeTool = XCAFDoc_DocumentTool.ShapeTool(doc.Main());
                TDF_LabelSequence roootLabels = new();
                // Free shapes, the top-level ones not used by any other, are asked for first. If
                // none are found, all shapes are taken; if the document is still empty, an empty
                // list is returned.
                if (roootLabels.Length() == 0)
                    shapeTool.GetFreeShapes(ref roootLabels);
                if (roootLabels.Length() == 0)
                    shapeTool.GetShapes(ref roootLabels);
                if (roootLabels.Length() == 0) return tranlatedSurfaces;

                // Each label is turned back into its shape. Only the shapes leave this method; the
                // document and its labels are dropped.
                tranlatedSurfaces.AddRange(roootLabels.ToList().ConvertAll((lbl) => XCAFDoc_ShapeTool.GetShape(lbl)));

                return tranlatedSurfaces;
            }
        }
        catch (Exception ex)
        {
            throw new Exception("Could not transfer shapes from Eyeshot to OCC.", ex);
        }
        finally
        {
            if (!string.IsNullOrWhiteSpace(tempPath))
            {
                if (File.Exists(tempPath)) File.Delete(tempPath);
            }
        }
    }

    /// <summary>
    /// STEP counterpart of ToOccShapeIGES, used by OffsetBrep and both Brep fillet methods. The
    /// same hidden-Design write is followed by a read with OCC's STEP XCAF reader.
    /// </summary>
    public static List<TopoDS_Shape> ToOccShape(this Brep brep)
    {
        string tempPath = Path.ChangeExtension(Path.GetTempFileName(), ".step");
        try
        {
            var scene = new devDept.Eyeshot.Control.Design();
            scene.InitializeViewports();
            scene.CreateControl();
            scene.Visible = false;
            scene.Clear();

            WriteSTEP translator = null;
            STEPCAFControl_Reader igesReader = null;

            // 1. Add surface to Block
            var block = new Block("Surfaces", linearUnitsType.Millimeters);
            scene.RootBlock.Name = "exportData";
            block.Entities.Add(brep);
            var blockRef = new BlockReference("Surfaces");

            // 2. Add Block to Blocks and then Blocks to Scene
            scene.Blocks.Add(block);
            scene.Entities.Add(blockRef);

            var writeParams = new WriteParamsWithUnits(scene, false, false);
            writeParams.Units = linearUnitsType.Millimeters;
            translator = new WriteSTEP(writeParams, tempPath);

            translator.DoWork();

            var doc = new TDocStd_Document(new TCollection_ExtendedString("BinXCAF"));
            double linDec = 0.001;
            double angDec = 0.1;
            double sewTol = 0.0001;
            var tranlatedSurfaces = new List<TopoDS_Shape>();

            // Read STEP File with OCCT into Document
            using (igesReader = new STEPCAFControl_Reader())
            {
                // Colour, layer, name and property modes are switched on before ReadFile, so that
                // data enters the document with the shapes, though only the shapes are returned.
                igesReader.SetColorMode(true);
                igesReader.SetLayerMode(true);
                igesReader.SetNameMode(true);
                igesReader.SetPropsMode(true);

                var readFile = igesReader.ReadFile(tempPath);
                var roots = igesReader.NbRootsForTransfer();
                var cafTransfer = igesReader.Transfer(doc);

                List<TopoDS_Shape> tranlatedSurfacesPromis = new();
                ShapeFix_Shape fix = new();
                ShapeFix_Wireframe wireFixer = new();

                XCAFDoc_ShapeTool shapeTool = XCAFDoc_DocumentTool.ShapeTool(doc.Main());
                TDF_LabelSequence roootLabels = new();
                if (roootLabels.Length() == 0)
                    shapeTool.GetFreeShapes(ref roootLabels);
                if (roootLabels.Length() == 0)
                    shapeTool.GetShapes(ref roootLabels);
                if (roootLabels.Length() == 0) return tranlatedSurfaces;

                tranlatedSurfaces.AddRange(roootLabels.ToList().ConvertAll((lbl) => XCAFDoc_ShapeTool.GetShape(lbl)));

                return tranlatedSurfaces;
            }
        }
        catch (Exception ex)
        {
            throw new Exception("Could not transfer shapes from Eyeshot to OCC.", ex);
        }
        finally
        {
            if (!string.IsNullOrWhiteSpace(tempPath))
            {
                if (File.Exists(tempPath)) File.Delete(tempPath);
            }
        }
    }

    /// <summary>
    /// Runs the ShapeTools offset builder with the given distance and join type and returns its
    /// shape. A builder that reports not done yields null rather than an exception, so callers must
    /// check for null. Exceptions from the builder are rethrown wrapped.
    /// </summary>
    public static TopoDS_Shape OffsetShape(this TopoDS_Shape skin, double amount, GeomAbs_JoinType connectionMode = GeomAbs_JoinType.GeomAbs_Arc, bool removeInternalEdges = false, bool simpleOffset = false)
    {
        try
        {
            var offsetBuilder = new ShapeTools.OffsetShape(skin, amount, connectionMode, removeInternalEdges, simpleOffset, null);
            if (offsetBuilder.IsDone)
            {
                var shape = offsetBuilder.Shape;
                return shape;
            }
            else return null;
        }
        catch (Exception ex)
        {
            throw new Exception("Could not offset shape.", ex);
        }
    }

    /// <summary>
    /// Offsets an Eyeshot Brep through OCC in these steps: STEP into OCC, sew at -5.0, repair at
    /// precision brepFixTol within the shape's measured tolerance range, offset, sew and repair
    /// again at Precision.Confusion, then read back as Eyeshot Breps.
    /// </summary>
    public static List<Brep> OffsetBrep(this Brep brep, double amount, double brepFixTol = 0.05, double brepSewTol = 0.000001)
    {
        var occTopo = brep.ToOccShape().ToCompound().GetSewedBRep(-5.0);
        ShapeAnalysis_ShapeTolerance shapeTol = new();
        // Mode -1 gives the smallest sub-shape tolerance and mode 1 the largest, so the fixer is
        // bounded by tolerances the shape already has.
        var minTol = shapeTol.Tolerance(occTopo, -1);
        var maxTol = shapeTol.Tolerance(occTopo, 1);
        occTopo = occTopo.GetFixedBRep(brepFixTol, minTol, maxTol);

        var offsetShape = occTopo.OffsetShape(amount);
        var shp = offsetShape;

        // Measured again because offsetting creates new geometry with tolerances of its own.
        minTol = shapeTol.Tolerance(shp, -1);
        maxTol = shapeTol.Tolerance(shp, 1);
        shp = shp.GetSewedBRep().GetFixedBRep(Precision.Confusion(), minTol, maxTol);

        // A lone face is wrapped in a new shell so the exported shape is a shell; any other shape
        // type passes through unchanged.
        if (shp.shapeType == TopAbs_ShapeEnum.TopAbs_FACE)
        {
            var modelBuilder = new TopoDS_Builder();
            var shell = new TopoDS_Shell();
            modelBuilder.MakeShell(ref shell);
            TopoDS_Shape shpShell = shell;
            modelBuilder.Add(ref shpShell, shp);
            shp = shpShell;
        }

        return shp.ToEyeshotBrep();
    }

    /// <summary>
    /// BRepCheck_Analyzer checks the shape's topology and geometry, and IsValid is true only when
    /// it found no problem.
    /// </summary>
    public static bool IsValidShape(this TopoDS_Shape shape)
    {
        BRepCheck_Analyzer verifier = new(shape);
        return verifier.IsValid();
    }

    /// <summary>
    /// Reads a shape back into Eyeshot as Breps: STEP first and, if that throws for any reason,
    /// IGES. Curves and other entities are discarded. An IGES failure is not caught here and
    /// reaches the caller wrapped by ToEntitiesIGES.
    /// </summary>
    public static List<Brep> ToEyeshotBrep(this TopoDS_Shape shape)
    {
        IEnumerable<Entity> tranlatedSurfaces = null;
        try
        {
            var compouds = new List<TopoDS_Shape> { shape.ToCompound() };
            var ents = compouds.ToEntities();
            tranlatedSurfaces = ents.Where((ent) => ent is Brep);
        }
        catch (Exception)
        {
            var compouds = new List<TopoDS_Shape> { shape.ToCompound() };
            var ents = compouds.ToEntitiesIGES();
            tranlatedSurfaces = ents.Where((ent) => ent is Brep);
        }
        // Only Brep entities pass the filter, so the cast gives no null entries.
        List<Brep> breps = tranlatedSurfaces
            .Where((ent) => ent is Brep)
            .ToList()
            .ConvertAll((ent) => ent as Brep).ToList();
        return breps;
    }

    /// <summary>
    /// Fillets all given edges with one radius and returns the built shape, or null when the
    /// builder reports not done. Exceptions from OCC are rethrown wrapped.
    /// </summary>
    public static TopoDS_Shape FilletBrepEdges(this TopoDS_Shape shape, List<TopoDS_Edge> eges, double radius, double tol)
    {
        try
        {
            var eyeshotCurves = eges.ToEyeshotBSplineCurves();
            var filleter = new BRepFilletAPI_MakeFillet(shape, ChFi3d_FilletShape.ChFi3d_Polynomial);

            foreach (var edge in eges)
            {
                // Adding an edge makes the builder gather it with its tangent-continuous
                // neighbours into a contour, so several edges can share one contour.
                filleter.Add(radius, edge);
            }

            var contours = new List<int>();
            foreach (var edge in eges)
            {
                // Contour gives the index of the contour holding the edge, or 0 when the edge is
                // in none, so the list is deduplicated before the statuses are read.
                var contour = filleter.Contour(edge);
                contours.Add(contour);
            }
            contours = contours.Distinct().ToList();

            // Stripe statuses describe the built result, which is why they are read after this
            // call.
            filleter.Build();
            List<ChFiDS_ErrorStatus> statuses = new();
            foreach (var contour in contours)
            {
                if (contour == 0) continue; // result stripe of 0 edges

                var status = filleter.StripeStatus(contour);
                statuses.Add(status);
            }

            if (filleter.IsDone())
                return filleter.Shape();
            else return null;
        }
        catch (Exception ex)
        {
            throw new Exception("Could not fillet brep edges.", ex);
        }
    }

    /// <summary>
    /// Fillets each edge with its own radius from the dictionary, using the same polynomial fillet
    /// shape as the single-radius overload. Null comes back when the builder is not done.
    /// </summary>
    public static TopoDS_Shape FilletBrepEdges(this TopoDS_Shape shape, Dictionary<TopoDS_Edge, double> eges)
    {
        try
        {
            var filleter = new BRepFilletAPI_MakeFillet(shape, ChFi3d_FilletShape.ChFi3d_Polynomial);

            foreach (var edge in eges)
            {
                filleter.Add(edge.Value, edge.Key);
            }

            var contours = new List<int>();
            // Asks for C1 continuity on the internal fillet surfaces, with 20 degrees (about 0.349
            // radians) as the angular tolerance. The call comes after the edges are added and
            // before Build; the single-radius overload makes no such call.
            filleter.SetContinuity(GeomAbs_Shape.GeomAbs_C1, devDept.Geometry.Utility.DegToRad(20));
            foreach (var edge in eges)
            {
                var contour = filleter.Contour(edge.Key);
                contours.Add(contour);
            }
            contours = contours.Distinct().ToList();

            filleter.Build();
            List<ChFiDS_ErrorStatus> statuses = new();
            foreach (var contour in contours)
            {
                if (contour == 0) continue; // result stripe of 0 edges

                var status = filleter.StripeStatus(contour);
                statuses.Add(status);
            }

            if (filleter.IsDone())
                return filleter.Shape();
            else return null;
        }
        catch (Exception ex)
        {
            throw new Exception("Could not fillet brep edges.", ex);
        }
    }

    /// <summary>
    /// Fillets edges of an Eyeshot Brep, picked by their Eyeshot curves and tessellations. The Brep
    /// goes to OCC by STEP, is sewn at -5.0, repaired at precision 0.05 and sewn again at 0.05, and
    /// its edges are matched to the curves and given one radius. The result is sewn, repaired at
    /// 0.01, wrapped in a shell if it is a lone face, and read back by STEP, or by IGES when STEP
    /// throws.
    /// </summary>
    public static List<Brep> FilletBrepEdges(this Brep brep, double radius, Dictionary<ICurve, Point3D[]> edgeCurvesAndTesselations, double tolerance = 0.01)
    {
        try
        {
            var occTopo = brep.ToOccShape().ToCompound().GetSewedBRep(-5.0);
            ShapeAnalysis_ShapeTolerance shapeTol = new();
            var minTol = shapeTol.Tolerance(occTopo, -1);
            var maxTol = shapeTol.Tolerance(occTopo, 1);
            // Sewing again after the repair means edge matching sees the sewn topology.
            occTopo = occTopo.GetFixedBRep(0.05, minTol, maxTol).GetSewedBRep(0.05);

            // The vertex search radius is ten times tolerance, 0.1 for the default 0.01. Tolerance
            // itself is passed as the position tolerance and to the fillet overload.
            var filletShape = occTopo.FilletBrepEdges(
                GetOCCEdgesFromEyeshotEdgeCurves(occTopo, edgeCurvesAndTesselations, tolerance * 10, tolerance),
                radius,
                tolerance);

            var shp = filletShape;
            // Tolerances are measured again on the filleted shape before the final repair.
            minTol = shapeTol.Tolerance(shp, -1);
            maxTol = shapeTol.Tolerance(shp, 1);
            shp = shp.GetSewedBRep().GetFixedBRep(0.01, minTol, maxTol);

            if (shp.shapeType == TopAbs_ShapeEnum.TopAbs_FACE)
            {
                var modelBuilder = new TopoDS_Builder();
                var shell = new TopoDS_Shell();
                modelBuilder.MakeShell(ref shell);
                TopoDS_Shape shpShell = shell;
                modelBuilder.Add(ref shpShell, shp);
                shp = shpShell;
            }

            // Same STEP-then-IGES read-back as ToEyeshotBrep, done inline.
            IEnumerable<Entity> tranlatedSurfaces = null;
            try
            {
                var ents = new List<TopoDS_Shape> { shp.ToCompound() }.ToEntities();
                tranlatedSurfaces = ents.Where((ent) => ent is Brep);
            }
            catch (Exception)
            {
                var ents = new List<TopoDS_Shape> { shp.ToCompound() }.ToEntitiesIGES();
                tranlatedSurfaces = ents.Where((ent) => ent is Brep);
            }

            var breps = tranlatedSurfaces
                .Where((ent) => ent is Brep)
                .ToList()
                .ConvertAll((ent) => ent as Brep).ToList();

            return breps;
        }
        catch (Exception ex)
        {
            throw new Exception("Could not fillet brep edges.", ex);
        }
    }

    /// <summary>
    /// Two-radius form: inner edges get innerRadius and outer edges get outerRadius in one fillet
    /// pass through the dictionary overload. Unlike the single-radius form, the repaired shape is
    /// not sewn a second time before edges are matched.
    /// </summary>
    public static List<Brep> FilletBrepEdges(this Brep brep, double innerRadius, double outerRadius,
        Dictionary<ICurve, Point3D[]> innerEdgeCurvesAndTesselations,
        Dictionary<ICurve, Point3D[]> outerEdgeCurvesAndTesselations,
        double tolerance = 0.01)
    {
        try
        {
            var occTopo = brep.ToOccShape().ToCompound().GetSewedBRep(-5.0);
            ShapeAnalysis_ShapeTolerance shapeTol = new();
            var minTol = shapeTol.Tolerance(occTopo, -1);
            var maxTol = shapeTol.Tolerance(occTopo, 1);
            occTopo = occTopo.GetFixedBRep(0.05, minTol, maxTol);
            var innerEdges = GetOCCEdgesFromEyeshotEdgeCurves(occTopo, innerEdgeCurvesAndTesselations,
                                            tolerance * 10, tolerance);
            var outerEdges = GetOCCEdgesFromEyeshotEdgeCurves(occTopo, outerEdgeCurvesAndTesselations,
                                            tolerance * 10, tolerance);

            // ToDictionary throws if an inner edge is matched twice, and Add throws if an outer
            // edge is already present. An edge found in both sets therefore fails the call,
            // wrapped below.
            var allEdgesAndRadii = innerEdges.ToDictionary(edge => edge, edge => innerRadius);
            outerEdges.ForEach(edge => allEdgesAndRadii.Add(edge, outerRadius));

            var filletShape = occTopo.FilletBrepEdges(
                allEdgesAndRadii);
            var shp = filletShape;
            minTol = shapeTol.Tolerance(shp, -1);
            maxTol = shapeTol.Tolerance(shp, 1);
            shp = shp.GetSewedBRep().GetFixedBRep(0.01, minTol, maxTol);

            if (shp.shapeType == TopAbs_ShapeEnum.TopAbs_FACE)
            {
                var modelBuilder = new TopoDS_Builder();
                var shell = new TopoDS_Shell();
                modelBuilder.MakeShell(ref shell);
                TopoDS_Shape shpShell = shell;
                modelBuilder.Add(ref shpShell, shp);
                shp = shpShell;
            }

            IEnumerable<Entity> tranlatedSurfaces = null;
            try
            {
                var ents = new List<TopoDS_Shape> { shp.ToCompound() }.ToEntities();
                tranlatedSurfaces = ents.Where((ent) => ent is Brep);
            }
            catch (Exception)
            {
                var ents = new List<TopoDS_Shape> { shp.ToCompound() }.ToEntitiesIGES();
                tranlatedSurfaces = ents.Where((ent) => ent is Brep);
            }

            var breps = tranlatedSurfaces
                .Where((ent) => ent is Brep)
                .ToList()
                .ConvertAll((ent) => ent as Brep).ToList();

            return breps;
        }
        catch (Exception ex)
        {
            throw new Exception("Could not fillet brep edges.", ex);
        }
    }

    /// <summary>
    /// Finds the OCC edges that lie along each given Eyeshot curve. For each curve, shape vertices
    /// within inflateBy of its tessellation polyline are kept, sorted by parameter on the curve and
    /// walked in consecutive pairs. For each pair, the joining edge is picked from the edges at
    /// either vertex, and matched edges are collected in that order, reversed where flagged.
    /// </summary>
    public static List<TopoDS_Edge> GetOCCEdgesFromEyeshotEdgeCurves(TopoDS_Shape occBrep,
        Dictionary<ICurve, Point3D[]> edgeCurvesAndTesselations,
        double inflateBy,
        double positionTolerance = 0.01)
    {
        try
        {
            var soleFace = true;
            TopoDS_Compound tempCompound = null;
            var occEdges = new List<TopoDS_Edge>();
            TopTools_IndexedDataMapOfShapeListOfShape MapSolesAndFaces = new();

            TopTools_IndexedMapOfShape allSoleEdges = new();
            TopExp.MapShapes(occBrep, TopAbs_ShapeEnum.TopAbs_EDGE, ref allSoleEdges);
            // Maps each vertex to the edges that contain it, without repeats; this is the lookup
            // the pairing below uses.
            TopExp.MapShapesAndUniqueAncestors(occBrep, TopAbs_ShapeEnum.TopAbs_VERTEX, TopAbs_ShapeEnum.TopAbs_EDGE, ref MapSolesAndFaces, false);
            // The indexed map numbers its keys from 1 to this count, which bounds the row loop
            // below.
            var alignedVertCnt = MapSolesAndFaces.Size();

            for (int i = 0; i < edgeCurvesAndTesselations.Count; ++i)
            {
                // The NURBS form supplies parameters for ordering; the tessellation is used only
                // for the distance test.
                Curve mCurve = edgeCurvesAndTesselations.Keys.ElementAt(i).GetNurbsForm();
                Point3D[] tess = edgeCurvesAndTesselations[edgeCurvesAndTesselations.Keys.ElementAt(i)];

                // The tessellation becomes an open g3 polyline with a box tree over it for
                // nearest-segment distance queries.
                var testCurve = new DCurve3(tess.ToList().ConvertAll((p) => new Vector3d(p.X, p.Y, p.Z)), false, false);
                var testBox = new DCurve3BoxTree(testCurve);

                List<TopoDS_Vertex> frontFaceUniqueVertices = new();
                List<TopoDS_Vertex> frontFaceUniqueVerticesReordered = new();

                for (int row = 1; row <= alignedVertCnt; ++row)
                {
                    TopoDS_Vertex vertex = TopoDS.ToVertex(MapSolesAndFaces.FindKey(row));
                    // Every vertex of the shape is tested against each curve's polyline. With
                    // inflateBy 0.1, a vertex 0.05 away is kept and one 0.2 away is not.
                    var dist = (testBox.Distance(vertex.ToVector3d()));
                    if (dist < inflateBy)
                    {
                        frontFaceUniqueVertices.Add(vertex);
                    }
                }

                // A vertex's curve parameter is the parameter of its closest point on the Eyeshot
                // curve.
                Func<TopoDS_Vertex, double> parFunc = (v) =>
                {
                    mCurve.ClosestPointTo(v.ToPoint3D(), out double t);
                    return t;
                };

                var ordered = frontFaceUniqueVertices.ConvertAll((v) => new KeyValuePair<double, TopoDS_Vertex>(parFunc(v),
                v)).ToList();
                // OrderBy is stable, so vertices with equal parameters keep their map order.
                ordered = ordered
                    .OrderBy(vk => vk.Key)
                    .ToList();
                frontFaceUniqueVertices = ordered.ConvertAll((d) => d.Value).ToList();

                if (mCurve.IsClosed && (frontFaceUniqueVertices.First() != frontFaceUniqueVertices.Last()))
                    frontFaceUniqueVertices.Add(frontFaceUniqueVertices.First());

                Dictionary<TopoDS_Vertex, List<TopoDS_Edge>> vertoEdgeSets = new();
                List<TopoDS_Edge> edgeSet = null;
                TopoDS_Vertex vertToEdges = null;

                List<int> edgeOrientations = new();

                // Keeps each vertex once, at its first position, and stores its edges. The
                // repeated first vertex of a closed curve is dropped here, and closure comes from
                // the wrap-around in the pairing loop.
                foreach (var vert in frontFaceUniqueVertices)
                {
                    if (!vertoEdgeSets.ContainsKey(vert))
                    {
                        frontFaceUniqueVerticesReordered.Add(vert);
                        edgeSet = MapSolesAndFaces.FindFromKey(vert).ToList().ConvertAll((edg) => TopoDS.ToEdge(edg));
                        vertoEdgeSets.Add(vert, edgeSet);
                    }
                }

                TopoDS_Vertex startVertex = null;
                TopoDS_Vertex endVertex = null;
                int lower = 0;
                int upper = 1;
                // A closed curve also pairs its last vertex with its first.
                while (upper < vertoEdgeSets.Keys.Count + (mCurve.IsClosed && vertoEdgeSets.Keys.Count > 2 ? 1 : 0))
                {
                    // With four vertices A, B, C, D on a closed curve, the bound is 5, so upper
                    // runs 1 to 4 and the pairs are A-B, B-C, C-D and D-A (4 modulo 4 is 0). An
                    // open curve with three vertices gives A-B and B-C only, and a closed curve
                    // with two vertices gives A-B alone.
                    startVertex = vertoEdgeSets.Keys.ElementAt(lower);
                    endVertex = vertoEdgeSets.Keys.ElementAt(upper % vertoEdgeSets.Keys.Count);
                    // Candidate edges come first from the start vertex. When none of them is
                    // flagged right, those at the end vertex are tried with the same start, end
                    // and 0.001 tolerance.
                    var fittingEdges = vertoEdgeSets[startVertex].ConvertAll((edg) => (edg, edg.EvaluateEdgeByVertices(startVertex, endVertex, 0.001)));
                    if (fittingEdges.Count() == 0 || !fittingEdges.Any((tup) => tup.Item2.right))
                    {
                        fittingEdges = vertoEdgeSets[endVertex].ConvertAll((edg) => (edg, edg.EvaluateEdgeByVertices(startVertex, endVertex, 0.001)));
                    }

                    // FirstOrDefault yields a default tuple with a null edge when no candidate is
                    // flagged right, which the test below recognises.
                    var (Item1, Item2) = fittingEdges.FirstOrDefault((fe) => fe.Item2.right);
                    var (foundEdge, (foundEdgeRight, foundEdgeReversed, foundEdgeVertices)) = (Item1, Item2);
                    if (foundEdge == null && (!foundEdgeRight && foundEdgeReversed == false && foundEdgeVertices == null))
                    {
                        // A pair with no joining edge is logged at debug level and skipped, so a
                        // gap in matching does not stop the walk.
                        Log.Debug("Could not find matching edge or vertices.");
                    }
                    else
                    {
                        // Reverse flips the edge's orientation in place when the evaluation flags
                        // it reversed, before it is added.
                        if (Item2.reversed) Item1.Reverse();
                        occEdges.Add(Item1);
                    }

                    ++lower;
                    ++upper;
                }
            }

            // Only a total miss throws; curves that match some pairs but not others return
            // whatever was found.
            if (occEdges.Count < 1)
                throw new InvalidOperationException("Could not map eyeshot edges to occ edges.");

            return occEdges;
        }
        catch (Exception ex)
        {
            throw new Exception("Could not map edges.", ex);
        }
    }

    /// <summary>
    /// Builds an Eyeshot Curve of the same degree from the flat knot sequence and weighted control
    /// points. Failures are rethrown wrapped.
    /// </summary>
    public static Curve ToEyeShotBSpline(this Geom_BSplineCurve bsCurve)
    {
        try
        {
            Curve curve = null;

            List<double> knotsVector = bsCurve.GetEyeshotKnots();
            List<Point4D> controlPoints = bsCurve.GetEyeshotControlPoints();

            var degree = bsCurve.Degree();

            curve = new Curve(degree, knotsVector.ToArray(), controlPoints.ToArray(), true);

            return curve;
        }
        catch (Exception ex)
        {
            throw new Exception("Could not convert occ spline to eyeshot spline.", ex);
        }
    }

    /// <summary>
    /// Joins all edges of a compound into one Eyeshot curve. Each edge is converted and null
    /// results are left out; the composite then sorts and orients its pieces, allowing gaps up to
    /// closureTol, and its NURBS form is returned.
    /// </summary>
    public static Curve ToEyeshotBSplineCurve(this TopoDS_Compound edgeCompoundCurve, double closureTol = 0.1)
    {
        try
        {
            Curve eyShotSpline = null;
            CompositeCurve workaround = new CompositeCurve(); // does the orientation mixing

            List<TopoDS_Edge> edges = edgeCompoundCurve.GetAllEdges();

            foreach (var edge in edges)
            {
                eyShotSpline = edge.ToEyeShotBSplineCurve();
                if (eyShotSpline != null)
                {
                    workaround.CurveList.Add(eyShotSpline);
                }
            }

            workaround.SortAndOrient(closureTol);
            return workaround.GetNurbsForm();
        }
        catch (Exception ex)
        {
            throw new Exception("Could not convert occ compount to eyeshot spline.", ex);
        }
    }


    /// <summary>
    /// Shape version of the join. After sorting, the composite is reversed if its start lies more
    /// than 0.0001 from a point taken from the first edge: its last vertex when that edge is
    /// reversed, otherwise its first. For an expected start of (0, 0, 0) and a composite running
    /// from (5, 0, 0) to (0, 0, 0), the distance 5 triggers the reverse.
    /// </summary>
    public static Curve ToEyeshotBSplineCurve(this TopoDS_Shape edgeCompoundCurve, double closureTol = 0.1)
    {
        try
        {
            Curve eyShotSpline = null;
            CompositeCurve workaround = new CompositeCurve(); // does the orientation mixing

            List<TopoDS_Edge> edges = edgeCompoundCurve.GetAllEdges();

            foreach (var edge in edges)
            {
                eyShotSpline = edge.ToEyeShotBSplineCurve();
                if (eyShotSpline != null)
                {
                    workaround.CurveList.Add(eyShotSpline);
                }
            }

            workaround.SortAndOrient(closureTol);
            var newStartPoint = edges.First().orientation == TopAbs_Orientation.TopAbs_REVERSED ?
                TopoDS.ToVertex(edges.First().Last()).ToEyeshotPoint() :
                TopoDS.ToVertex(edges.First().First()).ToEyeshotPoint();
            if (newStartPoint.DistanceTo(workaround.StartPoint) > 0.0001)
            {
                workaround.Reverse();
            }

            return workaround.GetNurbsForm();
        }
        catch (Exception ex)
        {
            throw new Exception("Could not convert occ compount to eyeshot spline.", ex);
        }
    }

    /// <summary>
    /// Converts one edge to an Eyeshot curve. Lines become an Eyeshot Line between the edge's
    /// forward and reversed vertices, taken in NURBS form, and B-splines are copied pole for pole.
    /// Every other curve type leaves the result null.
    /// </summary>
    public static Curve ToEyeShotBSplineCurve(this TopoDS_Edge edge)
    {
        try
        {
            Curve eyShotBSpline = null;
            BRepAdaptor_Curve curveAdaptor = new();
            curveAdaptor.Initialize(edge);
            GeomAbs_CurveType adaptedCurveType = curveAdaptor.GetCurveType();
            switch (adaptedCurveType)
            {
                case GeomAbs_CurveType.GeomAbs_Line:
                    {
                        gp_Lin line = curveAdaptor.Line();
                        var vertices = edge.GetAllVertices();
                        // Within an edge, the forward vertex is its start and the reversed vertex
                        // its end, so the line runs from the first to the second.
                        var start = vertices.Where((v) => v.Orientation() == TopAbs_Orientation.TopAbs_FORWARD).FirstOrDefault();
                        var end = vertices.Where((v) => v.Orientation() == TopAbs_Orientation.TopAbs_REVERSED).FirstOrDefault();

                        var eyeshotLine = new devDept.Eyeshot.Entities.Line(start.ToPoint3D(), end.ToPoint3D());
                        eyShotBSpline = eyeshotLine.GetNurbsForm();
                        break;
                    }
                case GeomAbs_CurveType.GeomAbs_Circle:
                    {
                        break;
                    }
                case GeomAbs_CurveType.GeomAbs_Ellipse:
                    {
                        break;
                    }
                case GeomAbs_CurveType.GeomAbs_Hyperbola:
                    {
                        break;
                    }
                case GeomAbs_CurveType.GeomAbs_Parabola:
                    {
                        break;
                    }
                case GeomAbs_CurveType.GeomAbs_BezierCurve:
                    {
                        break;
                    }
                case GeomAbs_CurveType.GeomAbs_BSplineCurve:
                    {
                        var bspline = curveAdaptor.BSpline();
                        var knots = bspline.GetEyeshotKnots();
                        var controlPoints = bspline.GetEyeshotControlPoints();

                        eyShotBSpline = new Curve(bspline.Degree(),
                            knots.ToArray(),
                            controlPoints.ToArray(),
                            true);

                        break;
                    }
                case GeomAbs_CurveType.GeomAbs_OffsetCurve:
                    {
                        break;
                    }
                case GeomAbs_CurveType.GeomAbs_OtherCurve:
                    {
                        break;
                    }
            }

            // The adaptor's curve does not follow the edge orientation, so a reversed edge has its
            // curve reversed to run along the edge.
            if (edge.orientation == TopAbs_Orientation.TopAbs_REVERSED)
            {
                eyShotBSpline.Reverse();
            }

            return eyShotBSpline;
        }
        catch (Exception ex)
        {
            throw new Exception("Could not convert occ edge to eyeshot spline.", ex);
        }
    }

    /// <summary>
    /// Converts each edge, skipping those that throw. Edges of a type with no conversion come back
    /// null and are added as null, so the list can hold null entries but never more curves than
    /// edges.
    /// </summary>
    public static List<Curve> ToEyeshotBSplineCurves(this List<TopoDS_Edge> edges)
    {
        try
        {
            List<Curve> eyShotSplines = new();
            foreach (var edge in edges)
            {
                try
                {
                    eyShotSplines.Add(edge.ToEyeShotBSplineCurve());
                }
                catch (Exception) { continue; }
            }
            return eyShotSplines;
        }
        catch (Exception ex)
        {
            throw new Exception("Could not convert edges to Eyeshot BSpline Curves.", ex);
        }
    }

    /// <summary>
    /// All or nothing: the first spline that fails stops the conversion and is rethrown wrapped.
    /// </summary>
    public static List<Curve> ToEyeshotBSplines(this List<Geom_BSplineCurve> splines)
    {
        List<Curve> curves;
        try
        {
            curves = splines.ConvertAll((spline) => spline.ToEyeShotBSpline());
        }
        catch (Exception ex)
        {
            throw new Exception("Could not convert occ splines to eyeshot splines.", ex);
        }

        return curves;
    }

    public static Curve ToCurve(this Geom2d_Curve curve)
    {
        // A B-spline from the adaptor is used directly, and other curves go through the general
        // converter, without the hand-built conversions for lines and conics.
        var adaptorCurve = new Geom2dAdaptor_Curve(curve);
        var spline = adaptorCurve.GetCurveType() == GeomAbs_CurveType.GeomAbs_BSplineCurve
            ? adaptorCurve.BSpline()
            : Geom2dConvert.CurveToBSplineCurve(curve);

        // Knots and weighted control points come out flat with Z = 0, so the Eyeshot curve lies in
        // the XY plane.
        var knots = spline.GetEyeshotKnots();
        var controlPoints = spline.GetEyeshotControlPoints();

        var eyeSpline = new Curve(spline.Degree(),
           knots.ToArray(),
           controlPoints.ToArray(),
           true);

        return eyeSpline;
    }

    /// <summary>
    /// Converts a 2D B-spline directly, with the same flat layout as above.
    /// </summary>
    public static Curve ToCurve(this Geom2d_BSplineCurve curve)
    {
        var knots = curve.GetEyeshotKnots();
        var controlPoints = curve.GetEyeshotControlPoints();

        var eyeSpline = new Curve(curve.Degree(),
           knots.ToArray(),
           controlPoints.ToArray(),
           true);

        return eyeSpline;
    }

    /// <summary>
    /// List form; the first failure stops the conversion and is rethrown wrapped.
    /// </summary>
    public static List<Curve> ToCurves(this List<Geom2d_BSplineCurve> splines)
    {
        List<Curve> curves;
        try
        {
            curves = splines.ConvertAll((spline) => spline.ToCurve());
        }
        catch (Exception ex)
        {
            throw new Exception("Could not convert occ splines to eyeshot splines.", ex);
        }

        return curves;
    }

    /// <summary>
    /// Builds an OCC circle from an Eyeshot circle, with the centre, the plane normal as main axis
    /// and the plane X axis as X direction. The OCC circle's parameter 0 therefore lies at the
    /// centre plus the radius along the plane's X axis.
    /// </summary>
    public static Geom_Circle ToEyeshotCircle(this devDept.Eyeshot.Entities.Circle circ)
    {
        gp_Ax2 ax2 = new(
            circ.Center.ToOccPoint(),
            circ.Plane.AxisZ.ToOccDir(),
            circ.Plane.AxisX.ToOccDir());

        return new Geom_Circle(ax2, circ.Radius);
    }

    /// <summary>
    /// Same conversion as ToEyeshotBSplineCurves, typed as ICurve; any null entries carry over.
    /// </summary>
    public static List<ICurve> ToEyeshotICurves(this List<TopoDS_Edge> edges)
    {
        try
        {
            return edges.ToEyeshotBSplineCurves().ToList<ICurve>();
        }
        catch (Exception ex)
        {
            throw new Exception("Could not convert edges to Eyeshot BSpline Curves.", ex);
        }
    }

    /// <summary>
    /// Rebuilds an OCC B-spline from an Eyeshot curve by folding the flat knot vector into distinct
    /// knots and counts. For degree 3 with knots 0, 0, 0, 0, 0.5, 1, 1, 1, 1 and five control
    /// points, the knots become 0, 0.5, 1 with multiplicities 4, 1, 4; their sum, 9, equals poles
    /// plus degree plus one.
    /// </summary>
    public static Geom_BSplineCurve ToOccBSplineCurve(this Curve inputCurve)
    {
        try
        {
            Curve curve = inputCurve;

            // Knots are matched by exact equality, so values that differ only by rounding count as
            // separate knots. Keys and Values enumerate in the same order, so each knot stays
            // paired with its count.
            Dictionary<double, int> multiplicity = curve.KnotVector
                .Distinct()
                .ToDictionary((knot) => knot, (val) => 0);

            for (int i = 0; i < curve.KnotVector.Length; ++i)
            {
                multiplicity[curve.KnotVector[i]]++;
            }

            var poles = curve.ControlPoints.ToOccPointCollection();
            // Weights come from each control point's W and are passed separately from the poles.
            var weights = curve.ControlPoints
                .Select((p) => p.W)
                .ToArray()
                .ToOccRealCollection();
            var knots = multiplicity.Keys.ToOccRealCollection();
            var mults = multiplicity.Values.ToOccIntCollection();

            // The constructor without a periodic flag builds a non-periodic curve.
            var bspline = new Geom_BSplineCurve(poles,
                weights,
                knots,
                mults,
                curve.Degree);
            var isClosed = bspline.IsClosed();
            return bspline;
        }
        catch (Exception ex)
        {
            throw new Exception("Could not convert Eyeshot curve to OCC Bspline curve.", ex);
        }
    }

    /// <summary>
    /// Builds the filling with the start curve also passed as the connection, then reads the shape
    /// back as Eyeshot Breps: STEP first, IGES when it throws.
    /// </summary>
    public static List<Brep> MakeFilling(Geom_BSplineCurve startCurve, Geom_BSplineCurve endCurve)
    {
        try
        {
            var shape = MakeFilling(startCurve, endCurve, startCurve);

            IEnumerable<Entity> tranlatedSurfaces = null;
            try
            {
                var ents = new List<TopoDS_Shape> { shape.ToCompound() }.ToEntities();
                tranlatedSurfaces = ents.Where((ent) => ent is Brep);
            }
            catch (Exception)
            {
                var ents = new List<TopoDS_Shape> { shape.ToCompound() }.ToEntitiesIGES();
                tranlatedSurfaces = ents.Where((ent) => ent is Brep);
            }

            var breps = tranlatedSurfaces
                .Where((ent) => ent is Brep)
                .ToList()
                .ConvertAll((ent) => ent as Brep).ToList();

            return breps;
        }
        catch (Exception ex)
        {
            throw new Exception("Could not build filling.", ex);
        }
    }

    /// <summary>
    /// Makes an edge and a single-edge wire from each curve. A pipe shell on the start wire is
    /// tried first and returned when done; otherwise a lofted shell through the start and end wires
    /// is built after a compatibility check. Failures from either step reach the caller wrapped.
    /// </summary>
    public static TopoDS_Shape MakeFilling(Geom_BSplineCurve startCurve, Geom_BSplineCurve endCurve, Geom_BSplineCurve connection)
    {
        int degMax = 3;
        int segMax = 15;
        int cont = 2;
        bool isSol = false;
        double tol_Edge2d = 0.00001;
        double tol_Edge3d = 0.0001;
        double tol_Curv = 0.01;
        double tol_Angle = 0.01;
        int continuity = 8;
        int maxSegments = 10000; // Set it very high, so it wouldnt check things.

        // ThruSections with isSolid false and ruled false makes a smooth shell through the wires
        // rather than a solid or ruled faces.
        var builder = new BRepOffsetAPI_ThruSections(false, false);
        var spline1Builder = new BRepBuilderAPI_MakeEdge(startCurve);
        var spline2Builder = new BRepBuilderAPI_MakeEdge(endCurve);
        var spline3Builder = new BRepBuilderAPI_MakeEdge(connection);
        spline1Builder.Build();
        spline2Builder.Build();
        spline3Builder.Build();
        TopoDS_Edge spline1Edge = spline1Builder.Edge();
        TopoDS_Edge spline2Edge = spline2Builder.Edge();
        TopoDS_Edge spline3Edge = spline3Builder.Edge();


        BRepBuilderAPI_MakeWire edge1Wire = new(spline1Edge);
        BRepBuilderAPI_MakeWire edge2Wire = new(spline2Edge);
        BRepBuilderAPI_MakeWire edgeExWire = new(spline3Edge);
        edge1Wire.Build();
        edge2Wire.Build();
        edgeExWire.Build();

        TopoDS_Wire wire1 = edge1Wire.Wire();
        TopoDS_Wire wire2 = edge2Wire.Wire();
        TopoDS_Wire wireEx = edgeExWire.Wire();
        // Wires go into the loft in this order, so it runs from the start curve to the end curve.
        builder.AddWire(wire1);
        builder.AddWire(wire2);

        var pipeDef = new BRepOffsetAPI_MakePipeShell(wire1);
        // Add with contact true and correction false moves the profile onto the spine without
        // rotating it to be normal to the spine.
        pipeDef.Add(wire1, true, false);

        try
        {
            try
            {
                pipeDef.SetMaxSegments(maxSegments);
                var shltn = pipeDef.IsReady();
                pipeDef.Build();
                var shapeBuild = pipeDef.IsDone();
                if (shapeBuild)
                    return pipeDef.Shape();
                // The compatibility check is set only when the pipe did not finish, just before
                // the loft is built.
                builder.CheckCompatibility(true);
            }
            catch (Exception ex)
            {
                throw new Exception("Slices are not compatible.", ex);
            }

            builder.Build();
            if (builder.IsDone())
            {
                var shape = builder.Shape();

                return shape;
            }
            else
                throw new Exception("Builder did not perform operation.");
        }
        catch (Exception ex)
        {
            throw new Exception("Could not build filling.", ex);
        }
    }

    /// <summary>
    /// Sweeps an Eyeshot profile along an Eyeshot guide. Both become OCC B-splines, the sweep runs
    /// in OCC, and the shape is read back as Breps: STEP first, IGES when it throws.
    /// </summary>
    public static List<Brep> MakePipe(Curve profile, Curve guideCurve)
    {
        try
        {
            var occProfile = profile.ToOccBSplineCurve();
            var occGuide = guideCurve.ToOccBSplineCurve();

            var shape = MakePipe(occProfile, occGuide);

            IEnumerable<Entity> tranlatedSurfaces = null;
            try
            {
                var ents = new List<TopoDS_Shape> { shape.ToCompound() }.ToEntities();
                tranlatedSurfaces = ents.Where((ent) => ent is Brep);
            }
            catch (Exception)
            {
                var ents = new List<TopoDS_Shape> { shape.ToCompound() }.ToEntitiesIGES();
                tranlatedSurfaces = ents.Where((ent) => ent is Brep);
            }

            var breps = tranlatedSurfaces
                .Where((ent) => ent is Brep)
                .ToList()
                .ConvertAll((ent) => ent as Brep).ToList();

            return breps;
        }
        catch (Exception ex)
        {
            throw new Exception("Could not build filling.", ex);
        }
    }

    /// <summary>
    /// Multi-profile form: each profile is converted in list order, and all are swept together
    /// along the guide.
    /// </summary>
    public static List<Brep> MakePipe(List<Curve> profiles, Curve guideCurve)
    {
        try
        {
            var occProfiles = profiles.ConvertAll((profile) => profile.ToOccBSplineCurve());
            var occGuide = guideCurve.ToOccBSplineCurve();

            var shape = MakePipe(occProfiles, occGuide);

            IEnumerable<Entity> tranlatedSurfaces = null;
            try
            {
                var ents = new List<TopoDS_Shape> { shape.ToCompound() }.ToEntities();
                tranlatedSurfaces = ents.Where((ent) => ent is Brep);
            }
            catch (Exception)
            {
                var ents = new List<TopoDS_Shape> { shape.ToCompound() }.ToEntitiesIGES();
                tranlatedSurfaces = ents.Where((ent) => ent is Brep);
            }

            var breps = tranlatedSurfaces
                .Where((ent) => ent is Brep)
                .ToList()
                .ConvertAll((ent) => ent as Brep).ToList();

            return breps;
        }
        catch (Exception ex)
        {
            throw new Exception("Could not build filling.", ex);
        }
    }

    /// <summary>
    /// Builds single-edge wires from the profile and guide, uses the guide as the spine, and adds
    /// the profile with contact and without correction. MakeSolid is not called, so the result is
    /// the swept surface; a build that is not done throws.
    /// </summary>
    public static TopoDS_Shape MakePipe(Geom_BSplineCurve profile, Geom_BSplineCurve guideCurve)
    {
        int degMax = 3;
        int segMax = 15;
        int cont = 2;
        bool isSol = false;
        double tol_Edge2d = 0.00001;
        double tol_Edge3d = 0.0001;
        double tol_Curv = 0.01;
        double tol_Angle = 0.01;
        int continuity = 8;
        int maxSegments = 10000; // Set it very high, so it wouldnt check things.

        var spline1Builder = new BRepBuilderAPI_MakeEdge(profile);
        var spline2Builder = new BRepBuilderAPI_MakeEdge(guideCurve);
        spline1Builder.Build();
        spline2Builder.Build();
        TopoDS_Edge spline1Edge = spline1Builder.Edge();
        TopoDS_Edge spline2Edge = spline2Builder.Edge();

        BRepBuilderAPI_MakeWire edge1Wire = new(spline1Edge);
        BRepBuilderAPI_MakeWire edge2Wire = new(spline2Edge);
        edge1Wire.Build();
        edge2Wire.Build();

        TopoDS_Wire wire1 = edge1Wire.Wire();
        TopoDS_Wire wire2 = edge2Wire.Wire();

        var pipeDef = new BRepOffsetAPI_MakePipeShell(wire2);
        pipeDef.Add(wire1, true, false);

        try
        {
            try
            {
                pipeDef.SetMaxSegments(maxSegments);
                var shltn = pipeDef.IsReady();
                // Errors raised during Build are wrapped as a compatibility failure, then wrapped
                // again by the outer catch.
                pipeDef.Build();
            }
            catch (Exception ex)
            {
                throw new Exception("Slices are not compatible.", ex);
            }

            var shapeBuild = pipeDef.IsDone();
            if (shapeBuild)
            {
                var shp = pipeDef.Shape();
                return shp;
            }
            else
            {
                throw new Exception("Builder did not perform operation.");
            }
        }
        catch (Exception ex)
        {
            throw new Exception("Could not build filling.", ex);
        }
    }

    /// <summary>
    /// Adds several profiles to one pipe shell along the guide spine, each as its own single-edge
    /// wire, in list order; the sweep passes through them in that order.
    /// </summary>
    public static TopoDS_Shape MakePipe(List<Geom_BSplineCurve> profiles, Geom_BSplineCurve guideCurve)
    {
        int degMax = 3;
        int segMax = 15;
        int cont = 2;
        bool isSol = false;
        double tol_Edge2d = 0.00001;
        double tol_Edge3d = 0.0001;
        double tol_Curv = 0.01;
        double tol_Angle = 0.01;
        int continuity = 8;
        int maxSegments = 10000; // Set it very high, so it wouldnt check things.

        var spline2Builder = new BRepBuilderAPI_MakeEdge(guideCurve);
        spline2Builder.Build();
        TopoDS_Edge spline2Edge = spline2Builder.Edge();

        BRepBuilderAPI_MakeWire edge2Wire = new(spline2Edge);
        edge2Wire.Build();

        TopoDS_Wire wire2 = edge2Wire.Wire();

        var pipeDef = new BRepOffsetAPI_MakePipeShell(wire2);

        foreach (var profile in profiles)
        {
            var spline1Builder = new BRepBuilderAPI_MakeEdge(profile);

            spline1Builder.Build();

            TopoDS_Edge spline1Edge = spline1Builder.Edge();


            BRepBuilderAPI_MakeWire edge1Wire = new(spline1Edge);
            edge1Wire.Build();

            TopoDS_Wire wire1 = edge1Wire.Wire();

            pipeDef.Add(wire1, true, false);

        }

        try
        {
            try
            {
                pipeDef.SetMaxSegments(maxSegments);
                var shltn = pipeDef.IsReady();
                pipeDef.Build();
            }
            catch (Exception ex)
            {
                throw new Exception("Slices are not compatible.", ex);
            }

            var shapeBuild = pipeDef.IsDone();
            if (shapeBuild)
            {
                var shp = pipeDef.Shape();
                return shp;
            }
            else
            {
                throw new Exception("Builder did not perform operation.");
            }
        }
        catch (Exception ex)
        {
            throw new Exception("Could not build filling.", ex);
        }
    }

    /// <summary>
    /// Any Eyeshot curve is first turned into its NURBS form, then converted by the Curve overload.
    /// </summary>
    public static Geom_BSplineCurve ToOccBSplineCurve(this ICurve inputCurve)
    {
        try
        {
            var curve = inputCurve.GetNurbsForm();

            return curve.ToOccBSplineCurve();
        }
        catch (Exception ex)
        {
            throw new Exception("Could not convert Eyeshot curve to OCC Bspline curve.", ex);
        }
    }

    public static Vector3D ToVector3D(this gp_Dir dir)
    {
        return new Vector3D(dir.X(), dir.Y(), dir.Z());
    }

    public static Point3D ToPoint3D(this gp_Pnt point)
    {
        return new Point3D(point.X(), point.Y(), point.Z());
    }

    public static Point3D ToPoint3D(this gp_XYZ point)
    {
        return new Point3D(point.X(), point.Y(), point.Z());
    }

    /// <summary>
    /// gp_Dir normalises the vector, and a zero-length vector makes its constructor throw.
    /// </summary>
    public static gp_Dir ToOccDir(this Vector3D vec)
    {
        return new gp_Dir(vec.ToOccVec());
    }

    public static gp_Dir ToOccDir(this Vector3d vec)
    {
        return new gp_Dir(vec.ToOccVec());
    }

    public static gp_XYZ ToOccGpXYZ(this Point3D point)
    {
        return new gp_XYZ(point.X, point.Y, point.Z);
    }

    public static gp_XYZ ToOccGpXYZ(this Vector3d point)
    {
        return new gp_XYZ(point.x, point.y, point.z);
    }

    /// <summary>
    /// Copies into a 1-based OCC array. ElementAt is called per index; it is direct for lists and
    /// arrays but rescans other sequences such as dictionary value collections.
    /// </summary>
    public static TColStd_Array1OfInteger ToOccIntCollection(this IEnumerable<int> doubles)
    {
        var count = doubles.Count();
        TColStd_Array1OfInteger collection = new(1, count);
        for (int i = 1; i <= count; ++i)
        {
            collection.SetValue(i, doubles.ElementAt(i - 1));
        }
        return collection;
    }

    /// <summary>
    /// GC_MakeSegment fails when the two end points coincide; IsDone is then false, and the status
    /// goes into the message before the catch wraps it.
    /// </summary>
    public static Geom_TrimmedCurve ToOccLine(this devDept.Eyeshot.Entities.Line line)
    {
        try
        {
            GC_MakeSegment segmenter = new GC_MakeSegment(
                line.StartPoint.ToOccPoint(),
                line.EndPoint.ToOccPoint());
            if (segmenter.IsDone()) return segmenter.Value();
            else throw new InvalidOperationException("Could not convert to occ line. status: \""
                    + segmenter.Status().ToString() + "\".");
        }
        catch (Exception ex)
        {
            throw new Exception("Could not convert eyeshot line to OCC line.", ex);
        }
    }

    public static gp_Pnt ToOccPoint(this Point3D point)
    {
        return new gp_Pnt(point.X, point.Y, point.Z);
    }

    public static gp_Pnt ToOccPoint(this Vector3d point)
    {
        return new gp_Pnt(point.x, point.y, point.z);
    }

    /// <summary>
    /// Copies points into a 1-based OCC array; the weights travel separately through
    /// ToOccRealCollection.
    /// </summary>
    public static TColgp_Array1OfPnt ToOccPointCollection(this IEnumerable<Point4D> points)
    {
        var count = points.Count();
        TColgp_Array1OfPnt collection = new(1, count);
        for (int i = 1; i <= count; ++i)
        {
            collection.SetValue(i, points.ElementAt(i - 1).ToOccPoint());
        }
        return collection;
    }

    /// <summary>
    /// Same 1-based copy for reals, used for both knots and weights.
    /// </summary>
    public static TColStd_Array1OfReal ToOccRealCollection(this IEnumerable<double> doubles)
    {
        var count = doubles.Count();
        TColStd_Array1OfReal collection = new(1, count);
        for (int i = 1; i <= count; ++i)
        {
            collection.SetValue(i, doubles.ElementAt(i - 1));
        }
        return collection;
    }

    public static gp_Vec ToOccVec(this Vector3D vec)
    {
        return new gp_Vec(vec.X, vec.Y, vec.Z);
    }

    public static gp_Vec ToOccVec(this Vector3d vec)
    {
        return new gp_Vec(vec.x, vec.y, vec.z);
    }
}
