/*
 * Wraps a native planar offset builder so managed code can drive it. Constructors and Init
 * overloads hand a face or wire spine, a join type and an open-result flag to the native object,
 * AddWire and SetApprox adjust it, and Perform and Build run the native computation. Every member
 * forwards through the P/Invoke layer using the handle in swigCPtr, then rethrows any exception
 * the native side left pending. Dispose frees the native object only when this wrapper owns it,
 * and the finalizer runs the same cleanup.
 */
namespace OCC.BRepOffsetAPI {
 using System;
 using System.Runtime.InteropServices;
 using OCC.SWIG;
 
public class BRepOffsetAPI_MakeOffset : OCC.BRepBuilderAPI.BRepBuilderAPI_MakeShape {
  /// <summary>
  /// Native pointer typed as this derived class. The base stores its own upcast pointer, so the two
  /// can differ; every call in this class passes this one.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. The
  /// pointer is upcast to the base type before the base constructor stores it.
  /// </summary>
  public BRepOffsetAPI_MakeOffset(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffset_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the two-argument form, but also hands Parent to the base constructor.
  /// </summary>
  public BRepOffsetAPI_MakeOffset(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffset_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle instead of throwing, so a null argument reaches the native
  /// call as a null pointer.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(BRepOffsetAPI_MakeOffset obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer takes the same path as explicit disposal.
  /// </summary>
  ~BRepOffsetAPI_MakeOffset() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps the finalizer and an explicit call from both deleting. The owning flag is
  /// cleared before the native delete and the handle is zeroed afterwards, so a second call skips
  /// deletion. A non-owning wrapper only drops its handle. SuppressFinalize stops a later finalizer
  /// run, and cleanup then continues in the base class.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_BRepOffsetAPI_MakeOffset(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each of these constructors creates a new native object and marks this wrapper as its owner
  /// (true). Any exception raised during native construction is rethrown here.
  /// </summary>
  public BRepOffsetAPI_MakeOffset() : this(OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeOffset__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Join crosses the boundary as its int value. Each shorter overload calls its own native entry
  /// point rather than filling in defaults on the managed side.
  /// </summary>
  public BRepOffsetAPI_MakeOffset(OCC.TopoDS.TopoDS_Face Spine, OCC.GeomAbs.GeomAbs_JoinType Join, bool IsOpenResult) : this(OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeOffset__SWIG_1(OCC.TopoDS.TopoDS_Face.getCPtr(Spine), (int)Join, IsOpenResult), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepOffsetAPI_MakeOffset(OCC.TopoDS.TopoDS_Face Spine, OCC.GeomAbs.GeomAbs_JoinType Join) : this(OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeOffset__SWIG_2(OCC.TopoDS.TopoDS_Face.getCPtr(Spine), (int)Join), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepOffsetAPI_MakeOffset(OCC.TopoDS.TopoDS_Face Spine) : this(OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeOffset__SWIG_3(OCC.TopoDS.TopoDS_Face.getCPtr(Spine)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Re-initialises this existing native builder with a new face spine instead of building another
  /// wrapper.
  /// </summary>
  public void Init(OCC.TopoDS.TopoDS_Face Spine, OCC.GeomAbs.GeomAbs_JoinType Join, bool IsOpenResult) {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffset_Init__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(Spine), (int)Join, IsOpenResult);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.TopoDS.TopoDS_Face Spine, OCC.GeomAbs.GeomAbs_JoinType Join) {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffset_Init__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(Spine), (int)Join);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.TopoDS.TopoDS_Face Spine) {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffset_Init__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(Spine));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepOffsetAPI_MakeOffset(OCC.TopoDS.TopoDS_Wire Spine, OCC.GeomAbs.GeomAbs_JoinType Join, bool IsOpenResult) : this(OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeOffset__SWIG_4(OCC.TopoDS.TopoDS_Wire.getCPtr(Spine), (int)Join, IsOpenResult), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepOffsetAPI_MakeOffset(OCC.TopoDS.TopoDS_Wire Spine, OCC.GeomAbs.GeomAbs_JoinType Join) : this(OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeOffset__SWIG_5(OCC.TopoDS.TopoDS_Wire.getCPtr(Spine), (int)Join), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepOffsetAPI_MakeOffset(OCC.TopoDS.TopoDS_Wire Spine) : this(OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeOffset__SWIG_6(OCC.TopoDS.TopoDS_Wire.getCPtr(Spine)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These Init overloads take no spine, only the join type and, optionally, the open-result flag.
  /// </summary>
  public void Init(OCC.GeomAbs.GeomAbs_JoinType Join, bool IsOpenResult) {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffset_Init__SWIG_3(swigCPtr, (int)Join, IsOpenResult);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.GeomAbs.GeomAbs_JoinType Join) {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffset_Init__SWIG_4(swigCPtr, (int)Join);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init() {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffset_Init__SWIG_5(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetApprox(bool ToApprox) {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffset_SetApprox(swigCPtr, ToApprox);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wire goes by its native handle, so a null Spine arrives as a zero pointer through getCPtr.
  /// </summary>
  public void AddWire(OCC.TopoDS.TopoDS_Wire Spine) {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffset_AddWire(swigCPtr, OCC.TopoDS.TopoDS_Wire.getCPtr(Spine));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Offset and Alt are forwarded as raw doubles, and neither is range-checked here.
  /// </summary>
  public void Perform(double Offset, double Alt) {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffset_Perform__SWIG_0(swigCPtr, Offset, Alt);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(double Offset) {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffset_Perform__SWIG_1(swigCPtr, Offset);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base Build so the call reaches this builder's own native Build. theRange is
  /// passed by its native handle.
  /// </summary>
  public override void Build(OCC.Message.Message_ProgressRange theRange) {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffset_Build__SWIG_0(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theRange));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Build() {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffset_Build__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs no builder instance. The result wraps a new native face and is marked as
  /// owning, so disposing it deletes that face.
  /// </summary>
  public static OCC.TopoDS.TopoDS_Face ConvertFace(OCC.TopoDS.TopoDS_Face theFace, double theAngleTolerance) {
    OCC.TopoDS.TopoDS_Face ret = new OCC.TopoDS.TopoDS_Face(OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffset_ConvertFace(OCC.TopoDS.TopoDS_Face.getCPtr(theFace), theAngleTolerance), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
