/*
 * Wraps a native rotation builder and manages its lifetime directly, because this class has no
 * wrapper base. Each public constructor builds the rotation natively from a line, an axis, or a
 * point and direction, plus an angle. It keeps ownership and rethrows any pending native
 * exception. Value hands the resulting transformation back as a new owning wrapper.
 */
using System;

namespace OCC.GC {

public class GC_MakeRotation : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose sets it to false before
  /// deleting, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only when the wrapper does not own the memory. It keeps Parent reachable for as long as
  /// this wrapper exists.
  /// </summary>
  protected object swigParent;

  public GC_MakeRotation(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public GC_MakeRotation(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // An owning wrapper ignores Parent, because it controls the native object's lifetime by
    // itself.
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(GC_MakeRotation obj) {
    return obj != null ? obj.swigCPtr : new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  ~GC_MakeRotation() {
    Dispose();
  }

  /// <summary>
  /// Virtual, so subclasses can extend cleanup. Unlike the GC_Root-based wrappers, it has no base
  /// Dispose to call.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GC_MakeRotation(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Angle is forwarded unchanged together with the line handle.
  /// </summary>
  public GC_MakeRotation(OCC.gp.gp_Lin Line, double Angle) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GC_MakeRotation__SWIG_0(OCC.gp.gp_Lin.getCPtr(Line), Angle), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GC_MakeRotation(OCC.gp.gp_Ax1 Axis, double Angle) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GC_MakeRotation__SWIG_1(OCC.gp.gp_Ax1.getCPtr(Axis), Angle), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GC_MakeRotation(OCC.gp.gp_Pnt Point, OCC.gp.gp_Dir Direc, double Angle) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GC_MakeRotation__SWIG_2(OCC.gp.gp_Pnt.getCPtr(Point), OCC.gp.gp_Dir.getCPtr(Direc), Angle), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned transformation owns its own pointer and must be disposed separately from this
  /// builder.
  /// </summary>
  public OCC.Geom.Geom_Transformation Value() {
    OCC.Geom.Geom_Transformation ret = new OCC.Geom.Geom_Transformation(OCC.SWIG.OCCwrapCSharpPINVOKE.GC_MakeRotation_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
