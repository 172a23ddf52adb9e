/*
 * Wraps a native face-domain object behind a handle and exposes it as an edge cursor: a face is
 * given through the constructor or Init, More() reports whether an item is available, Value()
 * returns it as a new edge wrapper and Next() advances. Each method passes the stored handle to a
 * native entry point, then rethrows any exception the native side left pending. The native object
 * is freed only through Dispose or the finalizer, and only when this wrapper owns it.
 */
namespace OCC.BRepGProp {
using System;
using System.Runtime.InteropServices;

public class BRepGProp_Domain : IDisposable {
  /// <summary>
  /// Handle to the native object; Dispose replaces it with a zero handle, so native calls made
  /// after disposal receive a zero pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public BRepGProp_Domain(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is stored only for non-owning wrappers, which keeps the parent reachable for as
  /// long as this wrapper is.
  /// </summary>
  public BRepGProp_Domain(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(BRepGProp_Domain obj) {
    // A null wrapper maps to a zero handle, so a null argument reaches native code as a zero
    // pointer rather than throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepGProp_Domain() {
    Dispose();
  }

  public virtual void Dispose() {
    // The zero-handle check makes repeated calls harmless. Clearing the ownership flag before the
    // delete ensures the native object is deleted at most once, even if Dispose runs from both
    // user code and the finalizer.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepGProp_Domain(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Passing true gives this wrapper ownership, so Dispose deletes the native object.
  /// </summary>
  public BRepGProp_Domain() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepGProp_Domain__SWIG_0(), true) {
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepGProp_Domain(OCC.TopoDS.TopoDS_Face F) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepGProp_Domain__SWIG_1(OCC.TopoDS.TopoDS_Face.getCPtr(F)), true) {
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.TopoDS.TopoDS_Face F) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Domain_Init__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(F));
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Domain_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Init() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Domain_Init__SWIG_1(swigCPtr);
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TopoDS.TopoDS_Edge Value() {
    // Each call builds a new owning edge wrapper, so every returned edge should be disposed on its
    // own.
    OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Domain_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Domain_Next(swigCPtr);
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
