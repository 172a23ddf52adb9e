/*
 * Wraps a native shell as a subclass of TopoDS_Shape and keeps its own pointer alongside the
 * upcast pointer handed to the base class. Dispose deletes the native shell only when this wrapper
 * owns it, then lets the base class finish. MakeCopy and the nested CRef let callers get either an
 * owned copy or the same wrapper.
 */
namespace OCC.TopoDS {
using System;
using System.Runtime.InteropServices;

public class TopoDS_Shell : TopoDS_Shape {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted to the shape type, while swigCPtr keeps the
  /// original for shell-specific native calls.
  /// </summary>
  public TopoDS_Shell(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shell_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TopoDS_Shell(IntPtr cPtr, bool cMemoryOwn, Object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shell_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TopoDS_Shell obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopoDS_Shell() {
    Dispose();
  }

  /// <summary>
  /// Deletes through the shell's own native destructor, then clears the inherited ownership flag
  /// before base.Dispose runs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TopoDS_Shell(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TopoDS_Shell() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopoDS_Shell(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoDS_Shell MakeCopy() {
    // The copy is owned by its new wrapper, so disposing it never affects this shell.
    TopoDS_Shell ret = new TopoDS_Shell(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shell_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public struct CRef {
    public TopoDS_Shell Ptr;
    public CRef(TopoDS_Shell ptr) { Ptr = ptr; }
    public TopoDS_Shell AsReference() { return Ptr; }
    /// <summary>
    /// AsCopy calls MakeCopy on Ptr and throws NullReferenceException when Ptr is null.
    /// </summary>
    public TopoDS_Shell AsCopy() { return Ptr.MakeCopy(); }
  }
}
}
