/*
 * Wraps a native edge on the TopoDS_Shape wrapper. The base keeps an upcast pointer, and this
 * class keeps the edge pointer used by Dispose, MakeCopy and getCPtr. Every native call is
 * followed by a rethrow of any pending native exception. CRef carries an edge and offers either
 * the same wrapper or a new owning copy.
 */
namespace OCC.TopoDS
{

using System;
using System.Runtime.InteropServices;

public class TopoDS_Edge : TopoDS_Shape {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor runs first with the upcast pointer; swigCPtr is set afterwards from cPtr
  /// as given.
  /// </summary>
  public TopoDS_Edge(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Edge_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TopoDS_Edge(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Edge_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hides the base getCPtr, so native edge routines receive the edge pointer rather than the
  /// upcast one.
  /// </summary>
  public static new HandleRef getCPtr(TopoDS_Edge obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopoDS_Edge() {
    Dispose();
  }

  /// <summary>
  /// Clearing the inherited flag before the delete means the base.Dispose at the end finds nothing
  /// left to own.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TopoDS_Edge(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TopoDS_Edge() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopoDS_Edge(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoDS_Edge MakeCopy() {
    TopoDS_Edge ret = new TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Edge_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public struct CRef {
    public TopoDS_Edge Ptr;
    public CRef(TopoDS_Edge ptr) {
      Ptr = ptr;
    }
    public TopoDS_Edge AsReference() {
      return Ptr;
    }
    /// <summary>
    /// Throws NullReferenceException if Ptr is null, as in a default CRef.
    /// </summary>
    public TopoDS_Edge AsCopy() {
      return Ptr.MakeCopy();
    }
  }

}

}
