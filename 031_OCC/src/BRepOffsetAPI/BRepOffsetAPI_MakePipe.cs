/*
 * Wraps a native sweep that moves a profile shape along a spine wire. The constructors pass the
 * spine, the profile and, optionally, a trihedron mode and a C1 approximation flag. Build runs the
 * sweep, and Generated, Pipe and ErrorOnSurface read results back. Each member forwards by the
 * swigCPtr handle and rethrows any exception the native side left pending. Dispose deletes the
 * native object only when this wrapper owns it.
 */
namespace OCC.BRepOffsetAPI {
 using System;
 using System.Runtime.InteropServices;
 using OCC.SWIG;
 
public class BRepOffsetAPI_MakePipe : OCC.BRepPrimAPI.BRepPrimAPI_MakeSweep {
  /// <summary>
  /// Native pointer as this derived type, separate from the upcast one held by the sweep base
  /// class.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before the base stores it, and cMemoryOwn sets whether Dispose deletes
  /// it.
  /// </summary>
  public BRepOffsetAPI_MakePipe(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipe_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public BRepOffsetAPI_MakePipe(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipe_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper gives a zero handle, so native code receives a null pointer.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(BRepOffsetAPI_MakePipe obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepOffsetAPI_MakePipe() {
    Dispose();
  }

  /// <summary>
  /// Under the lock, the owning flag is cleared before the delete and the handle is zeroed after
  /// it, so only the first call deletes. Cleanup then moves on to the base class.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_BRepOffsetAPI_MakePipe(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The constructors create and own a new native sweep. The spine and profile go by native handle.
  /// </summary>
  public BRepOffsetAPI_MakePipe(OCC.TopoDS.TopoDS_Wire Spine, OCC.TopoDS.TopoDS_Shape Profile) : this(OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakePipe__SWIG_0(OCC.TopoDS.TopoDS_Wire.getCPtr(Spine), OCC.TopoDS.TopoDS_Shape.getCPtr(Profile)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// aMode crosses as its int value, and ForceApproxC1 is passed unchanged. The three-argument
  /// overload uses a separate native entry point.
  /// </summary>
  public BRepOffsetAPI_MakePipe(OCC.TopoDS.TopoDS_Wire Spine, OCC.TopoDS.TopoDS_Shape Profile, OCC.GeomFill.GeomFill_Trihedron aMode, bool ForceApproxC1) : this(OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakePipe__SWIG_1(OCC.TopoDS.TopoDS_Wire.getCPtr(Spine), OCC.TopoDS.TopoDS_Shape.getCPtr(Profile), (int)aMode, ForceApproxC1), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepOffsetAPI_MakePipe(OCC.TopoDS.TopoDS_Wire Spine, OCC.TopoDS.TopoDS_Shape Profile, OCC.GeomFill.GeomFill_Trihedron aMode) : this(OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakePipe__SWIG_2(OCC.TopoDS.TopoDS_Wire.getCPtr(Spine), OCC.TopoDS.TopoDS_Shape.getCPtr(Profile), (int)aMode), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper (false) around the native pipe held by this builder, with this
  /// passed as parent. Disposing it does not delete that pipe.
  /// </summary>
  public OCC.BRepFill.BRepFill_Pipe Pipe() {
    OCC.BRepFill.BRepFill_Pipe ret = new OCC.BRepFill.BRepFill_Pipe(OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipe_Pipe(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the sweep base Build so the native pipe builder's own Build runs.
  /// </summary>
  public override void Build(OCC.Message.Message_ProgressRange theRange) {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipe_Build__SWIG_0(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theRange));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Build() {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipe_Build__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base lookup. The list wrapper is non-owning, with this as parent, so disposing
  /// it leaves the native list intact.
  /// </summary>
  public override OCC.TopTools.TopTools_ListOfShape Generated(OCC.TopoDS.TopoDS_Shape S) {
    OCC.TopTools.TopTools_ListOfShape ret = new OCC.TopTools.TopTools_ListOfShape(OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipe_Generated__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the list overload, this result is marked owning (true), so disposing it deletes that
  /// native shape.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape Generated(OCC.TopoDS.TopoDS_Shape SSpine, OCC.TopoDS.TopoDS_Shape SProfile) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipe_Generated__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(SSpine), OCC.TopoDS.TopoDS_Shape.getCPtr(SProfile)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The double is returned exactly as the native side reports it.
  /// </summary>
  public double ErrorOnSurface() {
    double ret = OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipe_ErrorOnSurface(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
