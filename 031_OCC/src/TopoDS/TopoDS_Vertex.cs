/*
 * Wraps a native vertex as a TopoDS_Shape subclass that holds both the original pointer and the
 * upcast one given to its base. Dispose deletes the native vertex only when owned, then hands over
 * to the base class. MakeCopy and CRef provide owned copies or a shared reference.
 */
namespace OCC.TopoDS {
using System;
using System.Runtime.InteropServices;

public class TopoDS_Vertex : TopoDS_Shape {
  private HandleRef swigCPtr;

  /// <summary>
  /// swigCPtr keeps the vertex pointer, and the base class keeps the pointer converted to the shape
  /// type.
  /// </summary>
  public TopoDS_Vertex(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Vertex_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TopoDS_Vertex(IntPtr cPtr, bool cMemoryOwn, Object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Vertex_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TopoDS_Vertex obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopoDS_Vertex() {
    Dispose();
  }

  /// <summary>
  /// The lock makes deletion happen at most once across the finalizer and explicit calls. The
  /// ownership flag is cleared before the base class runs its Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TopoDS_Vertex(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TopoDS_Vertex() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopoDS_Vertex(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoDS_Vertex MakeCopy() {
    // The copy gets its own owning wrapper, independent of this vertex's lifetime.
    TopoDS_Vertex ret = new TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Vertex_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public struct CRef {
    public TopoDS_Vertex Ptr;
    public CRef(TopoDS_Vertex ptr) { Ptr = ptr; }
    public TopoDS_Vertex AsReference() { return Ptr; }
    /// <summary>
    /// AsCopy allocates a new native vertex on every call.
    /// </summary>
    public TopoDS_Vertex AsCopy() { return Ptr.MakeCopy(); }
  }
}
}
