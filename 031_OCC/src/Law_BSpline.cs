/*
 * Exposes a native B-spline law, whose values, poles, knots and weights are single doubles, as a
 * C# proxy that holds only a native pointer (swigCPtr) inherited from Standard_Transient. Each
 * member hands its arguments, plus swigCPtr for instance members, to a matching entry point in
 * OCC.SWIG.OCCwrapCSharpPINVOKE. It then checks SWIGPendingException.Pending and rethrows any
 * error the native call recorded before returning anything. Constructors, Copy, DownCast and
 * TypeOf wrap a freshly returned pointer with cMemoryOwn set to true. Array arguments cross the
 * boundary only as pointers from getCPtr, and scalar outputs come back through ref parameters.
 */
using System;

namespace OCC {
namespace Law {
/// <summary>
/// All curve state lives in the native object. This proxy caches nothing, so every query goes back
/// through the pointer and always sees the latest in-place edit made through any wrapper over the
/// same pointer.
/// </summary>
public class Law_BSpline : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer without calling any entry point. cMemoryOwn is handed to the
  /// base class to record whether this wrapper is responsible for the native object; every other
  /// creation path in this class passes true.
  /// </summary>
  public Law_BSpline(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }


  
  /// <summary>
  /// Overrides the base hook with an empty body, so this class adds no disposal work of its own
  /// beyond what the base class does.
  /// </summary>
  protected override void disposeUnused() {
  }
  private void ensureTransientInheritance() {checkTransientInheritance();}
  /// <summary>
  /// Builds the law from poles, knots, multiplicities and a degree, without weights; Periodic picks
  /// periodic or non-periodic. Only the arrays' native pointers are passed, so each array must
  /// still be alive and undisposed when the call runs. The resulting pointer is adopted as owned
  /// through the first constructor.
  /// </summary>
  public Law_BSpline(OCC.TColStd.TColStd_Array1OfReal Poles, OCC.TColStd.TColStd_Array1OfReal Knots, OCC.TColStd.TColStd_Array1OfInteger Multiplicities, int Degree, bool Periodic) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Law_BSpline__SWIG_0(OCC.TColStd.TColStd_Array1OfReal.getCPtr(Poles), OCC.TColStd.TColStd_Array1OfReal.getCPtr(Knots), OCC.TColStd.TColStd_Array1OfInteger.getCPtr(Multiplicities), Degree, Periodic), true) {
    // The pending check must come directly after the native call. A native error is only recorded,
    // not thrown, so without this line it would stay pending and could be thrown instead by some
    // later, unrelated wrapper call.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the previous constructor but calls a separate entry point with no Periodic argument,
  /// so that value is left to the native side.
  /// </summary>
  public Law_BSpline(OCC.TColStd.TColStd_Array1OfReal Poles, OCC.TColStd.TColStd_Array1OfReal Knots, OCC.TColStd.TColStd_Array1OfInteger Multiplicities, int Degree) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Law_BSpline__SWIG_1(OCC.TColStd.TColStd_Array1OfReal.getCPtr(Poles), OCC.TColStd.TColStd_Array1OfReal.getCPtr(Knots), OCC.TColStd.TColStd_Array1OfInteger.getCPtr(Multiplicities), Degree), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds a Weights array next to Poles, passed the same way as a native pointer, and keeps the
  /// explicit Periodic flag.
  /// </summary>
  public Law_BSpline(OCC.TColStd.TColStd_Array1OfReal Poles, OCC.TColStd.TColStd_Array1OfReal Weights, OCC.TColStd.TColStd_Array1OfReal Knots, OCC.TColStd.TColStd_Array1OfInteger Multiplicities, int Degree, bool Periodic) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Law_BSpline__SWIG_2(OCC.TColStd.TColStd_Array1OfReal.getCPtr(Poles), OCC.TColStd.TColStd_Array1OfReal.getCPtr(Weights), OCC.TColStd.TColStd_Array1OfReal.getCPtr(Knots), OCC.TColStd.TColStd_Array1OfInteger.getCPtr(Multiplicities), Degree, Periodic), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Weighted form without Periodic. As with the other shorter overloads, the omitted trailing
  /// argument is decided natively rather than here.
  /// </summary>
  public Law_BSpline(OCC.TColStd.TColStd_Array1OfReal Poles, OCC.TColStd.TColStd_Array1OfReal Weights, OCC.TColStd.TColStd_Array1OfReal Knots, OCC.TColStd.TColStd_Array1OfInteger Multiplicities, int Degree) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Law_BSpline__SWIG_3(OCC.TColStd.TColStd_Array1OfReal.getCPtr(Poles), OCC.TColStd.TColStd_Array1OfReal.getCPtr(Weights), OCC.TColStd.TColStd_Array1OfReal.getCPtr(Knots), OCC.TColStd.TColStd_Array1OfInteger.getCPtr(Multiplicities), Degree), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Modifies the native object in place, and swigCPtr stays the same. Ints or doubles read
  /// earlier, such as from Degree or NbPoles, are copies, so query again after this call.
  /// </summary>
  public void IncreaseDegree(int Degree) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_IncreaseDegree(swigCPtr, Degree);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-index form. Index and M are passed unchanged, so any range check happens natively and
  /// surfaces through the pending exception.
  /// </summary>
  public void IncreaseMultiplicity(int Index, int M) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_IncreaseMultiplicity__SWIG_0(swigCPtr, Index, M);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Range form taking I1 and I2. It uses its own numbered entry point, distinct from the
  /// single-index overload.
  /// </summary>
  public void IncreaseMultiplicity(int I1, int I2, int M) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_IncreaseMultiplicity__SWIG_1(swigCPtr, I1, I2, M);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Has the same parameter list as the range form of IncreaseMultiplicity but goes to a different
  /// entry point, Law_BSpline_IncrementMultiplicity.
  /// </summary>
  public void IncrementMultiplicity(int I1, int I2, int M) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_IncrementMultiplicity(swigCPtr, I1, I2, M);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fullest InsertKnot form, taking the parameter U, a multiplicity M, a parametric tolerance and
  /// the Add flag. The three shorter overloads below call their own entry points, dropping trailing
  /// arguments one at a time: first Add, then the tolerance, then M.
  /// </summary>
  public void InsertKnot(double U, int M, double ParametricTolerance, bool Add) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_InsertKnot__SWIG_0(swigCPtr, U, M, ParametricTolerance, Add);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits Add only.
  /// </summary>
  public void InsertKnot(double U, int M, double ParametricTolerance) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_InsertKnot__SWIG_1(swigCPtr, U, M, ParametricTolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits the tolerance and Add.
  /// </summary>
  public void InsertKnot(double U, int M) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_InsertKnot__SWIG_2(swigCPtr, U, M);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes U alone and leaves M, the tolerance and Add to the native side.
  /// </summary>
  public void InsertKnot(double U) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_InsertKnot__SWIG_3(swigCPtr, U);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Batch version of InsertKnot. Knots and Mults go over as native pointers, and the same
  /// trailing-argument pattern applies: the next two overloads drop Add, then the tolerance.
  /// </summary>
  public void InsertKnots(OCC.TColStd.TColStd_Array1OfReal Knots, OCC.TColStd.TColStd_Array1OfInteger Mults, double ParametricTolerance, bool Add) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_InsertKnots__SWIG_0(swigCPtr, OCC.TColStd.TColStd_Array1OfReal.getCPtr(Knots), OCC.TColStd.TColStd_Array1OfInteger.getCPtr(Mults), ParametricTolerance, Add);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertKnots(OCC.TColStd.TColStd_Array1OfReal Knots, OCC.TColStd.TColStd_Array1OfInteger Mults, double ParametricTolerance) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_InsertKnots__SWIG_1(swigCPtr, OCC.TColStd.TColStd_Array1OfReal.getCPtr(Knots), OCC.TColStd.TColStd_Array1OfInteger.getCPtr(Mults), ParametricTolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertKnots(OCC.TColStd.TColStd_Array1OfReal Knots, OCC.TColStd.TColStd_Array1OfInteger Mults) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_InsertKnots__SWIG_2(swigCPtr, OCC.TColStd.TColStd_Array1OfReal.getCPtr(Knots), OCC.TColStd.TColStd_Array1OfInteger.getCPtr(Mults));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native result, but only after the pending check. If an error was recorded, the
  /// exception replaces the bool and the caller never sees it.
  /// </summary>
  public bool RemoveKnot(int Index, int M, double Tolerance) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_RemoveKnot(swigCPtr, Index, M, Tolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reverses the law in place through the same pointer. Values read before the call, such as from
  /// StartPoint or EndPoint, are not updated.
  /// </summary>
  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a double computed natively from U. No ref arguments are involved, so nothing besides
  /// the return value comes back.
  /// </summary>
  public double ReversedParameter(double U) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_ReversedParameter(swigCPtr, U);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Restricts the law in place to the span given by U1 and U2. Earlier reads of FirstParameter or
  /// LastParameter may no longer match.
  /// </summary>
  public void Segment(double U1, double U2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_Segment(swigCPtr, U1, U2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload taking only Index and K. The three-argument form with a multiplicity M is further
  /// down, after SetKnots, and uses its own entry point.
  /// </summary>
  public void SetKnot(int Index, double K) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_SetKnot__SWIG_0(swigCPtr, Index, K);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the whole array K by native pointer, so K must stay alive until the call returns.
  /// </summary>
  public void SetKnots(OCC.TColStd.TColStd_Array1OfReal K) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_SetKnots(swigCPtr, OCC.TColStd.TColStd_Array1OfReal.getCPtr(K));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetKnot(int Index, double K, int M) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_SetKnot__SWIG_1(swigCPtr, Index, K, M);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// U is both input and output. It is marshalled by reference, so the native side can overwrite
  /// the caller's variable. The caller must assign U before the call, as C# requires for ref.
  /// </summary>
  public void PeriodicNormalization(ref double U) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_PeriodicNormalization(swigCPtr, ref U);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// In-place change of the periodic state, which IsPeriodic reads back. SetNotPeriodic below uses
  /// its own entry point.
  /// </summary>
  public void SetPeriodic() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_SetPeriodic(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Index goes across unchanged. Any out-of-range value is reported only through the pending
  /// exception.
  /// </summary>
  public void SetOrigin(int Index) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_SetOrigin(swigCPtr, Index);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetNotPeriodic() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_SetNotPeriodic(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets a pole value without touching weights. The overload below also passes a Weight, and
  /// SetWeight changes the weight alone.
  /// </summary>
  public void SetPole(int Index, double P) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_SetPole__SWIG_0(swigCPtr, Index, P);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPole(int Index, double P, double Weight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_SetPole__SWIG_1(swigCPtr, Index, P, Weight);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWeight(int Index, double Weight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_SetWeight(swigCPtr, Index, Weight);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bool queries here each read the native object fresh. N is forwarded unchanged to IsCN.
  /// </summary>
  public bool IsCN(int N) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_IsCN(swigCPtr, N);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsClosed() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_IsClosed(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsPeriodic() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_IsPeriodic(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsRational() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_IsRational(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the native int to GeomAbs_Shape. C# enum casts do not validate, so an int with no named
  /// member would still come back typed as GeomAbs_Shape.
  /// </summary>
  public OCC.GeomAbs.GeomAbs_Shape Continuity() {
    OCC.GeomAbs.GeomAbs_Shape ret = (OCC.GeomAbs.GeomAbs_Shape)OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_Continuity(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value-type copy of the current degree. It goes stale after IncreaseDegree or similar in-place
  /// edits.
  /// </summary>
  public int Degree() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_Degree(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the value at U directly, while D0 below delivers a value at U through a ref argument
  /// instead. Both go through distinct entry points.
  /// </summary>
  public double Value(double U) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_Value(swigCPtr, U);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// P is marshalled by reference, and the caller's variable receives the result. Since it is ref
  /// and not out, P must be assigned before the call.
  /// </summary>
  public void D0(double U, ref double P) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_D0(swigCPtr, U, ref P);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// D1, D2 and D3 extend D0 by one more ref output each: V1, V2 and V3. For example, D2 writes
  /// into three caller variables, and all of them must be assigned beforehand.
  /// </summary>
  public void D1(double U, ref double P, ref double V1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_D1(swigCPtr, U, ref P, ref V1);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void D2(double U, ref double P, ref double V1, ref double V2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_D2(swigCPtr, U, ref P, ref V1, ref V2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void D3(double U, ref double P, ref double V1, ref double V2, ref double V3) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_D3(swigCPtr, U, ref P, ref V1, ref V2, ref V3);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a single double for order N rather than filling ref arguments.
  /// </summary>
  public double DN(double U, int N) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_DN(swigCPtr, U, N);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Local variants take the extra knot indices FromK1 and ToK2 and otherwise mirror Value, D0
  /// to D3 and DN, each with its own entry point.
  /// </summary>
  public double LocalValue(double U, int FromK1, int ToK2) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_LocalValue(swigCPtr, U, FromK1, ToK2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void LocalD0(double U, int FromK1, int ToK2, ref double P) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_LocalD0(swigCPtr, U, FromK1, ToK2, ref P);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LocalD1(double U, int FromK1, int ToK2, ref double P, ref double V1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_LocalD1(swigCPtr, U, FromK1, ToK2, ref P, ref V1);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LocalD2(double U, int FromK1, int ToK2, ref double P, ref double V1, ref double V2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_LocalD2(swigCPtr, U, FromK1, ToK2, ref P, ref V1, ref V2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LocalD3(double U, int FromK1, int ToK2, ref double P, ref double V1, ref double V2, ref double V3) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_LocalD3(swigCPtr, U, FromK1, ToK2, ref P, ref V1, ref V2, ref V3);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double LocalDN(double U, int FromK1, int ToK2, int N) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_LocalDN(swigCPtr, U, FromK1, ToK2, N);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read directly from the native object, so it reflects Reverse, Segment and other in-place edits
  /// made before the call.
  /// </summary>
  public double EndPoint() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_EndPoint(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an index, not a parameter value. Pair it with Knot(Index) to read the knot at that
  /// position.
  /// </summary>
  public int FirstUKnotIndex() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_FirstUKnotIndex(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double FirstParameter() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_FirstParameter(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Knot(int Index) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_Knot(swigCPtr, Index);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// K is taken by ref but only its native pointer crosses. This method never reassigns the
  /// reference, and it allocates nothing, so the caller supplies the array and any native output
  /// lands in the array K already wraps.
  /// </summary>
  public void Knots(ref OCC.TColStd.TColStd_Array1OfReal K) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_Knots(swigCPtr, OCC.TColStd.TColStd_Array1OfReal.getCPtr(K));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as Knots: the caller's array is passed by pointer and is neither resized nor
  /// replaced here.
  /// </summary>
  public void KnotSequence(ref OCC.TColStd.TColStd_Array1OfReal K) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_KnotSequence(swigCPtr, OCC.TColStd.TColStd_Array1OfReal.getCPtr(K));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native int cast to GeomAbs_BSplKnotDistribution, with the same lack of validation as
  /// Continuity.
  /// </summary>
  public OCC.GeomAbs.GeomAbs_BSplKnotDistribution KnotDistribution() {
    OCC.GeomAbs.GeomAbs_BSplKnotDistribution ret = (OCC.GeomAbs.GeomAbs_BSplKnotDistribution)OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_KnotDistribution(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart of FirstUKnotIndex: an index into the knots, read fresh from the native object.
  /// </summary>
  public int LastUKnotIndex() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_LastUKnotIndex(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double LastParameter() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_LastParameter(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// I1 and I2 come back through ref, and the caller must assign both first. The overload below
  /// omits WithKnotRepetition, leaving it to the native side.
  /// </summary>
  public void LocateU(double U, double ParametricTolerance, ref int I1, ref int I2, bool WithKnotRepetition) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_LocateU__SWIG_0(swigCPtr, U, ParametricTolerance, ref I1, ref I2, WithKnotRepetition);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LocateU(double U, double ParametricTolerance, ref int I1, ref int I2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_LocateU__SWIG_1(swigCPtr, U, ParametricTolerance, ref I1, ref I2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Multiplicity of one knot by index. Multiplicities fills a caller-supplied integer array
  /// through its native pointer.
  /// </summary>
  public int Multiplicity(int Index) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_Multiplicity(swigCPtr, Index);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Multiplicities(ref OCC.TColStd.TColStd_Array1OfInteger M) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_Multiplicities(swigCPtr, OCC.TColStd.TColStd_Array1OfInteger.getCPtr(M));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counts are read fresh on each call. Insert, remove, increase or segment operations in between
  /// can change them.
  /// </summary>
  public int NbKnots() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_NbKnots(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbPoles() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_NbPoles(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pole reads one value by index. Poles writes into the array P wraps, and the caller must size
  /// it.
  /// </summary>
  public double Pole(int Index) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_Pole(swigCPtr, Index);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Poles(ref OCC.TColStd.TColStd_Array1OfReal P) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_Poles(swigCPtr, OCC.TColStd.TColStd_Array1OfReal.getCPtr(P));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double StartPoint() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_StartPoint(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Weight reads one weight. Weights below follows the same pointer-based array pattern as Poles.
  /// </summary>
  public double Weight(int Index) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_Weight(swigCPtr, Index);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Weights(ref OCC.TColStd.TColStd_Array1OfReal W) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_Weights(swigCPtr, OCC.TColStd.TColStd_Array1OfReal.getCPtr(W));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so no swigCPtr is passed and the result does not depend on any instance.
  /// </summary>
  public static int MaxDegree() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_MaxDegree();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ErrorStatus is returned by reference and this wrapper does not inspect it. A call can finish
  /// without an exception and still report a status that only the caller checks.
  /// </summary>
  public void MovePointAndTangent(double U, double NewValue, double Derivative, double Tolerance, int StartingCondition, int EndingCondition, ref int ErrorStatus) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_MovePointAndTangent(swigCPtr, U, NewValue, Derivative, Tolerance, StartingCondition, EndingCondition, ref ErrorStatus);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// UTolerance is an output through ref, so it must be assigned before the call. Tolerance3D is
  /// passed by value.
  /// </summary>
  public void Resolution(double Tolerance3D, ref double UTolerance) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_Resolution(swigCPtr, Tolerance3D, ref UTolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps whatever pointer Law_BSpline_Copy returns in a new owning Law_BSpline. The wrapper is
  /// built before the pending check runs.
  /// </summary>
  public Law_BSpline Copy() {
    Law_BSpline ret = new Law_BSpline(OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_Copy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base static of the same name with new. Static members bind by the declared class
  /// name, so Law_BSpline.get_type_name() reaches this entry point.
  /// </summary>
  public static new string get_type_name()
      {
        string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_get_type_name();
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

  /// <summary>
  /// Passes T's native pointer to the native cast and wraps the result as owning, just like Copy.
  /// The operator new here always yields a non-null C# reference, whatever pointer comes back.
  /// </summary>
  public new static Law_BSpline DownCast(OCC.Standard.Standard_Transient T) {
    Law_BSpline ret = new Law_BSpline(OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also hides the base static with new. The returned Standard_Type wraps a native pointer with
  /// cMemoryOwn set to true.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf()
  {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
