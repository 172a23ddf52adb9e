/*
 * Wraps a native check result derived from Standard_Transient, which holds status lists both for a
 * shape and for shapes in a context walk. Init, InContext and SetFailStatus pass shapes to the
 * native object by pointer. Minimum and Blind forward to native calls, and IsMinimum and IsBlind
 * read state back. Status lists come back as borrowed wrappers tied to this result, while
 * ContextualShape returns an owned copy. The context walk uses a cursor kept natively:
 * InitContextIterator, then MoreShapeInContext, with ContextualShape and StatusOnShape() for the
 * current entry, then NextShapeInContext.
 */
using System;
using OCC.SWIG;

namespace OCC.BRepCheck {
public class BRepCheck_Result : OCC.Standard.Standard_Transient {
  public BRepCheck_Result(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overrides the base hook with an empty body, so this class adds no work of its own there.
  /// </summary>
  protected override void disposeUnused() {
  }

  /// <summary>
  /// The new modifier hides the inherited member of the same name; this version only forwards to
  /// checkTransientInheritance.
  /// </summary>
  new private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public void Init(OCC.TopoDS.TopoDS_Shape S) {
    // getCPtr turns a null shape into a zero pointer instead of throwing on the C# side.
    OCCwrapCSharpPINVOKE.BRepCheck_Result_Init(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void InContext(OCC.TopoDS.TopoDS_Shape ContextShape) {
    OCCwrapCSharpPINVOKE.BRepCheck_Result_InContext(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(ContextShape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Minimum() {
    OCCwrapCSharpPINVOKE.BRepCheck_Result_Minimum(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Blind() {
    OCCwrapCSharpPINVOKE.BRepCheck_Result_Blind(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetFailStatus(OCC.TopoDS.TopoDS_Shape S) {
    OCCwrapCSharpPINVOKE.BRepCheck_Result_SetFailStatus(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepCheck_ListOfStatus Status() {
    // Wrapped with ownership false and this result as parent, the same pairing the iterator
    // constructor uses to borrow memory while keeping its owner reachable.
    BRepCheck_ListOfStatus ret = new BRepCheck_ListOfStatus(OCCwrapCSharpPINVOKE.BRepCheck_Result_Status(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsMinimum() {
    bool ret = OCCwrapCSharpPINVOKE.BRepCheck_Result_IsMinimum(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsBlind() {
    bool ret = OCCwrapCSharpPINVOKE.BRepCheck_Result_IsBlind(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Starts the native walk that MoreShapeInContext tests and NextShapeInContext advances; call it
  /// before reading ContextualShape or StatusOnShape().
  /// </summary>
  public void InitContextIterator() {
    OCCwrapCSharpPINVOKE.BRepCheck_Result_InitContextIterator(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool MoreShapeInContext() {
    bool ret = OCCwrapCSharpPINVOKE.BRepCheck_Result_MoreShapeInContext(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape ContextualShape() {
    // Wrapped with ownership true, unlike the borrowed status lists, so this shape wrapper is
    // responsible for its own native object.
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.BRepCheck_Result_ContextualShape(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BRepCheck_ListOfStatus StatusOnShape() {
    // The parameterless overload binds to a separate native entry point from
    // StatusOnShape(theShape); both return borrowed lists parented to this result.
    BRepCheck_ListOfStatus ret = new BRepCheck_ListOfStatus(OCCwrapCSharpPINVOKE.BRepCheck_Result_StatusOnShape__SWIG_0(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void NextShapeInContext() {
    OCCwrapCSharpPINVOKE.BRepCheck_Result_NextShapeInContext(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bool is passed straight through; no state is kept on the C# side.
  /// </summary>
  public void SetParallel(bool theIsParallel) {
    OCCwrapCSharpPINVOKE.BRepCheck_Result_SetParallel(swigCPtr, theIsParallel);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsStatusOnShape(OCC.TopoDS.TopoDS_Shape theShape) {
    bool ret = OCCwrapCSharpPINVOKE.BRepCheck_Result_IsStatusOnShape(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BRepCheck_ListOfStatus StatusOnShape(OCC.TopoDS.TopoDS_Shape theShape) {
    BRepCheck_ListOfStatus ret = new BRepCheck_ListOfStatus(OCCwrapCSharpPINVOKE.BRepCheck_Result_StatusOnShape__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so the native type name can be read without an instance.
  /// </summary>
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.BRepCheck_Result_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static BRepCheck_Result DownCast(OCC.Standard.Standard_Transient T) {
    // The native cast result is wrapped with ownership true, with no check on the C# side.
    BRepCheck_Result ret = new BRepCheck_Result(OCCwrapCSharpPINVOKE.BRepCheck_Result_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    // Each call wraps a fresh native type object and passes ownership true.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.BRepCheck_Result_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
