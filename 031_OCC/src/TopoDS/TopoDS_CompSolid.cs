/*
 * Wraps a native compsolid on top of the TopoDS_Shape wrapper. The base receives an upcast
 * pointer, while this class keeps the original pointer for its own delete, copy and handle lookup.
 * MakeCopy returns a new owning wrapper, and CRef lets a caller choose between sharing a wrapper
 * and copying it.
 */
namespace OCC.TopoDS
{

using System;
using System.Runtime.InteropServices;

public class TopoDS_CompSolid : TopoDS_Shape {
  private HandleRef swigCPtr;

  /// <summary>
  /// Each instance holds two handles: the base gets the upcast result, and swigCPtr keeps cPtr
  /// unchanged.
  /// </summary>
  public TopoDS_CompSolid(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_CompSolid_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TopoDS_CompSolid(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_CompSolid_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(TopoDS_CompSolid obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopoDS_CompSolid() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is inherited, so clearing it before the native delete is also visible to
  /// base.Dispose, which runs last.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TopoDS_CompSolid(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TopoDS_CompSolid() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopoDS_CompSolid(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is wrapped with ownership set, so it lives independently of this wrapper.
  /// </summary>
  public TopoDS_CompSolid MakeCopy() {
    TopoDS_CompSolid ret = new TopoDS_CompSolid(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_CompSolid_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// AsReference returns the same wrapper, and AsCopy returns a new owning copy. For a default
  /// CRef, Ptr is null and AsCopy throws NullReferenceException.
  /// </summary>
  public struct CRef {
    public TopoDS_CompSolid Ptr;
    public CRef(TopoDS_CompSolid ptr) {
      Ptr = ptr;
    }
    public TopoDS_CompSolid AsReference() {
      return Ptr;
    }
    public TopoDS_CompSolid AsCopy() {
      return Ptr.MakeCopy();
    }
  }

}

}
