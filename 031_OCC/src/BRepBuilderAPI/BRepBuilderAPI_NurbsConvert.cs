using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.BRepBuilderAPI {

public class BRepBuilderAPI_NurbsConvert : BRepBuilderAPI_ModifyShape {
  private HandleRef swigCPtr;

  public
   BRepBuilderAPI_NurbsConvert(IntPtr cPtr, bool cMemoryOwn) : base(
      OCCwrapCSharpPINVOKE.BRepBuilderAPI_NurbsConvert_SWIGUpcast(cPtr),
       cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public
   BRepBuilderAPI_NurbsConvert(IntPtr cPtr, bool cMemoryOwn,
      object Parent) : base(
      OCCwrapCSharpPINVOKE.BRepBuilderAPI_NurbsConvert_SWIGUpcast(cPtr),
       cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public
   static HandleRef getCPtr(BRepBuilderAPI_NurbsConvert obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ BRepBuilderAPI_NurbsConvert() {
    Dispose();
  }

  public
   override void Dispose() {
    // Deletes through this class's own delete function and clears the shared ownership flag first.
    // When base.Dispose reaches BRepBuilderAPI_ModifyShape.Dispose, that method finds the flag
    // false and only zeroes its own handle.
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_NurbsConvert(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public BRepBuilderAPI_NurbsConvert()
       : this(OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_NurbsConvert__SWIG_0(),
          true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw
         OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public
   BRepBuilderAPI_NurbsConvert(TopoDS.TopoDS_Shape S, bool Copy)
       : this(
          OCCwrapCSharpPINVOKE.
            new_BRepBuilderAPI_NurbsConvert__SWIG_1(TopoDS.TopoDS_Shape.
               getCPtr(S), Copy), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw
         OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public
   BRepBuilderAPI_NurbsConvert(TopoDS.TopoDS_Shape S)
       : this(
          OCCwrapCSharpPINVOKE.
            new_BRepBuilderAPI_NurbsConvert__SWIG_2(TopoDS.TopoDS_Shape.
               getCPtr(S)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw
         OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public
   void Perform(TopoDS.TopoDS_Shape S, bool Copy) {
    // Copy is passed to native code unchanged. Perform reuses this builder's native object rather
    // than creating a new one.
    OCCwrapCSharpPINVOKE.BRepBuilderAPI_NurbsConvert_Perform__SWIG_0(
      swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), Copy);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw
         OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public
   void Perform(TopoDS.TopoDS_Shape S) {
    // Calls a separate native overload without Copy, matching the one-argument constructor.
    OCCwrapCSharpPINVOKE.BRepBuilderAPI_NurbsConvert_Perform__SWIG_1(
      swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw
         OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
