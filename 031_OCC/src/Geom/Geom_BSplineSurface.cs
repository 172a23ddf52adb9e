/*
 * Wraps a native B-spline surface for C#. Apart from the pointer constructor, each public member
 * passes swigCPtr and its arguments to a static entry in OCCwrapCSharpPINVOKE, then rethrows any
 * exception the native side left pending. Constructors build the native surface from a pole grid,
 * optional weights, U and V knot and multiplicity arrays, and degrees. Mutators such as
 * periodicity changes, knot insertion and removal, segmenting, and pole and weight edits change
 * that native surface in place, so later queries see the result. Queries return new owned
 * wrappers, return non-owning array wrappers, or fill arrays and ref arguments that the caller
 * supplies.
 */
namespace OCC.Geom {
using System;
using OCC.SWIG;
using OCC.TColgp;
using OCC.TColStd;
using OCC.gp;
using OCC.GeomAbs;
using OCC.Standard;

/// <summary>
/// A surface handle whose only C# state is the native pointer and ownership flag kept by the base
/// class; all geometry lives on the native side.
/// </summary>
public class Geom_BSplineSurface : Geom_BoundedSurface {
  /// <summary>
  /// Adopts an existing native pointer; when cMemoryOwn is true, this wrapper is responsible for
  /// releasing it, otherwise it only refers to it.
  /// </summary>
  public Geom_BSplineSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Deliberately empty override, so this class adds no extra release step of its own to the base
  /// class disposal path.
  /// </summary>
  protected override void disposeUnused() {
	}

