using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.BRepBuilderAPI {

public class BRepBuilderAPI_ModifyShape : BRepBuilderAPI_MakeShape {
  private HandleRef swigCPtr;

  public
   BRepBuilderAPI_ModifyShape(IntPtr cPtr, bool cMemoryOwn) : base(
      OCCwrapCSharpPINVOKE.BRepBuilderAPI_ModifyShape_SWIGUpcast(cPtr),
       cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public
   BRepBuilderAPI_ModifyShape(IntPtr cPtr, bool cMemoryOwn,
      object Parent) : base(
      OCCwrapCSharpPINVOKE.BRepBuilderAPI_ModifyShape_SWIGUpcast(cPtr),
       cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public
   static HandleRef getCPtr(BRepBuilderAPI_ModifyShape obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ BRepBuilderAPI_ModifyShape() {
    Dispose();
  }

  public
   override void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_ModifyShape(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Virtual, so derived wrappers can override it. This version makes one native call through this
  /// class's pointer and rethrows any pending error.
  /// </summary>
  public
   virtual TopoDS.TopoDS_Shape ModifiedShape(TopoDS.TopoDS_Shape S) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.
           BRepBuilderAPI_ModifyShape_ModifiedShape(swigCPtr,
          TopoDS.TopoDS_Shape.getCPtr(S)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw
         OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
