/*
 * Wraps a native three-component vector of unsigned sizes in a disposable managed object that
 * holds a pointer to it. Each operation passes that pointer, plus the pointers of any vector
 * arguments obtained through getCPtr, to a matching OCCwrapCSharpPINVOKE entry point. After the
 * call it checks the pending-exception slot and rethrows any stored error as a managed exception.
 * Operations that yield a vector wrap the returned pointer as a new owning object, so every such
 * result carries native memory that Dispose or the finalizer must release. Once Dispose runs, the
 * stored handle is zero and later calls pass a null pointer.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.NCollection {

/// <summary>
/// Components cross the boundary as uint; a value outside uint's range cannot be passed in from
/// here.
/// </summary>
public class NCollection_Vec3_Standard_Size : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; it becomes a zero handle after Dispose, and that zero
  /// handle is what the guard in Dispose tests.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector; false when the memory belongs elsewhere
  /// and must be left alone.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers. It keeps the given object reachable by the garbage collector
  /// for as long as this wrapper is.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer without calling native code. Pass true only when no other
  /// wrapper will delete the same pointer, or it will be deleted twice.
  /// </summary>
  public NCollection_Vec3_Standard_Size(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the two-argument form, but can tie the wrapper's lifetime to another managed object.
  /// </summary>
  public NCollection_Vec3_Standard_Size(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // An owning wrapper frees its own memory, so it has no need to keep a parent alive and the
    // reference is dropped.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Lets static code and other wrappers reach the private handle. A null wrapper becomes a zero
  /// pointer rather than throwing, so a null argument reaches native code as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(NCollection_Vec3_Standard_Size obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~NCollection_Vec3_Standard_Size() {
    Dispose();
  }

  /// <summary>
  /// Safe to call repeatedly: the zero-handle check turns later calls into no-ops apart from
  /// SuppressFinalize.
  /// </summary>
  public virtual void Dispose() {
    // Locks on the instance so that an explicit Dispose and a concurrent call on the same object
    // cannot both pass the handle check.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so no later path can issue a second delete for
          // this pointer.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_NCollection_Vec3_Standard_Size(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so the object stops using a pointer
        // it no longer vouches for.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path, so disposing an already empty wrapper still cancels finalization.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Static: it needs no instance, and the value comes entirely from the native side.
  /// </summary>
  public static int Length() {
    int ret = OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_Length();
    // Native code stores errors instead of throwing across the boundary, so this check must come
    // after the call and before the value is returned, or the error would be lost.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained this(..., true) runs first and wraps the new pointer as owned; the pending-error
  /// check only runs afterwards.
  /// </summary>
  public NCollection_Vec3_Standard_Size() : this(OCCwrapCSharpPINVOKE.new_NCollection_Vec3_Standard_Size__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes one value for the native constructor; how it fills the components is decided there.
  /// </summary>
  public NCollection_Vec3_Standard_Size(uint theValue) : this(OCCwrapCSharpPINVOKE.new_NCollection_Vec3_Standard_Size__SWIG_1(theValue), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Components are passed in x, y, z order.
  /// </summary>
  public NCollection_Vec3_Standard_Size(uint theX, uint theY, uint theZ) : this(OCCwrapCSharpPINVOKE.new_NCollection_Vec3_Standard_Size__SWIG_2(theX, theY, theZ), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The 2-component vector is passed by pointer through getCPtr, so a null theVec2 reaches native
  /// code as a null pointer.
  /// </summary>
  public NCollection_Vec3_Standard_Size(NCollection_Vec2_Standard_Size theVec2, uint theZ) : this(OCCwrapCSharpPINVOKE.new_NCollection_Vec3_Standard_Size__SWIG_3(NCollection_Vec2_Standard_Size.getCPtr(theVec2), theZ), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds from a 2-component vector alone; any third component is set on the native side.
  /// </summary>
  public NCollection_Vec3_Standard_Size(NCollection_Vec2_Standard_Size theVec2) : this(OCCwrapCSharpPINVOKE.new_NCollection_Vec3_Standard_Size__SWIG_4(NCollection_Vec2_Standard_Size.getCPtr(theVec2)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mutates this native vector in place rather than returning a new one.
  /// </summary>
  public void SetValues(uint theX, uint theY, uint theZ) {
    OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_SetValues__SWIG_0(swigCPtr, theX, theY, theZ);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the three-value form, but reads the first two values from theVec2's native object.
  /// </summary>
  public void SetValues(NCollection_Vec2_Standard_Size theVec2, uint theZ) {
    OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_SetValues__SWIG_1(swigCPtr, NCollection_Vec2_Standard_Size.getCPtr(theVec2), theZ);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each single-component reader returns a copy of a uint; changing it does not alter the vector.
  /// </summary>
  public uint x() {
    uint ret = OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_x__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint r() {
    uint ret = OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_r__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint y() {
    uint ret = OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_y__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint g() {
    uint ret = OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_g__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint z() {
    uint ret = OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_z__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint b() {
    uint ret = OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_b__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each two-letter method returns a fresh owned Vec2 built from the native result, independent of
  /// this vector; dispose it when done. For example, yx on a vector holding 1, 2, 3 gives a new
  /// object, and changing it leaves this one at 1, 2, 3.
  /// </summary>
  public NCollection_Vec2_Standard_Size xy() {
    NCollection_Vec2_Standard_Size ret = new NCollection_Vec2_Standard_Size(OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_xy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_Vec2_Standard_Size yx() {
    NCollection_Vec2_Standard_Size ret = new NCollection_Vec2_Standard_Size(OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_yx(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_Vec2_Standard_Size xz() {
    NCollection_Vec2_Standard_Size ret = new NCollection_Vec2_Standard_Size(OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_xz(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_Vec2_Standard_Size zx() {
    NCollection_Vec2_Standard_Size ret = new NCollection_Vec2_Standard_Size(OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_zx(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_Vec2_Standard_Size yz() {
    NCollection_Vec2_Standard_Size ret = new NCollection_Vec2_Standard_Size(OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_yz(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_Vec2_Standard_Size zy() {
    NCollection_Vec2_Standard_Size ret = new NCollection_Vec2_Standard_Size(OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_zy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three-letter methods follow the same pattern, wrapping a new owned Vec3 each time, even for
  /// xyz, which yields a distinct object rather than this one.
  /// </summary>
  public NCollection_Vec3_Standard_Size xyz() {
    NCollection_Vec3_Standard_Size ret = new NCollection_Vec3_Standard_Size(OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_xyz(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_Vec3_Standard_Size xzy() {
    NCollection_Vec3_Standard_Size ret = new NCollection_Vec3_Standard_Size(OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_xzy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_Vec3_Standard_Size yxz() {
    NCollection_Vec3_Standard_Size ret = new NCollection_Vec3_Standard_Size(OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_yxz(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_Vec3_Standard_Size yzx() {
    NCollection_Vec3_Standard_Size ret = new NCollection_Vec3_Standard_Size(OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_yzx(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_Vec3_Standard_Size zyx() {
    NCollection_Vec3_Standard_Size ret = new NCollection_Vec3_Standard_Size(OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_zyx(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_Vec3_Standard_Size zxy() {
    NCollection_Vec3_Standard_Size ret = new NCollection_Vec3_Standard_Size(OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_zxy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Comparison happens in native code on the two pointers, not by managed reference equality. A
  /// null theOther is passed as a null pointer.
  /// </summary>
  public bool IsEqual(NCollection_Vec3_Standard_Size theOther) {
    bool ret = OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_IsEqual(swigCPtr, NCollection_Vec3_Standard_Size.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes this vector in place. Compare Multiplied, which leaves this vector unchanged and
  /// returns a new owned one.
  /// </summary>
  public void Multiply(uint theFactor) {
    OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_Multiply(swigCPtr, theFactor);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is a new owning wrapper, so each call allocates native memory that must be
  /// disposed.
  /// </summary>
  public NCollection_Vec3_Standard_Size Multiplied(uint theFactor) {
    NCollection_Vec3_Standard_Size ret = new NCollection_Vec3_Standard_Size(OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_Multiplied(swigCPtr, theFactor), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owned vector; neither this vector nor theVec is modified by the wrapper.
  /// </summary>
  public NCollection_Vec3_Standard_Size cwiseMin(NCollection_Vec3_Standard_Size theVec) {
    NCollection_Vec3_Standard_Size ret = new NCollection_Vec3_Standard_Size(OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_cwiseMin(swigCPtr, NCollection_Vec3_Standard_Size.getCPtr(theVec)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_Vec3_Standard_Size cwiseMax(NCollection_Vec3_Standard_Size theVec) {
    NCollection_Vec3_Standard_Size ret = new NCollection_Vec3_Standard_Size(OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_cwiseMax(swigCPtr, NCollection_Vec3_Standard_Size.getCPtr(theVec)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a single uint computed natively from the three components.
  /// </summary>
  public uint maxComp() {
    uint ret = OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_maxComp(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint minComp() {
    uint ret = OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_minComp(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both operands are sent as pointers; the result comes back as a uint.
  /// </summary>
  public uint Dot(NCollection_Vec3_Standard_Size theOther) {
    uint ret = OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_Dot(swigCPtr, NCollection_Vec3_Standard_Size.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint SquareModulus() {
    uint ret = OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_SquareModulus(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// In-place counterpart of Normalized; the arithmetic is done entirely in native code on uint
  /// components.
  /// </summary>
  public void Normalize() {
    OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_Normalize(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Leaves this vector untouched and wraps the native result as a new owned object.
  /// </summary>
  public NCollection_Vec3_Standard_Size Normalized() {
    NCollection_Vec3_Standard_Size ret = new NCollection_Vec3_Standard_Size(OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_Normalized(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so both operands arrive through getCPtr, and a null argument becomes a null pointer
  /// instead of a managed exception.
  /// </summary>
  public static NCollection_Vec3_Standard_Size Cross(NCollection_Vec3_Standard_Size theVec1, NCollection_Vec3_Standard_Size theVec2) {
    NCollection_Vec3_Standard_Size ret = new NCollection_Vec3_Standard_Size(OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_Cross(NCollection_Vec3_Standard_Size.getCPtr(theVec1), NCollection_Vec3_Standard_Size.getCPtr(theVec2)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static blend of theFrom and theTo, with the parameter theT passed as a uint; the result is a
  /// new owned vector.
  /// </summary>
  public static NCollection_Vec3_Standard_Size GetLERP(NCollection_Vec3_Standard_Size theFrom, NCollection_Vec3_Standard_Size theTo, uint theT) {
    NCollection_Vec3_Standard_Size ret = new NCollection_Vec3_Standard_Size(OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_GetLERP(NCollection_Vec3_Standard_Size.getCPtr(theFrom), NCollection_Vec3_Standard_Size.getCPtr(theTo), theT), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// DX, DY and DZ each allocate a new owned vector per call rather than sharing one instance.
  /// </summary>
  public static NCollection_Vec3_Standard_Size DX() {
    NCollection_Vec3_Standard_Size ret = new NCollection_Vec3_Standard_Size(OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_DX(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static NCollection_Vec3_Standard_Size DY() {
    NCollection_Vec3_Standard_Size ret = new NCollection_Vec3_Standard_Size(OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_DY(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static NCollection_Vec3_Standard_Size DZ() {
    NCollection_Vec3_Standard_Size ret = new NCollection_Vec3_Standard_Size(OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_DZ(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes to a native stream handle; theDepth is forwarded unchanged.
  /// </summary>
  public void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload without a depth argument; the native side applies its own default.
  /// </summary>
  public void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
    OCCwrapCSharpPINVOKE.NCollection_Vec3_Standard_Size_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
