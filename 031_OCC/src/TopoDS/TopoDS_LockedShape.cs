/*
 * Wraps a native exception object derived from Standard_DomainError, letting native errors of this
 * type be created and carried in managed code. The base class receives the upcast pointer while
 * this class keeps its own handle to the derived object. Dispose deletes through the derived-type
 * native call and then chains to the base Dispose.
 */
namespace OCC.TopoDS {

using System;
using System.Runtime.InteropServices;

public class TopoDS_LockedShape : OCC.Standard.Standard_DomainError {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor gets the pointer converted to the base-class part, while swigCPtr keeps
  /// the original derived pointer for the derived native calls.
  /// </summary>
  public TopoDS_LockedShape(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_LockedShape_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TopoDS_LockedShape(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_LockedShape_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TopoDS_LockedShape obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopoDS_LockedShape() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is inherited, so clearing it here means base.Dispose later sees the flag
        // already false.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TopoDS_LockedShape(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TopoDS_LockedShape() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopoDS_LockedShape__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoDS_LockedShape(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopoDS_LockedShape__SWIG_1(theMessage), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoDS_LockedShape(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopoDS_LockedShape__SWIG_2(theMessage, theStackTrace), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs no native instance; it returns the type name string from the native side.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_LockedShape_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