	/// <summary>
	/// Only forwards to the base class check; nothing in this class calls it.
	/// </summary>
	private void ensureTransientInheritance() {
		this.checkTransientInheritance();
	}
/// <summary>
/// The native object is created first and adopted with ownership true. Only then is the
/// pending-exception check reached, so a native failure surfaces as a C# exception thrown from this
/// constructor. Knots and multiplicities pair by position: knots {0,1,2} with multiplicities
/// {3,1,3} stand for the flat sequence {0,0,0,1,2,2,2}.
/// </summary>
public Geom_BSplineSurface(TColgp_Array2OfPnt Poles, TColStd_Array1OfReal UKnots, TColStd_Array1OfReal VKnots, TColStd_Array1OfInteger UMults, TColStd_Array1OfInteger VMults, int UDegree, int VDegree, bool UPeriodic, bool VPeriodic) : this(OCCwrapCSharpPINVOKE.new_Geom_BSplineSurface__SWIG_0(TColgp_Array2OfPnt.getCPtr(Poles), TColStd_Array1OfReal.getCPtr(UKnots), TColStd_Array1OfReal.getCPtr(VKnots), TColStd_Array1OfInteger.getCPtr(UMults), TColStd_Array1OfInteger.getCPtr(VMults), UDegree, VDegree, UPeriodic, VPeriodic), true) {
    // Native errors cannot cross the interop boundary directly; they are parked as a pending
    // exception, and this line turns one into a C# throw. The same check follows every native call
    // below.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the full constructor but without VPeriodic, leaving that choice to the native default.
  /// </summary>
  public Geom_BSplineSurface(TColgp_Array2OfPnt Poles, TColStd_Array1OfReal UKnots, TColStd_Array1OfReal VKnots, TColStd_Array1OfInteger UMults, TColStd_Array1OfInteger VMults, int UDegree, int VDegree, bool UPeriodic) : this(OCCwrapCSharpPINVOKE.new_Geom_BSplineSurface__SWIG_1(TColgp_Array2OfPnt.getCPtr(Poles), TColStd_Array1OfReal.getCPtr(UKnots), TColStd_Array1OfReal.getCPtr(VKnots), TColStd_Array1OfInteger.getCPtr(UMults), TColStd_Array1OfInteger.getCPtr(VMults), UDegree, VDegree, UPeriodic), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits both periodic flags, so the periodicity is whatever the native defaults give.
  /// </summary>
  public Geom_BSplineSurface(TColgp_Array2OfPnt Poles, TColStd_Array1OfReal UKnots, TColStd_Array1OfReal VKnots, TColStd_Array1OfInteger UMults, TColStd_Array1OfInteger VMults, int UDegree, int VDegree) : this(OCCwrapCSharpPINVOKE.new_Geom_BSplineSurface__SWIG_2(TColgp_Array2OfPnt.getCPtr(Poles), TColStd_Array1OfReal.getCPtr(UKnots), TColStd_Array1OfReal.getCPtr(VKnots), TColStd_Array1OfInteger.getCPtr(UMults), TColStd_Array1OfInteger.getCPtr(VMults), UDegree, VDegree), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The rational form: Weights must be a grid of the same shape as Poles, one weight per pole.
  /// With all weights equal, the surface is the same as the non-rational one.
  /// </summary>
  public Geom_BSplineSurface(TColgp_Array2OfPnt Poles, TColStd_Array2OfReal Weights, TColStd_Array1OfReal UKnots, TColStd_Array1OfReal VKnots, TColStd_Array1OfInteger UMults, TColStd_Array1OfInteger VMults, int UDegree, int VDegree, bool UPeriodic, bool VPeriodic) : this(OCCwrapCSharpPINVOKE.new_Geom_BSplineSurface__SWIG_3(TColgp_Array2OfPnt.getCPtr(Poles), TColStd_Array2OfReal.getCPtr(Weights), TColStd_Array1OfReal.getCPtr(UKnots), TColStd_Array1OfReal.getCPtr(VKnots), TColStd_Array1OfInteger.getCPtr(UMults), TColStd_Array1OfInteger.getCPtr(VMults), UDegree, VDegree, UPeriodic, VPeriodic), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rational constructor without VPeriodic; the native default decides V periodicity.
  /// </summary>
  public Geom_BSplineSurface(TColgp_Array2OfPnt Poles, TColStd_Array2OfReal Weights, TColStd_Array1OfReal UKnots, TColStd_Array1OfReal VKnots, TColStd_Array1OfInteger UMults, TColStd_Array1OfInteger VMults, int UDegree, int VDegree, bool UPeriodic) : this(OCCwrapCSharpPINVOKE.new_Geom_BSplineSurface__SWIG_4(TColgp_Array2OfPnt.getCPtr(Poles), TColStd_Array2OfReal.getCPtr(Weights), TColStd_Array1OfReal.getCPtr(UKnots), TColStd_Array1OfReal.getCPtr(VKnots), TColStd_Array1OfInteger.getCPtr(UMults), TColStd_Array1OfInteger.getCPtr(VMults), UDegree, VDegree, UPeriodic), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rational constructor with both periodic flags left to native defaults.
  /// </summary>
  public Geom_BSplineSurface(TColgp_Array2OfPnt Poles, TColStd_Array2OfReal Weights, TColStd_Array1OfReal UKnots, TColStd_Array1OfReal VKnots, TColStd_Array1OfInteger UMults, TColStd_Array1OfInteger VMults, int UDegree, int VDegree) : this(OCCwrapCSharpPINVOKE.new_Geom_BSplineSurface__SWIG_5(TColgp_Array2OfPnt.getCPtr(Poles), TColStd_Array2OfReal.getCPtr(Weights), TColStd_Array1OfReal.getCPtr(UKnots), TColStd_Array1OfReal.getCPtr(VKnots), TColStd_Array1OfInteger.getCPtr(UMults), TColStd_Array1OfInteger.getCPtr(VMults), UDegree, VDegree), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Swaps the roles of the U and V directions on the native surface. Afterwards the degrees,
  /// knots, multiplicities and pole grid indices read back through the U and V queries are
  /// exchanged.
  /// </summary>
  public void ExchangeUV() {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_ExchangeUV(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Turns the U direction periodic in place; the knot and pole arrays read back afterwards can
  /// differ from those before the call.
  /// </summary>
  public void SetUPeriodic() {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetUPeriodic(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVPeriodic() {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetVPeriodic(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// U and V are passed by reference, so the native code writes the normalized values straight back
  /// into the caller's variables. In a periodic direction with period 1 starting at 0, U = 1.25
  /// comes back as 0.25.
  /// </summary>
  public void PeriodicNormalization(ref double U, ref double V) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_PeriodicNormalization(swigCPtr, ref U, ref V);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Index names a knot in the periodic U direction that becomes the new start of the knot
  /// sequence. The geometry is kept, but knot and pole indices are shifted, so indices cached
  /// before the call no longer match.
  /// </summary>
  public void SetUOrigin(int Index) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetUOrigin(swigCPtr, Index);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVOrigin(int Index) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetVOrigin(swigCPtr, Index);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Opposite of SetUPeriodic; the result is an open surface in U, and index ranges reported by the
  /// knot and pole queries can change.
  /// </summary>
  public void SetUNotPeriodic() {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetUNotPeriodic(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVNotPeriodic() {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetVNotPeriodic(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Raises each direction to the given degree; the native surface keeps its shape while gaining
  /// poles and knot multiplicity.
  /// </summary>
  public void IncreaseDegree(int UDegree, int VDegree) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_IncreaseDegree(swigCPtr, UDegree, VDegree);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Inserts the knots in Knots with the matching entries of Mults. A knot within
  /// ParametricTolerance of an existing one is merged with it; Add picks whether the multiplicities
  /// are added to the existing one or taken as a new value.
  /// </summary>
  public void InsertUKnots(TColStd_Array1OfReal Knots, TColStd_Array1OfInteger Mults, double ParametricTolerance, bool Add) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_InsertUKnots__SWIG_0(swigCPtr, TColStd_Array1OfReal.getCPtr(Knots), TColStd_Array1OfInteger.getCPtr(Mults), ParametricTolerance, Add);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same insertion without the Add flag; the native default decides how merged multiplicities
  /// combine.
  /// </summary>
  public void InsertUKnots(TColStd_Array1OfReal Knots, TColStd_Array1OfInteger Mults, double ParametricTolerance) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_InsertUKnots__SWIG_1(swigCPtr, TColStd_Array1OfReal.getCPtr(Knots), TColStd_Array1OfInteger.getCPtr(Mults), ParametricTolerance);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Insertion with both tolerance and Add left to native defaults.
  /// </summary>
  public void InsertUKnots(TColStd_Array1OfReal Knots, TColStd_Array1OfInteger Mults) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_InsertUKnots__SWIG_2(swigCPtr, TColStd_Array1OfReal.getCPtr(Knots), TColStd_Array1OfInteger.getCPtr(Mults));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// V counterpart of the U knot insertion, with the same merging rules for nearby knots and the
  /// Add flag.
  /// </summary>
  public void InsertVKnots(TColStd_Array1OfReal Knots, TColStd_Array1OfInteger Mults, double ParametricTolerance, bool Add) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_InsertVKnots__SWIG_0(swigCPtr, TColStd_Array1OfReal.getCPtr(Knots), TColStd_Array1OfInteger.getCPtr(Mults), ParametricTolerance, Add);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertVKnots(TColStd_Array1OfReal Knots, TColStd_Array1OfInteger Mults, double ParametricTolerance) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_InsertVKnots__SWIG_1(swigCPtr, TColStd_Array1OfReal.getCPtr(Knots), TColStd_Array1OfInteger.getCPtr(Mults), ParametricTolerance);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertVKnots(TColStd_Array1OfReal Knots, TColStd_Array1OfInteger Mults) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_InsertVKnots__SWIG_2(swigCPtr, TColStd_Array1OfReal.getCPtr(Knots), TColStd_Array1OfInteger.getCPtr(Mults));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tries to lower the multiplicity of knot Index to M. It returns false, leaving the surface as
  /// it was, when that cannot be done without moving the surface by more than Tolerance; M = 0 asks
  /// for the knot to go away entirely.
  /// </summary>
  public bool RemoveUKnot(int Index, int M, double Tolerance) {
    bool ret = OCCwrapCSharpPINVOKE.Geom_BSplineSurface_RemoveUKnot(swigCPtr, Index, M, Tolerance);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool RemoveVKnot(int Index, int M, double Tolerance) {
    bool ret = OCCwrapCSharpPINVOKE.Geom_BSplineSurface_RemoveVKnot(swigCPtr, Index, M, Tolerance);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Raises the multiplicity of one U knot to M; the native side ignores a target lower than the
  /// current multiplicity.
  /// </summary>
  public void IncreaseUMultiplicity(int UIndex, int M) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_IncreaseUMultiplicity__SWIG_0(swigCPtr, UIndex, M);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Range form over knot indices FromI1 through ToI2, each raised to at least M.
  /// </summary>
  public void IncreaseUMultiplicity(int FromI1, int ToI2, int M) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_IncreaseUMultiplicity__SWIG_1(swigCPtr, FromI1, ToI2, M);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the Increase overloads, this adds Step to each multiplicity in the range.
  /// Multiplicities {1,2} with Step 1 become {2,3}, while Increase with M = 2 would give {2,2}.
  /// </summary>
  public void IncrementUMultiplicity(int FromI1, int ToI2, int Step) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_IncrementUMultiplicity(swigCPtr, FromI1, ToI2, Step);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void IncreaseVMultiplicity(int VIndex, int M) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_IncreaseVMultiplicity__SWIG_0(swigCPtr, VIndex, M);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void IncreaseVMultiplicity(int FromI1, int ToI2, int M) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_IncreaseVMultiplicity__SWIG_1(swigCPtr, FromI1, ToI2, M);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void IncrementVMultiplicity(int FromI1, int ToI2, int Step) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_IncrementVMultiplicity(swigCPtr, FromI1, ToI2, Step);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Inserts a single knot at U with multiplicity M. The tolerance and the Add flag follow the same
  /// merging rule as InsertUKnots.
  /// </summary>
  public void InsertUKnot(double U, int M, double ParametricTolerance, bool Add) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_InsertUKnot__SWIG_0(swigCPtr, U, M, ParametricTolerance, Add);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-knot insertion with the Add flag left to the native default.
  /// </summary>
  public void InsertUKnot(double U, int M, double ParametricTolerance) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_InsertUKnot__SWIG_1(swigCPtr, U, M, ParametricTolerance);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertVKnot(double V, int M, double ParametricTolerance, bool Add) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_InsertVKnot__SWIG_0(swigCPtr, V, M, ParametricTolerance, Add);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertVKnot(double V, int M, double ParametricTolerance) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_InsertVKnot__SWIG_1(swigCPtr, V, M, ParametricTolerance);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Cuts the surface down to [U1,U2] x [V1,V2] in place, so knot and pole counts usually shrink.
  /// The tolerances decide when a bound counts as equal to an existing knot.
  /// </summary>
  public void Segment(double U1, double U2, double V1, double V2, double theUTolerance, double theVTolerance) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_Segment__SWIG_0(swigCPtr, U1, U2, V1, V2, theUTolerance, theVTolerance);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Segment(double U1, double U2, double V1, double V2, double theUTolerance) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_Segment__SWIG_1(swigCPtr, U1, U2, V1, V2, theUTolerance);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Segment with both parametric tolerances left to native defaults.
  /// </summary>
  public void Segment(double U1, double U2, double V1, double V2) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_Segment__SWIG_2(swigCPtr, U1, U2, V1, V2);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same parameters as Segment, with the trimming done by a separate native entry.
  /// </summary>
  public void CheckAndSegment(double U1, double U2, double V1, double V2, double theUTolerance, double theVTolerance) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_CheckAndSegment__SWIG_0(swigCPtr, U1, U2, V1, V2, theUTolerance, theVTolerance);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CheckAndSegment(double U1, double U2, double V1, double V2, double theUTolerance) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_CheckAndSegment__SWIG_1(swigCPtr, U1, U2, V1, V2, theUTolerance);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CheckAndSegment(double U1, double U2, double V1, double V2) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_CheckAndSegment__SWIG_2(swigCPtr, U1, U2, V1, V2);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Moves knot UIndex to value K while keeping its multiplicity. The knot sequence must stay
  /// increasing, so K has to lie strictly between its neighbours.
  /// </summary>
  public void SetUKnot(int UIndex, double K) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetUKnot__SWIG_0(swigCPtr, UIndex, K);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces all distinct U knot values at once; UK is indexed like UKnots() and its
  /// multiplicities are kept.
  /// </summary>
  public void SetUKnots(TColStd_Array1OfReal UK) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetUKnots(swigCPtr, TColStd_Array1OfReal.getCPtr(UK));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets both the value and the multiplicity of one knot; the ordering rule of the two-argument
  /// SetUKnot still applies.
  /// </summary>
  public void SetUKnot(int UIndex, double K, int M) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetUKnot__SWIG_1(swigCPtr, UIndex, K, M);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVKnot(int VIndex, double K) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetVKnot__SWIG_0(swigCPtr, VIndex, K);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVKnots(TColStd_Array1OfReal VK) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetVKnots(swigCPtr, TColStd_Array1OfReal.getCPtr(VK));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVKnot(int VIndex, double K, int M) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetVKnot__SWIG_1(swigCPtr, VIndex, K, M);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// I1 and I2 are written back through ref and bracket U. When U lies on a knot within
  /// ParametricTolerance, both get that knot's index; between knots 2 and 3 they come back as 2 and
  /// 3. WithKnotRepetition picks indices into the flat sequence instead of the distinct knots.
  /// </summary>
  public void LocateU(double U, double ParametricTolerance, ref int I1, ref int I2, bool WithKnotRepetition) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_LocateU__SWIG_0(swigCPtr, U, ParametricTolerance, ref I1, ref I2, WithKnotRepetition);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LocateU(double U, double ParametricTolerance, ref int I1, ref int I2) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_LocateU__SWIG_1(swigCPtr, U, ParametricTolerance, ref I1, ref I2);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// V counterpart of LocateU, with the same bracketing of indices through I1 and I2.
  /// </summary>
  public void LocateV(double V, double ParametricTolerance, ref int I1, ref int I2, bool WithKnotRepetition) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_LocateV__SWIG_0(swigCPtr, V, ParametricTolerance, ref I1, ref I2, WithKnotRepetition);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LocateV(double V, double ParametricTolerance, ref int I1, ref int I2) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_LocateV__SWIG_1(swigCPtr, V, ParametricTolerance, ref I1, ref I2);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces one pole in place and keeps its weight. P's native object is read here, so changing P
  /// later does not move the surface.
  /// </summary>
  public void SetPole(int UIndex, int VIndex, gp_Pnt P) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetPole__SWIG_0(swigCPtr, UIndex, VIndex, gp_Pnt.getCPtr(P));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the pole and its weight together. A weight that differs from the others can make the
  /// surface rational, so IsURational and IsVRational may change.
  /// </summary>
  public void SetPole(int UIndex, int VIndex, gp_Pnt P, double Weight) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetPole__SWIG_1(swigCPtr, UIndex, VIndex, gp_Pnt.getCPtr(P), Weight);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces the whole column at VIndex; CPoles must hold one point per U row of the pole grid.
  /// </summary>
  public void SetPoleCol(int VIndex, TColgp_Array1OfPnt CPoles) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetPoleCol__SWIG_0(swigCPtr, VIndex, TColgp_Array1OfPnt.getCPtr(CPoles));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Column replacement that also sets the matching weights; both arrays cover the same U range.
  /// </summary>
  public void SetPoleCol(int VIndex, TColgp_Array1OfPnt CPoles, TColStd_Array1OfReal CPoleWeights) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetPoleCol__SWIG_1(swigCPtr, VIndex, TColgp_Array1OfPnt.getCPtr(CPoles), TColStd_Array1OfReal.getCPtr(CPoleWeights));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Row counterpart: replaces the poles and weights at UIndex, one entry per V column.
  /// </summary>
  public void SetPoleRow(int UIndex, TColgp_Array1OfPnt CPoles, TColStd_Array1OfReal CPoleWeights) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetPoleRow__SWIG_0(swigCPtr, UIndex, TColgp_Array1OfPnt.getCPtr(CPoles), TColStd_Array1OfReal.getCPtr(CPoleWeights));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPoleRow(int UIndex, TColgp_Array1OfPnt CPoles) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetPoleRow__SWIG_1(swigCPtr, UIndex, TColgp_Array1OfPnt.getCPtr(CPoles));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes one weight without moving its pole; uniform weights keep the surface non-rational.
  /// </summary>
  public void SetWeight(int UIndex, int VIndex, double Weight) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetWeight(swigCPtr, UIndex, VIndex, Weight);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets weights down one column, one per U row, at VIndex.
  /// </summary>
  public void SetWeightCol(int VIndex, TColStd_Array1OfReal CPoleWeights) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetWeightCol(swigCPtr, VIndex, TColStd_Array1OfReal.getCPtr(CPoleWeights));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWeightRow(int UIndex, TColStd_Array1OfReal CPoleWeights) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetWeightRow(swigCPtr, UIndex, TColStd_Array1OfReal.getCPtr(CPoleWeights));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Moves the surface so that it passes through P at (U,V), changing only poles inside the U range
  /// UIndex1..UIndex2 and the V range VIndex1..VIndex2. The four ref outputs report the pole index
  /// ranges that were actually changed.
  /// </summary>
  public void MovePoint(double U, double V, gp_Pnt P, int UIndex1, int UIndex2, int VIndex1, int VIndex2, ref int UFirstIndex, ref int ULastIndex, ref int VFirstIndex, ref int VLastIndex) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_MovePoint(swigCPtr, U, V, gp_Pnt.getCPtr(P), UIndex1, UIndex2, VIndex1, VIndex2, ref UFirstIndex, ref ULastIndex, ref VFirstIndex, ref VLastIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the weights vary along U; after SetWeight the answer can change.
  /// </summary>
  public bool IsURational() {
    bool ret = OCCwrapCSharpPINVOKE.Geom_BSplineSurface_IsURational(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsVRational() {
    bool ret = OCCwrapCSharpPINVOKE.Geom_BSplineSurface_IsVRational(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Together with LastUKnotIndex, this bounds the knot indices that delimit the surface's U
  /// parameter range; it can be greater than 1.
  /// </summary>
  public int FirstUKnotIndex() {
    int ret = OCCwrapCSharpPINVOKE.Geom_BSplineSurface_FirstUKnotIndex(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int FirstVKnotIndex() {
    int ret = OCCwrapCSharpPINVOKE.Geom_BSplineSurface_FirstVKnotIndex(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastUKnotIndex() {
    int ret = OCCwrapCSharpPINVOKE.Geom_BSplineSurface_LastUKnotIndex(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastVKnotIndex() {
    int ret = OCCwrapCSharpPINVOKE.Geom_BSplineSurface_LastVKnotIndex(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counts distinct U knots, not the flat sequence. For knots {0,1,2} with multiplicities {3,1,3}
  /// this gives 3, while UKnotSequence has 7 entries.
  /// </summary>
  public int NbUKnots() {
    int ret = OCCwrapCSharpPINVOKE.Geom_BSplineSurface_NbUKnots(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbUPoles() {
    int ret = OCCwrapCSharpPINVOKE.Geom_BSplineSurface_NbUPoles(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbVKnots() {
    int ret = OCCwrapCSharpPINVOKE.Geom_BSplineSurface_NbVKnots(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbVPoles() {
    int ret = OCCwrapCSharpPINVOKE.Geom_BSplineSurface_NbVPoles(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owned point wrapper, so the caller can keep or change it without touching the
  /// surface.
  /// </summary>
  public gp_Pnt Pole(int UIndex, int VIndex) {
    gp_Pnt ret = new gp_Pnt(OCCwrapCSharpPINVOKE.Geom_BSplineSurface_Pole(swigCPtr, UIndex, VIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's grid through its native pointer, and the grid must already match the pole
  /// grid's shape. P itself is never reassigned, so ref makes no difference here.
  /// </summary>
  public void Poles(ref TColgp_Array2OfPnt P) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_Poles__SWIG_0(swigCPtr, TColgp_Array2OfPnt.getCPtr(P));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper is marked as not owning its native pointer and is handed this surface as
  /// well. Disposing it does not free that memory, and later mutators can change what it reads.
  /// </summary>
  public TColgp_Array2OfPnt Poles() {
    TColgp_Array2OfPnt ret = new TColgp_Array2OfPnt(OCCwrapCSharpPINVOKE.Geom_BSplineSurface_Poles__SWIG_1(swigCPtr), false, this );
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int UDegree() {
    int ret = OCCwrapCSharpPINVOKE.Geom_BSplineSurface_UDegree(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double UKnot(int UIndex) {
    double ret = OCCwrapCSharpPINVOKE.Geom_BSplineSurface_UKnot(swigCPtr, UIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native enum is cast to GeomAbs_BSplKnotDistribution, which tells whether the U knots are
  /// uniform, quasi-uniform or another distribution.
  /// </summary>
  public GeomAbs_BSplKnotDistribution UKnotDistribution() {
    GeomAbs_BSplKnotDistribution ret = (GeomAbs_BSplKnotDistribution)OCCwrapCSharpPINVOKE.Geom_BSplineSurface_UKnotDistribution(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's array with the distinct U knots; the array must already have NbUKnots
  /// entries.
  /// </summary>
  public void UKnots(ref TColStd_Array1OfReal Ku) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_UKnots__SWIG_0(swigCPtr, TColStd_Array1OfReal.getCPtr(Ku));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning wrapper tied to this surface, built the same way as Poles().
  /// </summary>
  public TColStd_Array1OfReal UKnots() {
    TColStd_Array1OfReal ret = new TColStd_Array1OfReal(OCCwrapCSharpPINVOKE.Geom_BSplineSurface_UKnots__SWIG_1(swigCPtr), false, this );
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's array with the flat U knot sequence, one entry per unit of multiplicity, so
  /// its length is the sum of the multiplicities.
  /// </summary>
  public void UKnotSequence(ref TColStd_Array1OfReal Ku) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_UKnotSequence__SWIG_0(swigCPtr, TColStd_Array1OfReal.getCPtr(Ku));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flat sequence as a non-owning wrapper. For degree 2 and the example knots above, its 7
  /// entries match 7 - 2 - 1 = 4 poles in a non-periodic direction.
  /// </summary>
  public TColStd_Array1OfReal UKnotSequence() {
    TColStd_Array1OfReal ret = new TColStd_Array1OfReal(OCCwrapCSharpPINVOKE.Geom_BSplineSurface_UKnotSequence__SWIG_1(swigCPtr), false, this );
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Multiplicity of the distinct knot at UIndex, using the same indexing as UKnot.
  /// </summary>
  public int UMultiplicity(int UIndex) {
    int ret = OCCwrapCSharpPINVOKE.Geom_BSplineSurface_UMultiplicity(swigCPtr, UIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void UMultiplicities(ref TColStd_Array1OfInteger Mu) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_UMultiplicities__SWIG_0(swigCPtr, TColStd_Array1OfInteger.getCPtr(Mu));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning wrapper over the U multiplicities, aligned one to one with UKnots().
  /// </summary>
  public TColStd_Array1OfInteger UMultiplicities() {
    TColStd_Array1OfInteger ret = new TColStd_Array1OfInteger(OCCwrapCSharpPINVOKE.Geom_BSplineSurface_UMultiplicities__SWIG_1(swigCPtr), false, this );
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int VDegree() {
    int ret = OCCwrapCSharpPINVOKE.Geom_BSplineSurface_VDegree(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double VKnot(int VIndex) {
    double ret = OCCwrapCSharpPINVOKE.Geom_BSplineSurface_VKnot(swigCPtr, VIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GeomAbs_BSplKnotDistribution VKnotDistribution() {
    GeomAbs_BSplKnotDistribution ret = (GeomAbs_BSplKnotDistribution)OCCwrapCSharpPINVOKE.Geom_BSplineSurface_VKnotDistribution(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void VKnots(ref TColStd_Array1OfReal Kv) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_VKnots__SWIG_0(swigCPtr, TColStd_Array1OfReal.getCPtr(Kv));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_Array1OfReal VKnots() {
    TColStd_Array1OfReal ret = new TColStd_Array1OfReal(OCCwrapCSharpPINVOKE.Geom_BSplineSurface_VKnots__SWIG_1(swigCPtr), false, this );
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void VKnotSequence(ref TColStd_Array1OfReal Kv) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_VKnotSequence__SWIG_0(swigCPtr, TColStd_Array1OfReal.getCPtr(Kv));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_Array1OfReal VKnotSequence() {
    TColStd_Array1OfReal ret = new TColStd_Array1OfReal(OCCwrapCSharpPINVOKE.Geom_BSplineSurface_VKnotSequence__SWIG_1(swigCPtr), false, this );
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int VMultiplicity(int VIndex) {
    int ret = OCCwrapCSharpPINVOKE.Geom_BSplineSurface_VMultiplicity(swigCPtr, VIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void VMultiplicities(ref TColStd_Array1OfInteger Mv) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_VMultiplicities__SWIG_0(swigCPtr, TColStd_Array1OfInteger.getCPtr(Mv));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_Array1OfInteger VMultiplicities() {
    TColStd_Array1OfInteger ret = new TColStd_Array1OfInteger(OCCwrapCSharpPINVOKE.Geom_BSplineSurface_VMultiplicities__SWIG_1(swigCPtr), false, this );
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Weight of one pole. A non-rational surface answers with a uniform weight rather than failing.
  /// </summary>
  public double Weight(int UIndex, int VIndex) {
    double ret = OCCwrapCSharpPINVOKE.Geom_BSplineSurface_Weight(swigCPtr, UIndex, VIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills a caller-supplied grid shaped like the pole grid; the ref reference is never reassigned.
  /// </summary>
  public void Weights(ref TColStd_Array2OfReal W) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_Weights__SWIG_0(swigCPtr, TColStd_Array2OfReal.getCPtr(W));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the other array getters, this one checks for a zero pointer and returns null instead of
  /// wrapping it. It also does not hand this surface to the wrapper, so callers must handle null.
  /// </summary>
  public TColStd_Array2OfReal Weights() {
    IntPtr cPtr = OCCwrapCSharpPINVOKE.Geom_BSplineSurface_Weights__SWIG_1(swigCPtr);
    // A wrapper made with ownership false never frees the native grid, even when it is disposed.
    TColStd_Array2OfReal ret = (cPtr == IntPtr.Zero) ? null : new TColStd_Array2OfReal(cPtr, false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Evaluates only within the knot span given by FromUK1..ToUK2 and FromVK1..ToVK2. This selects
  /// the polynomial piece used at a knot where the surface is not smooth. The result is written
  /// into P's native object, not into a new one.
  /// </summary>
  public void LocalD0(double U, double V, int FromUK1, int ToUK2, int FromVK1, int ToVK2, ref gp_Pnt P) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_LocalD0(swigCPtr, U, V, FromUK1, ToUK2, FromVK1, ToVK2, gp_Pnt.getCPtr(P));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LocalD1(double U, double V, int FromUK1, int ToUK2, int FromVK1, int ToVK2, ref gp_Pnt P, ref gp_Vec D1U, ref gp_Vec D1V) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_LocalD1(swigCPtr, U, V, FromUK1, ToUK2, FromVK1, ToVK2, gp_Pnt.getCPtr(P), gp_Vec.getCPtr(D1U), gp_Vec.getCPtr(D1V));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LocalD2(double U, double V, int FromUK1, int ToUK2, int FromVK1, int ToVK2, ref gp_Pnt P, ref gp_Vec D1U, ref gp_Vec D1V, ref gp_Vec D2U, ref gp_Vec D2V, ref gp_Vec D2UV) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_LocalD2(swigCPtr, U, V, FromUK1, ToUK2, FromVK1, ToVK2, gp_Pnt.getCPtr(P), gp_Vec.getCPtr(D1U), gp_Vec.getCPtr(D1V), gp_Vec.getCPtr(D2U), gp_Vec.getCPtr(D2V), gp_Vec.getCPtr(D2UV));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LocalD3(double U, double V, int FromUK1, int ToUK2, int FromVK1, int ToVK2, ref gp_Pnt P, ref gp_Vec D1U, ref gp_Vec D1V, ref gp_Vec D2U, ref gp_Vec D2V, ref gp_Vec D2UV, ref gp_Vec D3U, ref gp_Vec D3V, ref gp_Vec D3UUV, ref gp_Vec D3UVV) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_LocalD3(swigCPtr, U, V, FromUK1, ToUK2, FromVK1, ToVK2, gp_Pnt.getCPtr(P), gp_Vec.getCPtr(D1U), gp_Vec.getCPtr(D1V), gp_Vec.getCPtr(D2U), gp_Vec.getCPtr(D2V), gp_Vec.getCPtr(D2UV), gp_Vec.getCPtr(D3U), gp_Vec.getCPtr(D3V), gp_Vec.getCPtr(D3UUV), gp_Vec.getCPtr(D3UVV));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Local derivative of order Nu in U and Nv in V over the given knot spans. It returns a new
  /// owned vector; Nu = Nv = 0 is the point itself, and other evaluations use the ref outputs
  /// instead.
  /// </summary>
  public gp_Vec LocalDN(double U, double V, int FromUK1, int ToUK2, int FromVK1, int ToVK2, int Nu, int Nv) {
    gp_Vec ret = new gp_Vec(OCCwrapCSharpPINVOKE.Geom_BSplineSurface_LocalDN(swigCPtr, U, V, FromUK1, ToUK2, FromVK1, ToVK2, Nu, Nv), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same local evaluation as LocalD0 but returns a new owned point rather than filling one.
  /// </summary>
  public gp_Pnt LocalValue(double U, double V, int FromUK1, int ToUK2, int FromVK1, int ToVK2) {
    gp_Pnt ret = new gp_Pnt(OCCwrapCSharpPINVOKE.Geom_BSplineSurface_LocalValue(swigCPtr, U, V, FromUK1, ToUK2, FromVK1, ToVK2), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base iso-curve query; the curve at constant U comes back as a new owned
  /// Geom_Curve wrapper.
  /// </summary>
  public override Geom_Curve UIso(double U) {
    Geom_Curve ret = new Geom_Curve(OCCwrapCSharpPINVOKE.Geom_BSplineSurface_UIso__SWIG_0(swigCPtr, U), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Geom_Curve VIso(double V) {
    Geom_Curve ret = new Geom_Curve(OCCwrapCSharpPINVOKE.Geom_BSplineSurface_VIso__SWIG_0(swigCPtr, V), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds CheckRational, which lets the native side decide whether the extracted curve must stay
  /// rational.
  /// </summary>
  public Geom_Curve UIso(double U, bool CheckRational) {
    Geom_Curve ret = new Geom_Curve(OCCwrapCSharpPINVOKE.Geom_BSplineSurface_UIso__SWIG_1(swigCPtr, U, CheckRational), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Geom_Curve VIso(double V, bool CheckRational) {
    Geom_Curve ret = new Geom_Curve(OCCwrapCSharpPINVOKE.Geom_BSplineSurface_VIso__SWIG_1(swigCPtr, V, CheckRational), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no surface: the highest degree the native B-spline code accepts, which
  /// bounds IncreaseDegree and the constructors.
  /// </summary>
  public static int MaxDegree() {
    int ret = OCCwrapCSharpPINVOKE.Geom_BSplineSurface_MaxDegree();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a 3D distance into the parametric steps in U and V that keep movement on the surface
  /// within it, written back through the two ref doubles.
  /// </summary>
  public void Resolution(double Tolerance3D, ref double UTolerance, ref double VTolerance) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_Resolution(swigCPtr, Tolerance3D, ref UTolerance, ref VTolerance);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes this surface's state as JSON into the native stream; theDepth limits how far nested
  /// objects are expanded.
  /// </summary>
  public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
    OCCwrapCSharpPINVOKE.Geom_BSplineSurface_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// new hides the base class's static of the same name, so the result depends on the static type
  /// used in the call.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Geom_BSplineSurface_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to treat T as a B-spline surface and always builds an owning wrapper
  /// around whatever pointer comes back.
  /// </summary>
  public static new Geom_BSplineSurface DownCast(Standard_Transient T) {
    Geom_BSplineSurface ret = new Geom_BSplineSurface(OCCwrapCSharpPINVOKE.Geom_BSplineSurface_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native runtime type descriptor for this class as a new owned wrapper.
  /// </summary>
  public static new Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.Geom_BSplineSurface_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
