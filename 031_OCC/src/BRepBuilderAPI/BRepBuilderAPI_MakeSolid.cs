/*
 * Wraps a native solid builder in a managed class. Each public constructor calls a native factory,
 * passes the returned pointer to the (IntPtr, bool) constructor with ownership set to true, and
 * then rethrows any error the native side left pending. The pointer is kept twice: the base class
 * gets an upcast copy, and this class keeps its own for calls such as Add and Solid. Dispose,
 * reached directly or from the finalizer, deletes the owned native object once and then lets the
 * base class clear its handle.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.BRepBuilderAPI {

public class BRepBuilderAPI_MakeSolid : BRepBuilderAPI_MakeShape {
  /// <summary>
  /// Handle used for this class's own native calls. HandleRef keeps the wrapper reachable while a
  /// native call runs, and Dispose sets the handle to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn says whether Dispose deletes it. The base
  /// constructor receives the upcast form of the same pointer.
  /// </summary>
  public
   BRepBuilderAPI_MakeSolid(IntPtr cPtr, bool cMemoryOwn) : base(
      OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeSolid_SWIGUpcast(cPtr),
       cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public
   BRepBuilderAPI_MakeSolid(IntPtr cPtr, bool cMemoryOwn,
      object Parent) : base(
      OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeSolid_SWIGUpcast(cPtr),
       cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public
   static HandleRef getCPtr(BRepBuilderAPI_MakeSolid obj) {
    // A null wrapper becomes a zero handle, so null can be forwarded to native code without a
    // separate check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer takes the same Dispose path, so a builder that is never disposed still frees its
  /// native object when it is collected.
  /// </summary>
  ~ BRepBuilderAPI_MakeSolid() {
    Dispose();
  }

  public
   override void Dispose() {
    // After the first pass the handle is zero and the ownership flag is false, so a second
    // Dispose, or the finalizer after an explicit Dispose, deletes nothing.
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_MakeSolid(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public BRepBuilderAPI_MakeSolid()
       : this(OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeSolid__SWIG_0(),
          true) {
    // The native call records an error instead of throwing across the boundary. It is checked
    // here, after the wrapper already exists, and rethrown as a managed exception.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw
         OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public
   BRepBuilderAPI_MakeSolid(TopoDS.TopoDS_CompSolid S)
       : this(
          OCCwrapCSharpPINVOKE.
            new_BRepBuilderAPI_MakeSolid__SWIG_1(TopoDS.TopoDS_CompSolid.
               getCPtr(S)),
          true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw
         OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public
   BRepBuilderAPI_MakeSolid(TopoDS.TopoDS_Shell S)
       : this(OCCwrapCSharpPINVOKE.
            new_BRepBuilderAPI_MakeSolid__SWIG_2(TopoDS.TopoDS_Shell.
               getCPtr(S)),
          true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw
         OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public
   BRepBuilderAPI_MakeSolid(TopoDS.TopoDS_Shell S1, TopoDS.TopoDS_Shell S2)
       : this(
          OCCwrapCSharpPINVOKE.
            new_BRepBuilderAPI_MakeSolid__SWIG_3(TopoDS.TopoDS_Shell.
               getCPtr(S1), TopoDS.TopoDS_Shell.getCPtr(S2)),
          true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw
         OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public
   BRepBuilderAPI_MakeSolid(TopoDS.TopoDS_Shell S1, TopoDS.TopoDS_Shell S2,
      TopoDS.TopoDS_Shell S3)
       : this(
          OCCwrapCSharpPINVOKE.
            new_BRepBuilderAPI_MakeSolid__SWIG_4(TopoDS.TopoDS_Shell.
               getCPtr(S1), TopoDS.TopoDS_Shell.getCPtr(S2),
              TopoDS.TopoDS_Shell.getCPtr(S3)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw
         OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public
   BRepBuilderAPI_MakeSolid(TopoDS.TopoDS_Solid So)
       : this(
          OCCwrapCSharpPINVOKE.
            new_BRepBuilderAPI_MakeSolid__SWIG_5(TopoDS.TopoDS_Solid.
               getCPtr(So)),
          true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw
         OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public
   BRepBuilderAPI_MakeSolid(TopoDS.TopoDS_Solid So, TopoDS.TopoDS_Shell S)
       : this(
          OCCwrapCSharpPINVOKE.
            new_BRepBuilderAPI_MakeSolid__SWIG_6(TopoDS.TopoDS_Solid.
               getCPtr(So), TopoDS.TopoDS_Shell.getCPtr(S)),
          true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw
         OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the shell's handle is passed to the native call, together with this builder's own
  /// pointer.
  /// </summary>
  public
   void Add(TopoDS.TopoDS_Shell S) {
    OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeSolid_Add(swigCPtr,
      TopoDS.TopoDS_Shell.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw
         OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public
   TopoDS.TopoDS_Solid Solid() {
    // The returned pointer is wrapped with ownership true, so the TopoDS_Solid frees its native
    // object independently of this builder.
    TopoDS.TopoDS_Solid ret = new TopoDS.TopoDS_Solid(OCCwrapCSharpPINVOKE.
           BRepBuilderAPI_MakeSolid_Solid(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw
         OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
