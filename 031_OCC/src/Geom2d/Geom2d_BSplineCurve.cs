/*
 * Wraps a native two-dimensional B-spline curve so managed code can build, edit and query it
 * through the handle in swigCPtr. Each constructor calls a native factory and hands the returned
 * pointer to the base class with the ownership flag set to true. Every other method forwards
 * swigCPtr and its arguments to one matching entry point in OCCwrapCSharpPINVOKE. After each
 * native call, SWIGPendingException.Pending is checked and the stored error is rethrown, so native
 * failures surface as managed exceptions. Arrays and points cross the boundary as native pointers
 * from getCPtr, and results come back either as new wrapper objects or written into objects the
 * caller supplies.
 */
using System;

namespace OCC.Geom2d
{
	/// <summary>
	/// Editing and query methods all act on the one native object behind swigCPtr, so call order
	/// matters. For example, a pole index read before InsertPoleBefore, RemovePole or
	/// IncreaseDegree can name a different pole afterwards.
	/// </summary>
	public class Geom2d_BSplineCurve : Geom2d_BoundedCurve
	{
		/// <summary>
		/// Adopts an existing native pointer and passes cMemoryOwn straight to the base. The other
		/// constructors here, and DownCast, always pass true.
		/// </summary>
		public Geom2d_BSplineCurve(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
		{
		}

		protected override void disposeUnused()
		{
		}

		private void ensureTransientInheritance()
		{
			checkTransientInheritance();
		}

		/// <summary>
		/// Builds a curve from poles, knots and multiplicities, each passed by native pointer. For
		/// a non-periodic B-spline the multiplicities must sum to the pole count plus Degree plus
		/// 1: 4 poles at degree 2 need a sum of 7, such as knots 0,1,2 with multiplicities 3,1,3.
		/// </summary>
		public Geom2d_BSplineCurve(OCC.TColgp.TColgp_Array1OfPnt2d Poles, OCC.TColStd.TColStd_Array1OfReal Knots, OCC.TColStd.TColStd_Array1OfInteger Multiplicities, int Degree, bool Periodic) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_BSplineCurve__SWIG_0(OCC.TColgp.TColgp_Array1OfPnt2d.getCPtr(Poles), OCC.TColStd.TColStd_Array1OfReal.getCPtr(Knots), OCC.TColStd.TColStd_Array1OfInteger.getCPtr(Multiplicities), Degree, Periodic), true)
		{
			// By the time this check runs, the native factory has returned and the base
			// constructor has already taken the pointer, so a pending error throws out of a
			// wrapper that is already set up.
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Same inputs as the overload above without the Periodic flag. It uses a separate native
		/// entry point, so the periodicity of the result is decided on the native side.
		/// </summary>
		public Geom2d_BSplineCurve(OCC.TColgp.TColgp_Array1OfPnt2d Poles, OCC.TColStd.TColStd_Array1OfReal Knots, OCC.TColStd.TColStd_Array1OfInteger Multiplicities, int Degree) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_BSplineCurve__SWIG_1(OCC.TColgp.TColgp_Array1OfPnt2d.getCPtr(Poles), OCC.TColStd.TColStd_Array1OfReal.getCPtr(Knots), OCC.TColStd.TColStd_Array1OfInteger.getCPtr(Multiplicities), Degree), true)
		{
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Adds a Weights array that must line up index by index with Poles, one weight per pole.
		/// With weights that are not all equal the curve is rational, which IsRational later
		/// reports.
		/// </summary>
		public Geom2d_BSplineCurve(OCC.TColgp.TColgp_Array1OfPnt2d Poles, OCC.TColStd.TColStd_Array1OfReal Weights, OCC.TColStd.TColStd_Array1OfReal Knots, OCC.TColStd.TColStd_Array1OfInteger Multiplicities, int Degree, bool Periodic) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_BSplineCurve__SWIG_2(OCC.TColgp.TColgp_Array1OfPnt2d.getCPtr(Poles), OCC.TColStd.TColStd_Array1OfReal.getCPtr(Weights), OCC.TColStd.TColStd_Array1OfReal.getCPtr(Knots), OCC.TColStd.TColStd_Array1OfInteger.getCPtr(Multiplicities), Degree, Periodic), true)
		{
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Weighted variant without the Periodic flag, again through its own native entry point.
		/// </summary>
		public Geom2d_BSplineCurve(OCC.TColgp.TColgp_Array1OfPnt2d Poles, OCC.TColStd.TColStd_Array1OfReal Weights, OCC.TColStd.TColStd_Array1OfReal Knots, OCC.TColStd.TColStd_Array1OfInteger Multiplicities, int Degree) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_BSplineCurve__SWIG_3(OCC.TColgp.TColgp_Array1OfPnt2d.getCPtr(Poles), OCC.TColStd.TColStd_Array1OfReal.getCPtr(Weights), OCC.TColStd.TColStd_Array1OfReal.getCPtr(Knots), OCC.TColStd.TColStd_Array1OfInteger.getCPtr(Multiplicities), Degree), true)
		{
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Degree elevation keeps the shape but adds poles and raises knot multiplicities. Counts
		/// and arrays read before this call are stale afterwards.
		/// </summary>
		public void IncreaseDegree(int Degree)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_IncreaseDegree(swigCPtr, Degree);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// In B-spline terms, raising a knot's multiplicity adds one pole per step; taking a knot
		/// from 1 to 3 adds two poles. Pole indices after that knot shift accordingly.
		/// </summary>
		public void IncreaseMultiplicity(int Index, int M)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_IncreaseMultiplicity__SWIG_0(swigCPtr, Index, M);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Applies the same multiplicity change to every knot from I1 through I2 in one native
		/// call, rather than one call per knot.
		/// </summary>
		public void IncreaseMultiplicity(int I1, int I2, int M)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_IncreaseMultiplicity__SWIG_1(swigCPtr, I1, I2, M);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Takes the same index range and M as the three-argument IncreaseMultiplicity but goes to
		/// a different native entry point, so the two calls are not interchangeable.
		/// </summary>
		public void IncrementMultiplicity(int I1, int I2, int M)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_IncrementMultiplicity(swigCPtr, I1, I2, M);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Inserting at a value equal to an existing knot raises that knot's multiplicity instead
		/// of adding a new knot. ParametricTolerance is forwarded unchanged for the native side to
		/// use in that comparison.
		/// </summary>
		public void InsertKnot(double U, int M, double ParametricTolerance)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_InsertKnot__SWIG_0(swigCPtr, U, M, ParametricTolerance);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Two-argument form through its own entry point, leaving the tolerance choice to the
		/// native side.
		/// </summary>
		public void InsertKnot(double U, int M)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_InsertKnot__SWIG_1(swigCPtr, U, M);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Single-argument form; multiplicity and tolerance are both left to the native side.
		/// </summary>
		public void InsertKnot(double U)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_InsertKnot__SWIG_2(swigCPtr, U);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Knots and Mults are paired by index, so both arrays must have the same bounds. Add is
		/// forwarded as is.
		/// </summary>
		public void InsertKnots(OCC.TColStd.TColStd_Array1OfReal Knots, OCC.TColStd.TColStd_Array1OfInteger Mults, double ParametricTolerance, bool Add)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_InsertKnots__SWIG_0(swigCPtr, OCC.TColStd.TColStd_Array1OfReal.getCPtr(Knots), OCC.TColStd.TColStd_Array1OfInteger.getCPtr(Mults), ParametricTolerance, Add);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Same as above without the Add flag, through a separate native entry point.
		/// </summary>
		public void InsertKnots(OCC.TColStd.TColStd_Array1OfReal Knots, OCC.TColStd.TColStd_Array1OfInteger Mults, double ParametricTolerance)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_InsertKnots__SWIG_1(swigCPtr, OCC.TColStd.TColStd_Array1OfReal.getCPtr(Knots), OCC.TColStd.TColStd_Array1OfInteger.getCPtr(Mults), ParametricTolerance);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Shortest form, leaving both tolerance and the Add choice to the native side.
		/// </summary>
		public void InsertKnots(OCC.TColStd.TColStd_Array1OfReal Knots, OCC.TColStd.TColStd_Array1OfInteger Mults)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_InsertKnots__SWIG_2(swigCPtr, OCC.TColStd.TColStd_Array1OfReal.getCPtr(Knots), OCC.TColStd.TColStd_Array1OfInteger.getCPtr(Mults));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Two outcomes are kept apart: the bool comes straight from the native call, while an
		/// exception is thrown only when an error is pending. Callers must check the return value
		/// as well as catch.
		/// </summary>
		public bool RemoveKnot(int Index, int M, double Tolerance)
		{
			bool returnVal = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_RemoveKnot(swigCPtr, Index, M, Tolerance);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return returnVal;
		}

		/// <summary>
		/// Inserts a weighted pole after position Index. Every pole index above Index moves up by
		/// one, so cached indices must be refreshed.
		/// </summary>
		public void InsertPoleAfter(int Index, OCC.gp.gp_Pnt2d P, double Weight)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_InsertPoleAfter__SWIG_0(swigCPtr, Index, OCC.gp.gp_Pnt2d.getCPtr(P), Weight);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Unweighted form of InsertPoleAfter, using its own native entry point.
		/// </summary>
		public void InsertPoleAfter(int Index, OCC.gp.gp_Pnt2d P)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_InsertPoleAfter__SWIG_1(swigCPtr, Index, OCC.gp.gp_Pnt2d.getCPtr(P));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Mirror of InsertPoleAfter: the new pole takes position Index and the old one at Index
		/// moves up by one.
		/// </summary>
		public void InsertPoleBefore(int Index, OCC.gp.gp_Pnt2d P, double Weight)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_InsertPoleBefore__SWIG_0(swigCPtr, Index, OCC.gp.gp_Pnt2d.getCPtr(P), Weight);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Unweighted form of InsertPoleBefore, using its own native entry point.
		/// </summary>
		public void InsertPoleBefore(int Index, OCC.gp.gp_Pnt2d P)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_InsertPoleBefore__SWIG_1(swigCPtr, Index, OCC.gp.gp_Pnt2d.getCPtr(P));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Poles after Index move down by one. In B-spline terms the knot or multiplicity structure
		/// must still match the smaller pole count.
		/// </summary>
		public void RemovePole(int Index)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_RemovePole(swigCPtr, Index);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Trims this curve in place to the span U1 to U2 instead of returning a new curve. Knots,
		/// poles and bounds read afterwards describe only the kept span.
		/// </summary>
		public void Segment(double U1, double U2, double theTolerance)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_Segment__SWIG_0(swigCPtr, U1, U2, theTolerance);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Same trim without the tolerance argument, through its own entry point.
		/// </summary>
		public void Segment(double U1, double U2)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_Segment__SWIG_1(swigCPtr, U1, U2);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Replaces one knot value. Knot values must stay increasing, so for knots 0,1,2 a new
		/// value for index 2 must lie strictly between its neighbours.
		/// </summary>
		public void SetKnot(int Index, double K)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_SetKnot__SWIG_0(swigCPtr, Index, K);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Replaces all knot values at once. K must match NbKnots in length and stay increasing.
		/// </summary>
		public void SetKnots(OCC.TColStd.TColStd_Array1OfReal K)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_SetKnots(swigCPtr, OCC.TColStd.TColStd_Array1OfReal.getCPtr(K));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Like the two-argument SetKnot but also sets that knot's multiplicity M, which can change
		/// the pole count.
		/// </summary>
		public void SetKnot(int Index, double K, int M)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_SetKnot__SWIG_1(swigCPtr, Index, K, M);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// U is passed by reference directly to the native call, which rewrites it in place. For a
		/// periodic curve on 0 to 2, U = 5 would come back as 1.
		/// </summary>
		public void PeriodicNormalization(ref double U)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_PeriodicNormalization(swigCPtr, ref U);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Changes the periodicity of this same object, so knot and pole arrays read before the
		/// call may no longer match.
		/// </summary>
		public void SetPeriodic()
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_SetPeriodic(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Changes which knot starts the parameter range. Index refers to the current knot
		/// numbering, and knot and pole arrays read before the call should be re-read afterwards.
		/// </summary>
		public void SetOrigin(int Index)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_SetOrigin(swigCPtr, Index);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Reverses SetPeriodic on this same object, so arrays read earlier should be re-read.
		/// </summary>
		public void SetNotPeriodic()
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_SetNotPeriodic(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Overwrites the pole at Index while leaving its weight to the native side; use the
		/// three-argument overload to set both together.
		/// </summary>
		public void SetPole(int Index, OCC.gp.gp_Pnt2d P)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_SetPole__SWIG_0(swigCPtr, Index, OCC.gp.gp_Pnt2d.getCPtr(P));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Sets the pole and its weight in one native call, so the two change together.
		/// </summary>
		public void SetPole(int Index, OCC.gp.gp_Pnt2d P, double Weight)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_SetPole__SWIG_1(swigCPtr, Index, OCC.gp.gp_Pnt2d.getCPtr(P), Weight);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Changing a single weight can turn a non-rational curve into a rational one, which
		/// IsRational then reflects.
		/// </summary>
		public void SetWeight(int Index, double Weight)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_SetWeight(swigCPtr, Index, Weight);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// FirstModifiedPole and LastModifiedPole are passed by reference to the native call, which
		/// writes back the range of poles it changed. Index1 and Index2 are forwarded as is.
		/// </summary>
		public void MovePoint(double U, OCC.gp.gp_Pnt2d P, int Index1, int Index2, ref int FirstModifiedPole, ref int LastModifiedPole)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_MovePoint(swigCPtr, U, OCC.gp.gp_Pnt2d.getCPtr(P), Index1, Index2, ref FirstModifiedPole, ref LastModifiedPole);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// ErrorStatus is written back by reference. A failure can be reported there rather than as
		/// an exception, so callers must check it even when nothing is thrown.
		/// </summary>
		public void MovePointAndTangent(double U, OCC.gp.gp_Pnt2d P, OCC.gp.gp_Vec2d Tangent, double Tolerance, int StartingCondition, int EndingCondition, ref int ErrorStatus)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_MovePointAndTangent(swigCPtr, U, OCC.gp.gp_Pnt2d.getCPtr(P), OCC.gp.gp_Vec2d.getCPtr(Tangent), Tolerance, StartingCondition, EndingCondition, ref ErrorStatus);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Forwards the parameter range theTf to theTl and the angular tolerance theAngTol
		/// unchanged; the bool is the native answer.
		/// </summary>
		public bool IsG1(double theTf, double theTl, double theAngTol)
		{
			bool returnVal = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_IsG1(swigCPtr, theTf, theTl, theAngTol);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return returnVal;
		}

		/// <summary>
		/// The answer comes from the native object on each call, so it tracks weight edits made
		/// through SetWeight, SetPole or InsertPole calls.
		/// </summary>
		public bool IsRational()
		{
			bool returnVal = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_IsRational(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return returnVal;
		}

		/// <summary>
		/// Read fresh on each call, so it reflects IncreaseDegree.
		/// </summary>
		public int Degree()
		{
			int returnVal = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_Degree(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return returnVal;
		}

		/// <summary>
		/// Evaluates at U using only the knot span FromK1 to ToK2. The native result is wrapped in
		/// a new point object with the ownership flag set to true, and that object is built before
		/// the pending-error check.
		/// </summary>
		public OCC.gp.gp_Pnt2d LocalValue(double U, int FromK1, int ToK2)
		{
			OCC.gp.gp_Pnt2d returnVal = new OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_LocalValue(swigCPtr, U, FromK1, ToK2), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return returnVal;
		}

		/// <summary>
		/// The ref on P is never reassigned here. The native call writes through P's pointer, so P
		/// must already hold a point object to receive the result.
		/// </summary>
		public void LocalD0(double U, int FromK1, int ToK2, ref OCC.gp.gp_Pnt2d P)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_LocalD0(swigCPtr, U, FromK1, ToK2, OCC.gp.gp_Pnt2d.getCPtr(P));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Same pattern as LocalD0: P and V1 receive the point and first derivative through their
		/// pointers, so both must already hold objects.
		/// </summary>
		public void LocalD1(double U, int FromK1, int ToK2, ref OCC.gp.gp_Pnt2d P, ref OCC.gp.gp_Vec2d V1)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_LocalD1(swigCPtr, U, FromK1, ToK2, OCC.gp.gp_Pnt2d.getCPtr(P), OCC.gp.gp_Vec2d.getCPtr(V1));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Adds V2 for the second derivative; all three outputs must already hold objects.
		/// </summary>
		public void LocalD2(double U, int FromK1, int ToK2, ref OCC.gp.gp_Pnt2d P, ref OCC.gp.gp_Vec2d V1, ref OCC.gp.gp_Vec2d V2)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_LocalD2(swigCPtr, U, FromK1, ToK2, OCC.gp.gp_Pnt2d.getCPtr(P), OCC.gp.gp_Vec2d.getCPtr(V1), OCC.gp.gp_Vec2d.getCPtr(V2));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Adds V3 for the third derivative; all four outputs must already hold objects.
		/// </summary>
		public void LocalD3(double U, int FromK1, int ToK2, ref OCC.gp.gp_Pnt2d P, ref OCC.gp.gp_Vec2d V1, ref OCC.gp.gp_Vec2d V2, ref OCC.gp.gp_Vec2d V3)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_LocalD3(swigCPtr, U, FromK1, ToK2, OCC.gp.gp_Pnt2d.getCPtr(P), OCC.gp.gp_Vec2d.getCPtr(V1), OCC.gp.gp_Vec2d.getCPtr(V2), OCC.gp.gp_Vec2d.getCPtr(V3));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the Nth derivative as a new vector wrapper with the ownership flag set to true,
		/// rather than filling one the caller supplies.
		/// </summary>
		public OCC.gp.gp_Vec2d LocalDN(double U, int FromK1, int ToK2, int N)
		{
			OCC.gp.gp_Vec2d returnVal = new OCC.gp.gp_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_LocalDN(swigCPtr, U, FromK1, ToK2, N), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return returnVal;
		}

		/// <summary>
		/// Knot indices used elsewhere in this class are meaningful from this value up to
		/// LastUKnotIndex.
		/// </summary>
		public int FirstUKnotIndex()
		{
			int returnVal = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_FirstUKnotIndex(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return returnVal;
		}

		/// <summary>
		/// Knot values are indexed without repeats. For knots 0,1,2 with multiplicities 3,1,3,
		/// Knot(2) is 1.
		/// </summary>
		public double Knot(int Index)
		{
			double returnVal = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_Knot(swigCPtr, Index);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return returnVal;
		}

		/// <summary>
		/// Copies into the caller's array through its pointer, so K must already hold an array
		/// sized to NbKnots.
		/// </summary>
		public void Knots(ref OCC.TColStd.TColStd_Array1OfReal K)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_Knots__SWIG_0(swigCPtr, OCC.TColStd.TColStd_Array1OfReal.getCPtr(K));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The returned wrapper is built with the ownership flag set to false and with this curve
		/// passed along. Later edits to the curve can change what it holds.
		/// </summary>
		public OCC.TColStd.TColStd_Array1OfReal Knots()
		{
			OCC.TColStd.TColStd_Array1OfReal returnVal = new OCC.TColStd.TColStd_Array1OfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_Knots__SWIG_1(swigCPtr), false, this);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return returnVal;
		}

		/// <summary>
		/// Fills K with every knot repeated by its multiplicity. Knots 0,1,2 with multiplicities
		/// 3,1,3 give 0,0,0,1,2,2,2, so K must have room for the multiplicity sum.
		/// </summary>
		public void KnotSequence(ref OCC.TColStd.TColStd_Array1OfReal K)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_KnotSequence__SWIG_0(swigCPtr, OCC.TColStd.TColStd_Array1OfReal.getCPtr(K));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Same flattened sequence as a wrapper built with the ownership flag false and this curve
		/// passed along.
		/// </summary>
		public OCC.TColStd.TColStd_Array1OfReal KnotSequence()
		{
			OCC.TColStd.TColStd_Array1OfReal returnVal = new OCC.TColStd.TColStd_Array1OfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_KnotSequence__SWIG_1(swigCPtr), false, this);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return returnVal;
		}

		/// <summary>
		/// The native integer is cast directly to the enum, so each native value maps to the enum
		/// member with the same number.
		/// </summary>
		public OCC.GeomAbs.GeomAbs_BSplKnotDistribution KnotDistribution()
		{
			OCC.GeomAbs.GeomAbs_BSplKnotDistribution returnVal = (OCC.GeomAbs.GeomAbs_BSplKnotDistribution)OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_KnotDistribution(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return returnVal;
		}

		/// <summary>
		/// Upper end of the usable knot index range; see FirstUKnotIndex.
		/// </summary>
		public int LastUKnotIndex()
		{
			int returnVal = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_LastUKnotIndex(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return returnVal;
		}

		/// <summary>
		/// I1 and I2 are written back by reference with the knot indices around U.
		/// WithKnotRepetition is forwarded as is.
		/// </summary>
		public void LocateU(double U, double ParametricTolerance, ref int I1, ref int I2, bool WithKnotRepetition)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_LocateU__SWIG_0(swigCPtr, U, ParametricTolerance, ref I1, ref I2, WithKnotRepetition);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Same as above without WithKnotRepetition, through its own entry point.
		/// </summary>
		public void LocateU(double U, double ParametricTolerance, ref int I1, ref int I2)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_LocateU__SWIG_1(swigCPtr, U, ParametricTolerance, ref I1, ref I2);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Multiplicities line up index by index with the values from Knot.
		/// </summary>
		public int Multiplicity(int Index)
		{
			int returnVal = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_Multiplicity(swigCPtr, Index);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return returnVal;
		}

		/// <summary>
		/// Fills the caller's array through its pointer, so M must already hold an array sized to
		/// NbKnots.
		/// </summary>
		public void Multiplicities(ref OCC.TColStd.TColStd_Array1OfInteger M)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_Multiplicities__SWIG_0(swigCPtr, OCC.TColStd.TColStd_Array1OfInteger.getCPtr(M));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Wrapper built with the ownership flag false and this curve passed along, like Knots().
		/// </summary>
		public OCC.TColStd.TColStd_Array1OfInteger Multiplicities()
		{
			OCC.TColStd.TColStd_Array1OfInteger returnVal = new OCC.TColStd.TColStd_Array1OfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_Multiplicities__SWIG_1(swigCPtr), false, this);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return returnVal;
		}

		/// <summary>
		/// Counts distinct knot values: knots 0,1,2 with multiplicities 3,1,3 give 3.
		/// </summary>
		public int NbKnots()
		{
			int returnVal = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_NbKnots(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return returnVal;
		}

		/// <summary>
		/// For a non-periodic curve this equals the multiplicity sum minus Degree minus 1:
		/// multiplicities 3,1,3 at degree 2 give 7 − 3 = 4.
		/// </summary>
		public int NbPoles()
		{
			int returnVal = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_NbPoles(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return returnVal;
		}

		/// <summary>
		/// Returns a new owning point wrapper with the value at Index, not a view into the curve.
		/// </summary>
		public OCC.gp.gp_Pnt2d Pole(int Index)
		{
			OCC.gp.gp_Pnt2d returnVal = new OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_Pole(swigCPtr, Index), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return returnVal;
		}

		/// <summary>
		/// Copies into the caller's array through its pointer, so P must already hold an array
		/// sized to NbPoles.
		/// </summary>
		public void Poles(ref OCC.TColgp.TColgp_Array1OfPnt2d P)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_Poles__SWIG_0(swigCPtr, OCC.TColgp.TColgp_Array1OfPnt2d.getCPtr(P));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Wrapper built with the ownership flag false and this curve passed along, so it is tied
		/// to this curve rather than being a separate copy.
		/// </summary>
		public OCC.TColgp.TColgp_Array1OfPnt2d Poles()
		{
			OCC.TColgp.TColgp_Array1OfPnt2d returnVal = new OCC.TColgp.TColgp_Array1OfPnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_Poles__SWIG_1(swigCPtr), false, this);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return returnVal;
		}

		/// <summary>
		/// Reads the weight paired with the pole at the same Index.
		/// </summary>
		public double Weight(int Index)
		{
			double returnVal = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_Weight(swigCPtr, Index);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return returnVal;
		}

		/// <summary>
		/// Copies into the caller's array through its pointer, so W must already hold an array
		/// sized to NbPoles.
		/// </summary>
		public void Weights(ref OCC.TColStd.TColStd_Array1OfReal W)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_Weights__SWIG_0(swigCPtr, OCC.TColStd.TColStd_Array1OfReal.getCPtr(W));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Unlike the other array accessors, a zero native pointer becomes null here, and the
		/// wrapper is built without this curve passed along. Callers must handle a null result.
		/// </summary>
		public OCC.TColStd.TColStd_Array1OfReal Weights()
		{
			global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_Weights__SWIG_1(swigCPtr);
			OCC.TColStd.TColStd_Array1OfReal returnVal = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.TColStd.TColStd_Array1OfReal(cPtr, false);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return returnVal;
		}

		/// <summary>
		/// Static, so it needs no curve instance; it bounds the Degree accepted by the constructors
		/// and IncreaseDegree.
		/// </summary>
		public static int MaxDegree()
		{
			int returnVal = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_MaxDegree();
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return returnVal;
		}

		/// <summary>
		/// UTolerance is written back by reference with the parameter tolerance that the native
		/// side derives from ToleranceUV.
		/// </summary>
		public void Resolution(double ToleranceUV, ref double UTolerance)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_Resolution(swigCPtr, ToleranceUV, ref UTolerance);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Overrides the base dump so the native JSON output for this curve type is produced.
		/// theDepth is forwarded unchanged.
		/// </summary>
		public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Overload without depth, through its own native entry point.
		/// </summary>
		public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Declared new, so it hides the base's static of the same name, and the result depends on
		/// the static type the call is made through.
		/// </summary>
		public static new string get_type_name()
		{
			string returnVal = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_get_type_name();
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return returnVal;
		}

		/// <summary>
		/// Wraps whatever pointer the native cast returns in a new curve with the ownership flag
		/// set to true, and creates that wrapper before the pending-error check.
		/// </summary>
		public static new Geom2d_BSplineCurve DownCast(OCC.Standard.Standard_Transient T)
		{
			Geom2d_BSplineCurve returnVal = new Geom2d_BSplineCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return returnVal;
		}

		/// <summary>
		/// Hides the base's static TypeOf, so calling it through this class returns this class's
		/// native type descriptor, wrapped with the ownership flag set to true.
		/// </summary>
		public static new OCC.Standard.Standard_Type TypeOf()
		{
			OCC.Standard.Standard_Type returnVal = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_TypeOf(), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return returnVal;
		}
	}
}
