/*
 * Wraps a native quaternion object for .NET. Each instance holds a handle to native memory, and
 * each quaternion operation forwards through OCC.SWIG.OCCwrapCSharpPINVOKE and then rethrows any
 * exception the native side left pending. Many operations come in pairs. Reverse, Scale,
 * Normalize, Add, Subtract and Multiply change the native object in place. Reversed, Scaled,
 * Normalized, Added, Subtracted and Multiplied instead return a fresh wrapper that owns its
 * result. The swigCMemOwn flag decides whether Dispose or the finalizer deletes the native object,
 * and CRef lets holders choose between sharing a wrapper and taking an independent copy.
 */
namespace OCC.gp {
using System;
using System.Runtime.InteropServices;

public class gp_Quaternion : IDisposable {
  /// <summary>
  /// Handle to the native object. HandleRef keeps this wrapper reachable for the duration of a
  /// native call that uses it. Dispose resets it to a zero handle, and methods called after that
  /// pass the zero handle to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting, so a
  /// second Dispose or the finalizer cannot delete the same object again.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers. Holding the parent keeps it, and any native memory it owns,
  /// from being collected while this view of it is still in use.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer. With cMemoryOwn true this wrapper will delete it; with
  /// false, something else must keep the native object alive for as long as the wrapper is used.
  /// </summary>
  public gp_Quaternion(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public gp_Quaternion(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // An owning wrapper controls the native lifetime itself, so the parent is stored only when
    // memory is not owned.
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper becomes a zero handle rather than throwing, so null arguments reach native code
  /// as null pointers.
  /// </summary>
  public static HandleRef getCPtr(gp_Quaternion obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Lets owning wrappers that were never disposed still free their native object, at a time chosen
  /// by the garbage collector.
  /// </summary>
  ~gp_Quaternion() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance keeps two concurrent Dispose calls from both seeing a non-zero
    // handle and both deleting.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_gp_Quaternion(swigCPtr);
        }
        // A zeroed handle makes every later Dispose a no-op, whether or not this wrapper owned the
        // memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every explicit Dispose, so the finalizer will not repeat the work afterwards.
      GC.SuppressFinalize(this);
    }
  }

/// <summary>
/// Produces four space-separated values in X, Y, Z, W order, which costs four native calls. Each
/// value uses Double.ToString with the current culture, so a component of 0.5 prints as "0,5" under
/// a culture with a comma decimal separator.
/// </summary>
public override string ToString()
{
    return X().ToString() + " " + Y().ToString() + " " + Z().ToString() + " " + W().ToString();
}

