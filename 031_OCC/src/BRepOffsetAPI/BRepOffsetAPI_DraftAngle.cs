/*
 * Wraps a native draft-angle builder in a C# class. Every public method passes its arguments as
 * native pointers or plain values to a matching OCCwrapCSharpPINVOKE entry point, then rethrows
 * any exception the native side left pending. swigCPtr holds the pointer for this type, and the
 * base class gets an upcast pointer to the same native builder. The wrapper enforces no call
 * order; any state between Init, Add, Remove and Build lives in the native builder. On Dispose,
 * only an owning instance deletes that builder.
 */
namespace OCC.BRepOffsetAPI {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class BRepOffsetAPI_DraftAngle : BRepBuilderAPI.BRepBuilderAPI_ModifyShape {
  /// <summary>
  /// Zeroed once disposed, so later calls pass a null handle to native code.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose here deletes the native object.
  /// </summary>
  public BRepOffsetAPI_DraftAngle(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.BRepOffsetAPI_DraftAngle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BRepOffsetAPI_DraftAngle(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.BRepOffsetAPI_DraftAngle_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BRepOffsetAPI_DraftAngle obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of this
    // line throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepOffsetAPI_DraftAngle() {
    // The finalizer reuses Dispose; the zero-handle check there stops a second pass from deleting
    // again.
    Dispose();
  }

  public override void Dispose() {
    // Locking the instance keeps two concurrent Dispose calls from both seeing an owned pointer.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before deletion, so a repeated call cannot delete twice.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_BRepOffsetAPI_DraftAngle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed whether or not the object was owned, and base.Dispose then
      // releases the base wrapper's view.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public BRepOffsetAPI_DraftAngle() : this(OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_DraftAngle__SWIG_0(), true) {
    // Native failures come back as a parked pending exception, not a return code, and are rethrown
    // right after the call.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepOffsetAPI_DraftAngle(TopoDS.TopoDS_Shape S) : this(OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_DraftAngle__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(S)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_DraftAngle_Clear(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(TopoDS.TopoDS_Shape S) {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_DraftAngle_Init(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Flag reaches native code unchanged; the four-argument overload below calls a separate entry
  /// point that takes no flag.
  /// </summary>
  public void Add(TopoDS.TopoDS_Face F, gp.gp_Dir Direction, double Angle, gp.gp_Pln NeutralPlane, bool Flag) {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_DraftAngle_Add__SWIG_0(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F), gp.gp_Dir.getCPtr(Direction), Angle, gp.gp_Pln.getCPtr(NeutralPlane), Flag);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(TopoDS.TopoDS_Face F, gp.gp_Dir Direction, double Angle, gp.gp_Pln NeutralPlane) {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_DraftAngle_Add__SWIG_1(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F), gp.gp_Dir.getCPtr(Direction), Angle, gp.gp_Pln.getCPtr(NeutralPlane));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool AddDone() {
    bool ret = OCCwrapCSharpPINVOKE.BRepOffsetAPI_DraftAngle_AddDone(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Remove(TopoDS.TopoDS_Face F) {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_DraftAngle_Remove(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoDS.TopoDS_Shape ProblematicShape() {
    // The returned shape is wrapped as owned (true), so its own Dispose is responsible for that
    // native shape.
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.BRepOffsetAPI_DraftAngle_ProblematicShape(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Draft.Draft_ErrorStatus Status() {
    // The native status integer is cast straight to Draft_ErrorStatus, so the enum's values must
    // match the native numbering.
    Draft.Draft_ErrorStatus ret = (Draft.Draft_ErrorStatus)OCCwrapCSharpPINVOKE.BRepOffsetAPI_DraftAngle_Status(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopTools.TopTools_ListOfShape ConnectedFaces(TopoDS.TopoDS_Face F) {
    // Unlike ProblematicShape, the list is wrapped as not owned and given this builder as parent,
    // so it refers to native data held by the builder.
    TopTools.TopTools_ListOfShape ret = new TopTools.TopTools_ListOfShape(OCCwrapCSharpPINVOKE.BRepOffsetAPI_DraftAngle_ConnectedFaces(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopTools.TopTools_ListOfShape ModifiedFaces() {
    // Uses the same not-owned, parent-linked wrapping as ConnectedFaces.
    TopTools.TopTools_ListOfShape ret = new TopTools.TopTools_ListOfShape(OCCwrapCSharpPINVOKE.BRepOffsetAPI_DraftAngle_ModifiedFaces(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overriding lets a call through a BRepBuilderAPI_ModifyShape reference reach this
  /// draft-specific native build.
  /// </summary>
  public override void Build(Message.Message_ProgressRange theRange) {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_DraftAngle_Build__SWIG_0(swigCPtr, Message.Message_ProgressRange.getCPtr(theRange));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Build() {
    // Passes no progress range to the native side.
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_DraftAngle_Build__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CorrectWires() {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_DraftAngle_CorrectWires(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
