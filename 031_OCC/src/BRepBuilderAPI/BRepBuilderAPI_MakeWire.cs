using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.BRepBuilderAPI {

public class BRepBuilderAPI_MakeWire : BRepBuilderAPI_MakeShape {
  /// <summary>
  /// Derived-class pointer used for every call made from this class; the base class keeps its own
  /// upcast copy.
  /// </summary>
  private HandleRef swigCPtr;

  public
   BRepBuilderAPI_MakeWire(IntPtr cPtr, bool cMemoryOwn) : base(
      OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeWire_SWIGUpcast(cPtr),
       cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public
   BRepBuilderAPI_MakeWire(IntPtr cPtr, bool cMemoryOwn,
      object Parent) : base(
      OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeWire_SWIGUpcast(cPtr),
       cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public
   static HandleRef getCPtr(BRepBuilderAPI_MakeWire obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ BRepBuilderAPI_MakeWire() {
    Dispose();
  }

  public
   override void Dispose() {
    // Runs under a lock on the wrapper, so an explicit Dispose and the finalizer cannot both reach
    // the delete call. The ownership flag is cleared before the delete.
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_MakeWire(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Takes no shapes, so any input has to come through Add.
  /// </summary>
  public BRepBuilderAPI_MakeWire()
       : this(OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeWire__SWIG_0(),
          true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw
         OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public
   BRepBuilderAPI_MakeWire(TopoDS.TopoDS_Edge E)
       : this(OCCwrapCSharpPINVOKE.
            new_BRepBuilderAPI_MakeWire__SWIG_1(TopoDS.TopoDS_Edge.
               getCPtr(E)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw
         OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public
   BRepBuilderAPI_MakeWire(TopoDS.TopoDS_Edge E1, TopoDS.TopoDS_Edge E2)
       : this(
          OCCwrapCSharpPINVOKE.
            new_BRepBuilderAPI_MakeWire__SWIG_2(TopoDS.TopoDS_Edge.
               getCPtr(E1), TopoDS.TopoDS_Edge.getCPtr(E2)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw
         OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public
   BRepBuilderAPI_MakeWire(TopoDS.TopoDS_Edge E1, TopoDS.TopoDS_Edge E2,
      TopoDS.TopoDS_Edge E3)
       : this(
          OCCwrapCSharpPINVOKE.
            new_BRepBuilderAPI_MakeWire__SWIG_3(TopoDS.TopoDS_Edge.
               getCPtr(E1), TopoDS.TopoDS_Edge.getCPtr(E2),
              TopoDS.TopoDS_Edge.getCPtr(E3)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw
         OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Four edges is the largest count a constructor accepts. Longer sequences go through repeated
  /// Add calls or through Add with a TopTools_ListOfShape.
  /// </summary>
  public
   BRepBuilderAPI_MakeWire(TopoDS.TopoDS_Edge E1, TopoDS.TopoDS_Edge E2,
      TopoDS.TopoDS_Edge E3, TopoDS.TopoDS_Edge E4)
       : this(
          OCCwrapCSharpPINVOKE.
            new_BRepBuilderAPI_MakeWire__SWIG_4(TopoDS.TopoDS_Edge.
               getCPtr(E1), TopoDS.TopoDS_Edge.getCPtr(E2),
              TopoDS.TopoDS_Edge.getCPtr(E3), TopoDS.TopoDS_Edge.getCPtr(E4)),
          true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw
         OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public
   BRepBuilderAPI_MakeWire(TopoDS.TopoDS_Wire W)
       : this(OCCwrapCSharpPINVOKE.
            new_BRepBuilderAPI_MakeWire__SWIG_5(TopoDS.TopoDS_Wire.
               getCPtr(W)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw
         OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public
   BRepBuilderAPI_MakeWire(TopoDS.TopoDS_Wire W, TopoDS.TopoDS_Edge E)
       : this(
          OCCwrapCSharpPINVOKE.
            new_BRepBuilderAPI_MakeWire__SWIG_6(TopoDS.TopoDS_Wire.getCPtr(W),
              TopoDS.TopoDS_Edge.getCPtr(E)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw
         OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public
   void Add(TopoDS.TopoDS_Edge E) {
    // Every Add overload passes this builder's own pointer, not the base class's upcast one,
    // together with the argument's handle.
    OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeWire_Add__SWIG_0(swigCPtr,
      TopoDS.TopoDS_Edge.getCPtr(E));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw
         OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public
   void Add(TopoDS.TopoDS_Wire W) {
    OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeWire_Add__SWIG_1(swigCPtr,
      TopoDS.TopoDS_Wire.getCPtr(W));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw
         OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public
   void Add(TopTools.TopTools_ListOfShape L) {
    // Hands the whole list to a single native call rather than looping over it on the managed
    // side.
    OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeWire_Add__SWIG_2(swigCPtr,
      TopTools.TopTools_ListOfShape.getCPtr(L));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw
         OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public
   BRepBuilderAPI_WireError Error() {
    // The native status arrives as an int and is cast without a range check, so a value the enum
    // does not name is returned unchanged.
    int ret = OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeWire_Error(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw
         OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (BRepBuilderAPI_WireError)ret;
  }

  public
   TopoDS.TopoDS_Wire Wire() {
    TopoDS.TopoDS_Wire ret = new TopoDS.TopoDS_Wire(OCCwrapCSharpPINVOKE.
           BRepBuilderAPI_MakeWire_Wire(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw
         OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public
   TopoDS.TopoDS_Edge Edge() {
    // Like Wire and Vertex, this wraps the returned pointer with ownership true, so the caller
    // disposes the result or leaves it to the finalizer.
    TopoDS.TopoDS_Edge ret = new TopoDS.TopoDS_Edge(OCCwrapCSharpPINVOKE.
           BRepBuilderAPI_MakeWire_Edge(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw
         OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public
   TopoDS.TopoDS_Vertex Vertex() {
    TopoDS.TopoDS_Vertex ret = new TopoDS.TopoDS_Vertex(OCCwrapCSharpPINVOKE.
           BRepBuilderAPI_MakeWire_Vertex(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw
         OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
