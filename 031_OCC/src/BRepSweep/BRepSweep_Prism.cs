/*
 * Wraps a native prism-sweep object behind a managed class. Each constructor calls a native
 * factory and takes ownership of the pointer it returns. Each query forwards the stored pointer,
 * plus the pointers of any shape arguments, to a native entry point. After every native call the
 * pending-exception slot is checked and any stored exception is rethrown, so native failures
 * surface as managed exceptions at the call site. Dispose or the finalizer releases the native
 * object at most once, and only when this wrapper owns it.
 */
namespace OCC.BRepSweep {

using System;
using System.Runtime.InteropServices;

public class BRepSweep_Prism : IDisposable {
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object. Dispose clears it
  /// before deleting, so a repeated Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Native pointer paired with this object. HandleRef keeps the wrapper reachable until a P/Invoke
  /// call that uses the pointer returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set only for non-owning wrappers. Holding the owner here stops it from being collected and
  /// freeing the native memory while this wrapper still points into it.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer. cMemoryOwn decides whether Dispose will delete it.
  /// </summary>
  public BRepSweep_Prism(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BRepSweep_Prism(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // An owning wrapper needs no parent, so Parent is dropped when cMemoryOwn is true.
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so the native side receives a null pointer rather than
  /// the caller hitting a NullReferenceException here.
  /// </summary>
  public static HandleRef getCPtr(BRepSweep_Prism obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose when the caller never did, so an owned native object is still freed once the
  /// wrapper is collected.
  /// </summary>
  ~BRepSweep_Prism() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes a caller's Dispose with another thread's call on the same object.
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepSweep_Prism(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so a second Dispose finds IntPtr.Zero
        // and does nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // After the first Dispose the finalizer has nothing left to do, so it is suppressed.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Passes true to the pointer constructor, so this wrapper owns and later deletes the native
  /// prism. The pending-exception check runs after the native factory, so a failed build throws
  /// before the object is used.
  /// </summary>
  public BRepSweep_Prism(OCC.TopoDS.TopoDS_Shape S, OCC.gp.gp_Vec V, bool Copy, bool Canonize) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepSweep_Prism__SWIG_0(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.gp.gp_Vec.getCPtr(V), Copy, Canonize), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shorter overloads call their own native entry points; whatever the omitted flags default to is
  /// decided on the native side.
  /// </summary>
  public BRepSweep_Prism(OCC.TopoDS.TopoDS_Shape S, OCC.gp.gp_Vec V, bool Copy) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepSweep_Prism__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.gp.gp_Vec.getCPtr(V), Copy), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepSweep_Prism(OCC.TopoDS.TopoDS_Shape S, OCC.gp.gp_Vec V) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepSweep_Prism__SWIG_2(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.gp.gp_Vec.getCPtr(V)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Direction-based family: a gp_Dir replaces the vector, and Inf is forwarded unchanged.
  /// </summary>
  public BRepSweep_Prism(OCC.TopoDS.TopoDS_Shape S, OCC.gp.gp_Dir D, bool Inf, bool Copy, bool Canonize) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepSweep_Prism__SWIG_3(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.gp.gp_Dir.getCPtr(D), Inf, Copy, Canonize), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepSweep_Prism(OCC.TopoDS.TopoDS_Shape S, OCC.gp.gp_Dir D, bool Inf, bool Copy) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepSweep_Prism__SWIG_4(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.gp.gp_Dir.getCPtr(D), Inf, Copy), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepSweep_Prism(OCC.TopoDS.TopoDS_Shape S, OCC.gp.gp_Dir D, bool Inf) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepSweep_Prism__SWIG_5(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.gp.gp_Dir.getCPtr(D), Inf), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepSweep_Prism(OCC.TopoDS.TopoDS_Shape S, OCC.gp.gp_Dir D) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepSweep_Prism__SWIG_6(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.gp.gp_Dir.getCPtr(D)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the native result in a new owning TopoDS_Shape. Two calls therefore give two
  /// separate wrappers, each of which frees its own native copy.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape Shape() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepSweep_Prism_Shape__SWIG_0(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// aGenS goes through getCPtr, so a null argument reaches the native call as a zero pointer.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape Shape(OCC.TopoDS.TopoDS_Shape aGenS) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepSweep_Prism_Shape__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(aGenS)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape FirstShape() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepSweep_Prism_FirstShape__SWIG_0(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape FirstShape(OCC.TopoDS.TopoDS_Shape aGenS) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepSweep_Prism_FirstShape__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(aGenS)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape LastShape() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepSweep_Prism_LastShape__SWIG_0(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape LastShape(OCC.TopoDS.TopoDS_Shape aGenS) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepSweep_Prism_LastShape__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(aGenS)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vector comes back as a new owning gp_Vec wrapper, independent of this object's lifetime.
  /// </summary>
  public OCC.gp.gp_Vec Vec() {
    OCC.gp.gp_Vec ret = new OCC.gp.gp_Vec(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepSweep_Prism_Vec(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native boolean is returned only after the pending-exception check passes.
  /// </summary>
  public bool IsUsed(OCC.TopoDS.TopoDS_Shape aGenS) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepSweep_Prism_IsUsed(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(aGenS));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GenIsUsed(OCC.TopoDS.TopoDS_Shape theS) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepSweep_Prism_GenIsUsed(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theS));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
