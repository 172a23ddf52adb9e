using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.BRepBuilderAPI {

public class BRepBuilderAPI_MakeVertex : BRepBuilderAPI_MakeShape {
  private HandleRef swigCPtr;

  public
   BRepBuilderAPI_MakeVertex(IntPtr cPtr, bool cMemoryOwn) : base(
      OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeVertex_SWIGUpcast(cPtr),
       cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public
   BRepBuilderAPI_MakeVertex(IntPtr cPtr, bool cMemoryOwn,
      object Parent) : base(
      OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeVertex_SWIGUpcast(cPtr),
       cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public
   static HandleRef getCPtr(BRepBuilderAPI_MakeVertex obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ BRepBuilderAPI_MakeVertex() {
    Dispose();
  }

  public
   override void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_MakeVertex(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public
   BRepBuilderAPI_MakeVertex(gp.gp_Pnt P)
       : this(OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeVertex(gp.gp_Pnt.
              getCPtr(P)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw
         OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public
   TopoDS.TopoDS_Vertex Vertex() {
    // Each call builds a new owning TopoDS_Vertex wrapper around the pointer the native side
    // returns.
    TopoDS.TopoDS_Vertex ret = new TopoDS.TopoDS_Vertex(OCCwrapCSharpPINVOKE.
           BRepBuilderAPI_MakeVertex_Vertex(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw
         OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
