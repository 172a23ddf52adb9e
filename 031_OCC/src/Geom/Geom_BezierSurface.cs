/*
 * Exposes a native surface object to C# by sending every call through OCCwrapCSharpPINVOKE, with
 * swigCPtr as the native instance handle. After each native call the wrapper checks
 * SWIGPendingException.Pending and rethrows the queued exception, so a native failure surfaces as
 * a .NET exception before any result is returned. Constructors and editors act on the native pole
 * grid, where rows are addressed by a U index and columns by a V index. Queries read the grid back
 * as plain values, as new wrappers, or into arrays the caller supplies. The static members hide
 * the same-named statics of the base classes.
 */
namespace OCC.Geom {
public class Geom_BezierSurface : Geom_BoundedSurface {
  /// <summary>
  /// Wraps an existing native pointer without creating anything and hands cMemoryOwn unchanged to
  /// the base chain. The other constructors and DownCast route through this one with true.
  /// </summary>
  public Geom_BezierSurface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Chains to the pointer constructor with the result of the native create call, so the native
  /// object exists and is owned (true) before this body runs. A pending native error is therefore
  /// thrown only after the wrapper has already been built around the returned pointer.
  /// </summary>
  public Geom_BezierSurface(OCC.TColgp.TColgp_Array2OfPnt SurfacePoles) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_BezierSurface__SWIG_0(OCC.TColgp.TColgp_Array2OfPnt.getCPtr(SurfacePoles)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Also passes a weight grid by its native pointer. C# overload resolution picks the native entry
  /// _SWIG_1 here and _SWIG_0 for the poles-only form.
  /// </summary>
  public Geom_BezierSurface(OCC.TColgp.TColgp_Array2OfPnt SurfacePoles, OCC.TColStd.TColStd_Array2OfReal PoleWeights) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_BezierSurface__SWIG_1(OCC.TColgp.TColgp_Array2OfPnt.getCPtr(SurfacePoles), OCC.TColStd.TColStd_Array2OfReal.getCPtr(PoleWeights)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing, so any effect lands on this object's native state. UDegree, VDegree, NbUPoles
  /// and NbVPoles read after this call report whatever the native side now holds.
  /// </summary>
  public void ExchangeUV() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_ExchangeUV(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both degrees go over in a single native call. The current values can be read back from UDegree
  /// and VDegree, and MaxDegree returns the static value the native library reports.
  /// </summary>
  public void Increase(int UDeg, int VDeg) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_Increase(swigCPtr, UDeg, VDeg);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Column inserters take a V index and a one-dimensional pole array. The overloads with a weight
  /// array call the _SWIG_1 native entries and those without call _SWIG_0. The same pairing holds
  /// for every row and column setter below.
  /// </summary>
  public void InsertPoleColAfter(int VIndex, OCC.TColgp.TColgp_Array1OfPnt CPoles) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_InsertPoleColAfter__SWIG_0(swigCPtr, VIndex, OCC.TColgp.TColgp_Array1OfPnt.getCPtr(CPoles));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertPoleColAfter(int VIndex, OCC.TColgp.TColgp_Array1OfPnt CPoles, OCC.TColStd.TColStd_Array1OfReal CPoleWeights) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_InsertPoleColAfter__SWIG_1(swigCPtr, VIndex, OCC.TColgp.TColgp_Array1OfPnt.getCPtr(CPoles), OCC.TColStd.TColStd_Array1OfReal.getCPtr(CPoleWeights));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertPoleColBefore(int VIndex, OCC.TColgp.TColgp_Array1OfPnt CPoles) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_InsertPoleColBefore__SWIG_0(swigCPtr, VIndex, OCC.TColgp.TColgp_Array1OfPnt.getCPtr(CPoles));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertPoleColBefore(int VIndex, OCC.TColgp.TColgp_Array1OfPnt CPoles, OCC.TColStd.TColStd_Array1OfReal CPoleWeights) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_InsertPoleColBefore__SWIG_1(swigCPtr, VIndex, OCC.TColgp.TColgp_Array1OfPnt.getCPtr(CPoles), OCC.TColStd.TColStd_Array1OfReal.getCPtr(CPoleWeights));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Row inserters mirror the column ones, with a U index in place of the V index.
  /// </summary>
  public void InsertPoleRowAfter(int UIndex, OCC.TColgp.TColgp_Array1OfPnt CPoles) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_InsertPoleRowAfter__SWIG_0(swigCPtr, UIndex, OCC.TColgp.TColgp_Array1OfPnt.getCPtr(CPoles));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertPoleRowAfter(int UIndex, OCC.TColgp.TColgp_Array1OfPnt CPoles, OCC.TColStd.TColStd_Array1OfReal CPoleWeights) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_InsertPoleRowAfter__SWIG_1(swigCPtr, UIndex, OCC.TColgp.TColgp_Array1OfPnt.getCPtr(CPoles), OCC.TColStd.TColStd_Array1OfReal.getCPtr(CPoleWeights));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertPoleRowBefore(int UIndex, OCC.TColgp.TColgp_Array1OfPnt CPoles) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_InsertPoleRowBefore__SWIG_0(swigCPtr, UIndex, OCC.TColgp.TColgp_Array1OfPnt.getCPtr(CPoles));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertPoleRowBefore(int UIndex, OCC.TColgp.TColgp_Array1OfPnt CPoles, OCC.TColStd.TColStd_Array1OfReal CPoleWeights) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_InsertPoleRowBefore__SWIG_1(swigCPtr, UIndex, OCC.TColgp.TColgp_Array1OfPnt.getCPtr(CPoles), OCC.TColStd.TColStd_Array1OfReal.getCPtr(CPoleWeights));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// There is no managed bounds check on the index. A range error can come back only through the
  /// pending-exception check after the native call, and RemovePoleRow behaves the same way.
  /// </summary>
  public void RemovePoleCol(int VIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_RemovePoleCol(swigCPtr, VIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemovePoleRow(int UIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_RemovePoleRow(swigCPtr, UIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two ranges go straight through, U pair first and then V pair. The method is void, so any
  /// result is a change to this surface, not a new object.
  /// </summary>
  public void Segment(double U1, double U2, double V1, double V2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_Segment(swigCPtr, U1, U2, V1, V2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload with Weight calls a separate native entry. The choice is made at compile time by
  /// argument count, not by looking at the weight value.
  /// </summary>
  public void SetPole(int UIndex, int VIndex, OCC.gp.gp_Pnt P) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_SetPole__SWIG_0(swigCPtr, UIndex, VIndex, OCC.gp.gp_Pnt.getCPtr(P));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPole(int UIndex, int VIndex, OCC.gp.gp_Pnt P, double Weight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_SetPole__SWIG_1(swigCPtr, UIndex, VIndex, OCC.gp.gp_Pnt.getCPtr(P), Weight);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPoleCol(int VIndex, OCC.TColgp.TColgp_Array1OfPnt CPoles) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_SetPoleCol__SWIG_0(swigCPtr, VIndex, OCC.TColgp.TColgp_Array1OfPnt.getCPtr(CPoles));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPoleCol(int VIndex, OCC.TColgp.TColgp_Array1OfPnt CPoles, OCC.TColStd.TColStd_Array1OfReal CPoleWeights) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_SetPoleCol__SWIG_1(swigCPtr, VIndex, OCC.TColgp.TColgp_Array1OfPnt.getCPtr(CPoles), OCC.TColStd.TColStd_Array1OfReal.getCPtr(CPoleWeights));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPoleRow(int UIndex, OCC.TColgp.TColgp_Array1OfPnt CPoles) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_SetPoleRow__SWIG_0(swigCPtr, UIndex, OCC.TColgp.TColgp_Array1OfPnt.getCPtr(CPoles));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPoleRow(int UIndex, OCC.TColgp.TColgp_Array1OfPnt CPoles, OCC.TColStd.TColStd_Array1OfReal CPoleWeights) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_SetPoleRow__SWIG_1(swigCPtr, UIndex, OCC.TColgp.TColgp_Array1OfPnt.getCPtr(CPoles), OCC.TColStd.TColStd_Array1OfReal.getCPtr(CPoleWeights));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Weight setters address weights with the same U and V indices as the poles. SetWeightCol and
  /// SetWeightRow replace a whole column or row from a TColStd_Array1OfReal.
  /// </summary>
  public void SetWeight(int UIndex, int VIndex, double Weight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_SetWeight(swigCPtr, UIndex, VIndex, Weight);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWeightCol(int VIndex, OCC.TColStd.TColStd_Array1OfReal CPoleWeights) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_SetWeightCol(swigCPtr, VIndex, OCC.TColStd.TColStd_Array1OfReal.getCPtr(CPoleWeights));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWeightRow(int UIndex, OCC.TColStd.TColStd_Array1OfReal CPoleWeights) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_SetWeightRow(swigCPtr, UIndex, OCC.TColStd.TColStd_Array1OfReal.getCPtr(CPoleWeights));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The count is stored in ret before the pending check. If the native call failed, the method
  /// throws instead of returning that value; the same holds for every value-returning member here.
  /// </summary>
  public int NbUPoles() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_NbUPoles(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbVPoles() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_NbVPoles(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call returns a fresh gp_Pnt wrapper that owns its native point (true), unlike Poles(),
  /// which wraps without ownership.
  /// </summary>
  public OCC.gp.gp_Pnt Pole(int UIndex, int VIndex) {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_Pole(swigCPtr, UIndex, VIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's existing array through its native pointer. P itself is never reassigned, so
  /// the ref does not swap in a different managed array.
  /// </summary>
  public void Poles(ref OCC.TColgp.TColgp_Array2OfPnt P) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_Poles__SWIG_0(swigCPtr, OCC.TColgp.TColgp_Array2OfPnt.getCPtr(P));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native array with cMemoryOwn false and passes this surface as a third argument. The
  /// Weights() accessor below passes no such argument.
  /// </summary>
  public OCC.TColgp.TColgp_Array2OfPnt Poles() {
    OCC.TColgp.TColgp_Array2OfPnt ret = new OCC.TColgp.TColgp_Array2OfPnt(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_Poles__SWIG_1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the ref form of Poles, this writes into the caller's array through getCPtr(W) and leaves
  /// the managed reference unchanged.
  /// </summary>
  public void Weights(ref OCC.TColStd.TColStd_Array2OfReal W) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_Weights__SWIG_0(swigCPtr, OCC.TColStd.TColStd_Array2OfReal.getCPtr(W));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int UDegree() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_UDegree(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int VDegree() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_VDegree(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads one weight at a U and V index pair, with no managed range check.
  /// </summary>
  public double Weight(int UIndex, int VIndex) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_Weight(swigCPtr, UIndex, VIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is null when the native pointer is IntPtr.Zero, so callers must check before use. A
  /// nonzero pointer is wrapped with cMemoryOwn false.
  /// </summary>
  public OCC.TColStd.TColStd_Array2OfReal Weights() {
    System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_Weights__SWIG_1(swigCPtr);
    OCC.TColStd.TColStd_Array2OfReal ret = (cPtr == System.IntPtr.Zero) ? null : new OCC.TColStd.TColStd_Array2OfReal(cPtr, false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is queried per direction; IsVRational below makes the same call for V.
  /// </summary>
  public bool IsURational() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_IsURational(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsVRational() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_IsVRational(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and passes no swigCPtr, so it can be called without any surface instance.
  /// </summary>
  public static int MaxDegree() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_MaxDegree();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// UTolerance and VTolerance are written by the native call through ref, and their incoming
  /// values are passed in as well. Tolerance3D is passed by value only.
  /// </summary>
  public void Resolution(double Tolerance3D, ref double UTolerance, ref double VTolerance) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_Resolution(swigCPtr, Tolerance3D, ref UTolerance, ref VTolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base DumpJson so that the native entry for this class writes to the stream
  /// wrapper. The one-argument overload below calls a separate native entry that takes no depth.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new modifier hides the base classes' static of the same name. A call made through a base
  /// type name, such as Geom_BoundedSurface, runs that class's version instead.
  /// </summary>
  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the pointer returned by the native cast in a new owning wrapper (true). The result is a
  /// separate managed object from the T passed in.
  /// </summary>
  public new static Geom_BezierSurface DownCast(OCC.Standard.Standard_Transient T) {
    Geom_BezierSurface ret = new Geom_BezierSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new owning Standard_Type wrapper around the native result.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