  /// <summary>
  /// Each constructor follows the same order: create the native object, hand it to the owning
  /// constructor, then surface any pending native exception. The same check-and-rethrow follows
  /// every native call in this class.
  /// </summary>
  public gp_Quaternion() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Quaternion__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Quaternion(double theX, double theY, double theZ, double theW) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Quaternion__SWIG_1(theX, theY, theZ, theW), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The vectors are passed by handle, so a null gp_Vec arrives at native code as a zero pointer
  /// rather than raising a managed exception.
  /// </summary>
  public gp_Quaternion(gp_Vec theVecFrom, gp_Vec theVecTo) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Quaternion__SWIG_2(gp_Vec.getCPtr(theVecFrom), gp_Vec.getCPtr(theVecTo)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Quaternion(gp_Vec theVecFrom, gp_Vec theVecTo, gp_Vec theHelpCrossVec) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Quaternion__SWIG_3(gp_Vec.getCPtr(theVecFrom), gp_Vec.getCPtr(theVecTo), gp_Vec.getCPtr(theHelpCrossVec)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Quaternion(gp_Vec theAxis, double theAngle) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Quaternion__SWIG_4(gp_Vec.getCPtr(theAxis), theAngle), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Quaternion(gp_Mat theMat) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Quaternion__SWIG_5(gp_Mat.getCPtr(theMat)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The comparison runs natively. The class overrides neither Equals nor ==, so == on two wrappers
  /// still compares references.
  /// </summary>
  public bool IsEqual(gp_Quaternion theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_IsEqual(swigCPtr, gp_Quaternion.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overwrites the native state in place. Every holder of this wrapper, including any CRef made
  /// with AsReference, sees the new value.
  /// </summary>
  public void SetRotation(gp_Vec theVecFrom, gp_Vec theVecTo) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_SetRotation__SWIG_0(swigCPtr, gp_Vec.getCPtr(theVecFrom), gp_Vec.getCPtr(theVecTo));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRotation(gp_Vec theVecFrom, gp_Vec theVecTo, gp_Vec theHelpCrossVec) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_SetRotation__SWIG_1(swigCPtr, gp_Vec.getCPtr(theVecFrom), gp_Vec.getCPtr(theVecTo), gp_Vec.getCPtr(theHelpCrossVec));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVectorAndAngle(gp_Vec theAxis, double theAngle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_SetVectorAndAngle(swigCPtr, gp_Vec.getCPtr(theAxis), theAngle);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native call writes the axis into the gp_Vec that theAxis already wraps, so theAxis must be
  /// an existing gp_Vec; despite ref, no new wrapper is assigned to it. theAngle is marshalled by
  /// reference and receives the angle directly.
  /// </summary>
  public void GetVectorAndAngle(ref gp_Vec theAxis, ref double theAngle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_GetVectorAndAngle(swigCPtr, gp_Vec.getCPtr(theAxis), ref theAngle);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMatrix(gp_Mat theMat) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_SetMatrix(swigCPtr, gp_Mat.getCPtr(theMat));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped as owning, so its native memory is deleted when that gp_Mat is disposed
  /// or finalized.
  /// </summary>
  public gp_Mat GetMatrix() {
    gp_Mat ret = new gp_Mat(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_GetMatrix(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum crosses the boundary as an int, so gp_EulerSequence members must keep the numeric
  /// values the native side expects.
  /// </summary>
  public void SetEulerAngles(gp_EulerSequence theOrder, double theAlpha, double theBeta, double theGamma) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_SetEulerAngles(swigCPtr, (int)theOrder, theAlpha, theBeta, theGamma);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theOrder is cast to int as in SetEulerAngles. The three angles come back through the ref
  /// parameters, which are marshalled by reference.
  /// </summary>
  public void GetEulerAngles(gp_EulerSequence theOrder, ref double theAlpha, ref double theBeta, ref double theGamma) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_GetEulerAngles(swigCPtr, (int)theOrder, ref theAlpha, ref theBeta, ref theGamma);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(double theX, double theY, double theZ, double theW) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_Set__SWIG_0(swigCPtr, theX, theY, theZ, theW);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes into this wrapper's native object from theQuaternion's native object. The two wrappers
  /// keep separate handles, unlike sharing through CRef.AsReference.
  /// </summary>
  public void Set(gp_Quaternion theQuaternion) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_Set__SWIG_1(swigCPtr, gp_Quaternion.getCPtr(theQuaternion));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each component accessor is a separate native call. Reading all four, as ToString does, costs
  /// four transitions.
  /// </summary>
  public double X() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_X(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Y() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_Y(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Z() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_Z(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double W() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_W(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIdent() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_SetIdent(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// In-place form: mutates the native object behind this wrapper and returns nothing.
  /// </summary>
  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning wrapper, which the caller disposes separately from this one.
  /// </summary>
  public gp_Quaternion Reversed() {
    gp_Quaternion ret = new gp_Quaternion(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_Reversed(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// In-place counterpart of Inverted. It changes the shared native object, so other holders of
  /// this wrapper see the result.
  /// </summary>
  public void Invert() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_Invert(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Quaternion Inverted() {
    gp_Quaternion ret = new gp_Quaternion(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_Inverted(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double SquareNorm() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_SquareNorm(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Norm() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_Norm(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scales in place. Scaled below wraps its result as a new owning quaternion instead.
  /// </summary>
  public void Scale(double theScale) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_Scale(swigCPtr, theScale);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Quaternion Scaled(double theScale) {
    gp_Quaternion ret = new gp_Quaternion(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_Scaled(swigCPtr, theScale), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void StabilizeLength() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_StabilizeLength(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Normalize() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_Normalize(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Quaternion Normalized() {
    gp_Quaternion ret = new gp_Quaternion(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_Normalized(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Quaternion Negated() {
    gp_Quaternion ret = new gp_Quaternion(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_Negated(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Added, Subtracted and Multiplied wrap their native result as a new owning gp_Quaternion. Add,
  /// Subtract and Multiply work in place on this object.
  /// </summary>
  public gp_Quaternion Added(gp_Quaternion theOther) {
    gp_Quaternion ret = new gp_Quaternion(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_Added(swigCPtr, gp_Quaternion.getCPtr(theOther)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Quaternion Subtracted(gp_Quaternion theOther) {
    gp_Quaternion ret = new gp_Quaternion(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_Subtracted(swigCPtr, gp_Quaternion.getCPtr(theOther)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Quaternion Multiplied(gp_Quaternion theOther) {
    gp_Quaternion ret = new gp_Quaternion(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_Multiplied(swigCPtr, gp_Quaternion.getCPtr(theOther)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// In-place form. The change is visible through every reference to this wrapper.
  /// </summary>
  public void Add(gp_Quaternion theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_Add(swigCPtr, gp_Quaternion.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Subtract(gp_Quaternion theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_Subtract(swigCPtr, gp_Quaternion.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The gp_Quaternion overload returns nothing and works on this object. The gp_Vec overload below
  /// returns a new vector.
  /// </summary>
  public void Multiply(gp_Quaternion theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_Multiply__SWIG_0(swigCPtr, gp_Quaternion.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Dot(gp_Quaternion theOther) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_Dot(swigCPtr, gp_Quaternion.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetRotationAngle() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_GetRotationAngle(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native result as a new owning gp_Vec, separate from theVec's wrapper.
  /// </summary>
  public gp_Vec Multiply(gp_Vec theVec) {
    gp_Vec ret = new gp_Vec(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_Multiply__SWIG_1(swigCPtr, gp_Vec.getCPtr(theVec)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read-only; each read goes through its own native getter. No setter exists, so values change
  /// only through Set or the in-place operations.
  /// </summary>
  public double x {
    get {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_x_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double y {
    get {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_y_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double z {
    get {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_z_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double w {
    get {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_w_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Produces a new native object owned by the returned wrapper. CRef.AsCopy relies on this.
  /// </summary>
  public gp_Quaternion MakeCopy() {
    gp_Quaternion ret = new gp_Quaternion(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Quaternion_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Carries a wrapper together with a choice of sharing. AsReference returns the same wrapper, so
  /// in-place changes are seen by both holders. AsCopy returns a MakeCopy result with its own
  /// native memory. A default CRef has a null Ptr, and calling AsCopy on it throws
  /// NullReferenceException.
  /// </summary>
  public struct CRef {
    public gp_Quaternion Ptr;
    public CRef(gp_Quaternion ptr) { Ptr = ptr; }
    public gp_Quaternion AsReference() { return this.Ptr; }
    public gp_Quaternion AsCopy() { return this.Ptr.MakeCopy(); }
  }

}

}
