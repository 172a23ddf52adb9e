/*
 * Wraps a native geometry object behind a `HandleRef` and forwards each operation to a static
 * entry point in `OCCwrapCSharpPINVOKE`, passing this wrapper's handle along with the handles of
 * any wrapper arguments. After each native call, the wrapper checks `SWIGPendingException` and
 * rethrows any exception the native side left pending, so failures surface as managed exceptions.
 * Native pointers that come back are wrapped in new objects marked as owners. Those objects free
 * their native memory once, through `Dispose` or the finalizer. The handle and the ownership flag
 * are the shared state that `Dispose` clears, and after it runs, later calls pass a zero handle.
 */
namespace OCC.gp {
  using System;
  using System.Runtime.InteropServices;

public class gp_Ax3 : global::System.IDisposable {
  /// <summary>
  /// Using `HandleRef` instead of a bare `IntPtr` keeps this wrapper reachable for the duration of
  /// each native call, so the finalizer cannot free the native object mid-call. It is reset to a
  /// zero handle by `Dispose`.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object. `Dispose` clears it
  /// before deleting, so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds another object alive while this non-owning wrapper refers to its native memory, so the
  /// garbage collector cannot collect the parent first. It is only set when `cMemoryOwn` is false.
  /// </summary>
  protected object swigParent;
  
  /// <summary>
  /// Accepts any pointer without checking it. With `cMemoryOwn` false, `Dispose` zeroes the handle
  /// but never deletes the native object.
  /// </summary>
  public gp_Ax3(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// `Parent` is ignored when this wrapper owns the memory, because an owner has nothing outside
  /// itself to keep alive.
  /// </summary>
  public gp_Ax3(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper yields a zero handle rather than an exception. The native entry points
  /// therefore receive `IntPtr.Zero` for any null argument, for example `Angle(null)`.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(gp_Ax3 obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if `Dispose` was never called, because `Dispose` suppresses finalization; deletion
  /// therefore happens through one path or the other.
  /// </summary>
  ~gp_Ax3() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes concurrent `Dispose` calls on the same instance, so the ownership test
    // and the delete cannot interleave.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The flag is cleared before `delete_gp_Ax3` runs, so a second `Dispose` that reaches this
        // point cannot delete again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_gp_Ax3(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so this wrapper stops referring to
        // memory it may not control. A second `Dispose` skips the whole block.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Called on every `Dispose`, including repeated ones where the handle is already zero.
      global::System.GC.SuppressFinalize(this);
    }  
  }

