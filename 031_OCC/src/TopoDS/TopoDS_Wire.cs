/*
 * Wraps a native wire as a subclass of TopoDS_Shape, pairing its own pointer with the upcast
 * pointer held by the base class. Owned wrappers delete the native wire in Dispose before the base
 * cleanup runs. MakeCopy and the nested CRef let a caller choose between the same wrapper and an
 * owned copy.
 */
namespace OCC.TopoDS {
using System;
using System.Runtime.InteropServices;

public class TopoDS_Wire : TopoDS_Shape {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer upcast to the shape type, and the wire-specific pointer stays
  /// here.
  /// </summary>
  public TopoDS_Wire(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Wire_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TopoDS_Wire(IntPtr cPtr, bool cMemoryOwn, Object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Wire_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TopoDS_Wire obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopoDS_Wire() {
    Dispose();
  }

  /// <summary>
  /// Deletes through the wire destructor only when owned, clears the inherited flag, and then calls
  /// base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TopoDS_Wire(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TopoDS_Wire() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopoDS_Wire(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoDS_Wire MakeCopy() {
    // The returned wrapper owns the copied native wire and frees it on its own Dispose.
    TopoDS_Wire ret = new TopoDS_Wire(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Wire_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public struct CRef {
    public TopoDS_Wire Ptr;
    public CRef(TopoDS_Wire ptr) { Ptr = ptr; }
    public TopoDS_Wire AsReference() { return Ptr; }
    /// <summary>
    /// AsCopy throws NullReferenceException if Ptr is null; AsReference just returns Ptr.
    /// </summary>
    public TopoDS_Wire AsCopy() { return Ptr.MakeCopy(); }
  }
}
}