  /// <summary>
  /// Each constructor chains to the `(IntPtr, bool)` constructor with `true`, so the new wrapper
  /// owns what the native constructor returned. If an exception is pending, the throw comes after
  /// the pointer is stored, and the finalizer of the partly built object still handles a non-zero
  /// pointer.
  /// </summary>
  public gp_Ax3() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Ax3__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Arguments are passed by handle through `getCPtr`, so a null `theA` reaches the native
  /// constructor as a zero pointer.
  /// </summary>
  public gp_Ax3(gp_Ax2 theA) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Ax3__SWIG_1(gp_Ax2.getCPtr(theA)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Ax3(gp_Pnt theP, gp_Dir theN, gp_Dir theVx) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Ax3__SWIG_2(gp_Pnt.getCPtr(theP), gp_Dir.getCPtr(theN), gp_Dir.getCPtr(theVx)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Ax3(gp_Pnt theP, gp_Dir theV) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Ax3__SWIG_3(gp_Pnt.getCPtr(theP), gp_Dir.getCPtr(theV)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mutating methods such as this one act on the native object in place. Any other wrapper holding
  /// the same pointer, such as one returned by `CRef.AsReference`, sees the change.
  /// </summary>
  public void XReverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_XReverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void YReverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_YReverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ZReverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_ZReverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The argument's handle is passed unchanged, and this wrapper keeps no managed copy of `theA1`;
  /// any managed state visible afterwards comes from later native calls.
  /// </summary>
  public void SetAxis(gp_Ax1 theA1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_SetAxis(swigCPtr, gp_Ax1.getCPtr(theA1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDirection(gp_Dir theV) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_SetDirection(swigCPtr, gp_Dir.getCPtr(theV));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocation(gp_Pnt theP) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_SetLocation(swigCPtr, gp_Pnt.getCPtr(theP));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetXDirection(gp_Dir theVx) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_SetXDirection(swigCPtr, gp_Dir.getCPtr(theVx));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetYDirection(gp_Dir theVy) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_SetYDirection(swigCPtr, gp_Dir.getCPtr(theVy));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The double comes back by value, so no wrapper or ownership is involved. The pending-exception
  /// check still runs before the value is returned.
  /// </summary>
  public double Angle(gp_Ax3 theOther) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_Angle(swigCPtr, gp_Ax3.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped with ownership set to `true`, so disposing or finalizing the returned
  /// object deletes the pointer the native call produced. The wrapper is built before the exception
  /// check, so on a throw it becomes unreachable and is left to its finalizer.
  /// </summary>
  public gp_Ax1 Axis() {
    gp_Ax1 ret = new gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_Axis(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Ax2 Ax2() {
    gp_Ax2 ret = new gp_Ax2(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_Ax2(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Dir Direction() {
    gp_Dir ret = new gp_Dir(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_Direction(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Pnt Location() {
    gp_Pnt ret = new gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_Location(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Dir XDirection() {
    gp_Dir ret = new gp_Dir(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_XDirection(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Dir YDirection() {
    gp_Dir ret = new gp_Dir(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_YDirection(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The boolean is passed straight through from the native call.
  /// </summary>
  public bool Direct() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_Direct(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two `IsCoplanar` overloads differ only in the native entry point and in the argument's
  /// wrapper type. Both tolerances are forwarded unchanged, with no range check on this side.
  /// </summary>
  public bool IsCoplanar(gp_Ax3 theOther, double theLinearTolerance, double theAngularTolerance) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_IsCoplanar__SWIG_0(swigCPtr, gp_Ax3.getCPtr(theOther), theLinearTolerance, theAngularTolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsCoplanar(gp_Ax1 theA1, double theLinearTolerance, double theAngularTolerance) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_IsCoplanar__SWIG_1(swigCPtr, gp_Ax1.getCPtr(theA1), theLinearTolerance, theAngularTolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each geometric operation comes as a pair: the `void` form changes this native object, and the
  /// form ending in `-ed` leaves it untouched and returns a newly wrapped, owned object.
  /// </summary>
  public void Mirror(gp_Pnt theP) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_Mirror__SWIG_0(swigCPtr, gp_Pnt.getCPtr(theP));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned `gp_Ax3` goes through the public `(IntPtr, bool)` constructor, so it has no
  /// parent link and frees its own native memory.
  /// </summary>
  public gp_Ax3 Mirrored(gp_Pnt theP) {
    gp_Ax3 ret = new gp_Ax3(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_Mirrored__SWIG_0(swigCPtr, gp_Pnt.getCPtr(theP)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(gp_Ax1 theA1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_Mirror__SWIG_1(swigCPtr, gp_Ax1.getCPtr(theA1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Ax3 Mirrored(gp_Ax1 theA1) {
    gp_Ax3 ret = new gp_Ax3(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_Mirrored__SWIG_1(swigCPtr, gp_Ax1.getCPtr(theA1)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(gp_Ax2 theA2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_Mirror__SWIG_2(swigCPtr, gp_Ax2.getCPtr(theA2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Ax3 Mirrored(gp_Ax2 theA2) {
    gp_Ax3 ret = new gp_Ax3(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_Mirrored__SWIG_2(swigCPtr, gp_Ax2.getCPtr(theA2)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// `theAng` is forwarded as given; no unit conversion or normalization happens in this wrapper.
  /// </summary>
  public void Rotate(gp_Ax1 theA1, double theAng) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_Rotate(swigCPtr, gp_Ax1.getCPtr(theA1), theAng);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Ax3 Rotated(gp_Ax1 theA1, double theAng) {
    gp_Ax3 ret = new gp_Ax3(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_Rotated(swigCPtr, gp_Ax1.getCPtr(theA1), theAng), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// `theS` is forwarded without validation, so zero or negative factors reach the native side
  /// unchanged.
  /// </summary>
  public void Scale(gp_Pnt theP, double theS) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_Scale(swigCPtr, gp_Pnt.getCPtr(theP), theS);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Ax3 Scaled(gp_Pnt theP, double theS) {
    gp_Ax3 ret = new gp_Ax3(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_Scaled(swigCPtr, gp_Pnt.getCPtr(theP), theS), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The transformation is passed by handle, so a null `theT` becomes a zero pointer, as with every
  /// other wrapper argument.
  /// </summary>
  public void Transform(gp_Trsf theT) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_Transform(swigCPtr, gp_Trsf.getCPtr(theT));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Ax3 Transformed(gp_Trsf theT) {
    gp_Ax3 ret = new gp_Ax3(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_Transformed(swigCPtr, gp_Trsf.getCPtr(theT)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Translate(gp_Vec theV) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_Translate__SWIG_0(swigCPtr, gp_Vec.getCPtr(theV));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Ax3 Translated(gp_Vec theV) {
    gp_Ax3 ret = new gp_Ax3(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_Translated__SWIG_0(swigCPtr, gp_Vec.getCPtr(theV)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload takes two points instead of a vector and calls a separate native entry point
  /// from the one-vector form.
  /// </summary>
  public void Translate(gp_Pnt theP1, gp_Pnt theP2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_Translate__SWIG_1(swigCPtr, gp_Pnt.getCPtr(theP1), gp_Pnt.getCPtr(theP2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Ax3 Translated(gp_Pnt theP1, gp_Pnt theP2) {
    gp_Ax3 ret = new gp_Ax3(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_Translated__SWIG_1(swigCPtr, gp_Pnt.getCPtr(theP1), gp_Pnt.getCPtr(theP2)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The stream is an opaque wrapper type, and only its pointer crosses to the native call together
  /// with `theDepth`.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload calls its own native entry point that takes no depth argument.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// `theStreamPos` is passed by reference, so the native call can advance it; the caller sees the
  /// updated position even when the result is false.
  /// </summary>
  public bool InitFromJson(OCC.SWIG.SWIGTYPE_p_Standard_SStream theSStream, ref int theStreamPos) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_InitFromJson(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_SStream.getCPtr(theSStream), ref theStreamPos);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a separately wrapped, owned object, and `CRef.AsCopy` relies on this method to produce
  /// it.
  /// </summary>
  public gp_Ax3 MakeCopy() {
    gp_Ax3 ret = new gp_Ax3(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax3_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lets callers choose between sharing a wrapper and duplicating it. `AsReference` hands back the
  /// same instance, so mutations affect every holder, while `AsCopy` goes through `MakeCopy`. On a
  /// default `CRef`, `Ptr` is null, so `AsCopy` throws a `NullReferenceException` and `AsReference`
  /// returns null.
  /// </summary>
  public struct CRef {
    public CRef(gp_Ax3 ptr) {
      Ptr = ptr;
    }
    public gp_Ax3 AsReference() {
      return Ptr; 
    }
    public gp_Ax3 AsCopy() {
      return Ptr.MakeCopy();
    }
    /// <summary>
    /// A public, writable field; reassigning it changes what both accessors return.
    /// </summary>
    public gp_Ax3 Ptr;
  }

}

}
