/*
 * Wraps a native presentation manager so managed code can display, erase, clear, highlight,
 * recolour, transform, connect and layer presentable objects, and run immediate-mode drawing.
 * Every instance method follows the same path: it passes the handle in swigCPtr, plus a handle for
 * each transient argument taken through Standard_Transient.getCPtr, to one static P/Invoke entry
 * point, then checks the pending-exception flag and rethrows any error it finds. The class
 * declares no fields of its own, so all state lives in the native object. Methods that return
 * objects wrap the returned pointer in a fresh managed instance created with the ownership flag
 * set to true.
 */
namespace OCC.PrsMgr {
using System;

/// <summary>
/// Derives from Standard_Transient, which holds the native pointer and ownership flag that every
/// member below uses. Overloads that differ only in trailing arguments each call a separate native
/// entry point rather than forwarding to the longer overload, so managed code never picks a default
/// value for an omitted argument.
/// </summary>
public class PrsMgr_PresentationManager : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn goes to the base as the ownership flag.
  /// Every wrapper built by the methods of this class, DownCast and TypeOf included, passes true
  /// here.
  /// </summary>
  public PrsMgr_PresentationManager(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  /// <summary>
  /// The empty override means this class adds no work of its own to that hook.
  /// </summary>
  protected override void disposeUnused() {}
  private void ensureTransientInheritance() { checkTransientInheritance(); }
  /// <summary>
  /// Static, so it needs no instance. The string is read before the pending check, and if an error
  /// is pending the exception is thrown and the string is discarded.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_get_type_name();
    // Raising any recorded error right after the native call makes the failure surface at the call
    // that caused it, instead of at a later, unrelated call that happens to check the flag.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The structure manager crosses as a raw handle, and the new native object is adopted with
  /// ownership true. The pending check runs in the body, after this(...) has already built the
  /// wrapper, so a failure throws out of the constructor and the caller never receives the partly
  /// built instance.
  /// </summary>
  public PrsMgr_PresentationManager(OCC.Graphic3d.Graphic3d_StructureManager theStructureManager) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_PrsMgr_PresentationManager(OCC.Standard.Standard_Transient.getCPtr(theStructureManager)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theMode is passed through unchanged, with no range check in managed code.
  /// </summary>
  public void Display(PrsMgr_PresentableObject thePrsObject, int theMode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_Display__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsObject), theMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls a different native entry point from the two-argument overload instead of calling Display
  /// with a chosen mode, so the mode used is settled on the native side.
  /// </summary>
  public void Display(PrsMgr_PresentableObject thePrsObject) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_Display__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsObject));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Erase(PrsMgr_PresentableObject thePrsObject, int theMode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_Erase__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsObject), theMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Erase(PrsMgr_PresentableObject thePrsObject) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_Erase__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsObject));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, unlike Display and Erase. An override that still wants the native clearing must call
  /// base.Clear, because the native call lives only in this body.
  /// </summary>
  public virtual  void Clear(PrsMgr_PresentableObject thePrsObject, int theMode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsObject), theMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Also virtual, and it does not forward to the two-argument form, so overriding only that
  /// overload leaves this one calling its own native entry point.
  /// </summary>
  public virtual  void Clear(PrsMgr_PresentableObject thePrsObject) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_Clear__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsObject));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theValue is marshalled as a bool, and the object and mode pair is passed the same way as in
  /// Display and Erase. Nothing here checks that anything exists for that mode before the call.
  /// </summary>
  public void SetVisibility(PrsMgr_PresentableObject thePrsObject, int theMode, bool theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_SetVisibility(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsObject), theMode, theValue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Has no mode parameter, so this wrapper gives no way to restrict it to a single mode.
  /// </summary>
  public void Unhighlight(PrsMgr_PresentableObject thePrsObject) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_Unhighlight(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsObject));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is cast to its underlying int for marshalling, so whatever int the enum holds reaches
  /// the native call unchanged, whether or not it matches a defined member.
  /// </summary>
  public void SetDisplayPriority(PrsMgr_PresentableObject thePrsObject, int theMode, OCC.Graphic3d.Graphic3d_DisplayPriority theNewPrior) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_SetDisplayPriority(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsObject), theMode, (int)theNewPrior);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int from the native call is cast back to the enum without validation. For example, a
  /// returned 42 would come back as (Graphic3d_DisplayPriority)42 even if no member has that value,
  /// so do not assume the result always matches a named member.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_DisplayPriority DisplayPriority(PrsMgr_PresentableObject thePrsObject, int theMode) {
    OCC.Graphic3d.Graphic3d_DisplayPriority ret = (OCC.Graphic3d.Graphic3d_DisplayPriority)OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_DisplayPriority(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsObject), theMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The layer id crosses as a plain int in both directions, here and in GetZLayer, with no mapping
  /// or range check in managed code.
  /// </summary>
  public void SetZLayer(PrsMgr_PresentableObject thePrsObject, int theLayerId) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_SetZLayer(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsObject), theLayerId);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetZLayer(PrsMgr_PresentableObject thePrsObject) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_GetZLayer(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsObject));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both IsDisplayed overloads return the native bool directly. If the call leaves an error
  /// pending, the value is dropped and the exception is thrown instead, so that kind of failure
  /// never shows up as a false result.
  /// </summary>
  public bool IsDisplayed(PrsMgr_PresentableObject thePrsObject, int theMode) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_IsDisplayed__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsObject), theMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsDisplayed(PrsMgr_PresentableObject thePrsObject) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_IsDisplayed__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsObject));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The mode-less overload below uses its own native entry point, so the two forms' results are
  /// not derived from each other in managed code.
  /// </summary>
  public bool IsHighlighted(PrsMgr_PresentableObject thePrsObject, int theMode) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_IsHighlighted__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsObject), theMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsHighlighted(PrsMgr_PresentableObject thePrsObject) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_IsHighlighted__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsObject));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nothing here tracks whether the object changed, so each call crosses into native code
  /// regardless.
  /// </summary>
  public void Update(PrsMgr_PresentableObject thePrsObject, int theMode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_Update__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsObject), theMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Update(PrsMgr_PresentableObject thePrsObject) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_Update__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsObject));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper holds no immediate-mode flag of its own; IsImmediateModeOn asks the native object.
  /// Managed code does not enforce the order Begin, AddToImmediateList, then End or
  /// RedrawImmediate.
  /// </summary>
  public void BeginImmediateDraw() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_BeginImmediateDraw(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearImmediateDraw() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_ClearImmediateDraw(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a Graphic3d_Structure rather than a presentable object. Only its handle is passed, and
  /// this class keeps no managed reference to thePrs after the call.
  /// </summary>
  public void AddToImmediateList(OCC.Graphic3d.Graphic3d_Structure thePrs) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_AddToImmediateList(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrs));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This method and RedrawImmediate take the viewer on every call because the wrapper stores no
  /// viewer reference.
  /// </summary>
  public void EndImmediateDraw(OCC.V3d.V3d_Viewer theViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_EndImmediateDraw(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theViewer));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RedrawImmediate(OCC.V3d.V3d_Viewer theViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_RedrawImmediate(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theViewer));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the state from the native object on each call, so it reflects Begin and End calls made
  /// through any wrapper of the same native manager.
  /// </summary>
  public bool IsImmediateModeOn() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_IsImmediateModeOn(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the longest Color overload. Each shorter one drops trailing arguments and calls its
  /// own entry point, so omitting theImmediateStructLayerId or theSelObj does not supply a managed
  /// default. theStyle is passed as a handle, like the objects.
  /// </summary>
  public void Color(PrsMgr_PresentableObject thePrsObject, OCC.Prs3d.Prs3d_Drawer theStyle, int theMode, PrsMgr_PresentableObject theSelObj, int theImmediateStructLayerId) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_Color__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsObject), OCC.Standard.Standard_Transient.getCPtr(theStyle), theMode, OCC.Standard.Standard_Transient.getCPtr(theSelObj), theImmediateStructLayerId);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Color(PrsMgr_PresentableObject thePrsObject, OCC.Prs3d.Prs3d_Drawer theStyle, int theMode, PrsMgr_PresentableObject theSelObj) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_Color__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsObject), OCC.Standard.Standard_Transient.getCPtr(theStyle), theMode, OCC.Standard.Standard_Transient.getCPtr(theSelObj));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Color(PrsMgr_PresentableObject thePrsObject, OCC.Prs3d.Prs3d_Drawer theStyle, int theMode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_Color__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsObject), OCC.Standard.Standard_Transient.getCPtr(theStyle), theMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Color(PrsMgr_PresentableObject thePrsObject, OCC.Prs3d.Prs3d_Drawer theStyle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_Color__SWIG_3(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsObject), OCC.Standard.Standard_Transient.getCPtr(theStyle));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two modes follow the two objects in argument order. Swapping the objects without swapping
  /// the modes changes what the native call receives.
  /// </summary>
  public void Connect(PrsMgr_PresentableObject thePrsObject, PrsMgr_PresentableObject theOtherObject, int theMode, int theOtherMode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_Connect__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsObject), OCC.Standard.Standard_Transient.getCPtr(theOtherObject), theMode, theOtherMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Connect(PrsMgr_PresentableObject thePrsObject, PrsMgr_PresentableObject theOtherObject, int theMode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_Connect__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsObject), OCC.Standard.Standard_Transient.getCPtr(theOtherObject), theMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Connect(PrsMgr_PresentableObject thePrsObject, PrsMgr_PresentableObject theOtherObject) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_Connect__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsObject), OCC.Standard.Standard_Transient.getCPtr(theOtherObject));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The transformation is passed as a handle like every other transient argument; no matrix values
  /// are read or checked in managed code.
  /// </summary>
  public void Transform(PrsMgr_PresentableObject thePrsObject, OCC.TopLoc.TopLoc_Datum3D theTransformation, int theMode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_Transform__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsObject), OCC.Standard.Standard_Transient.getCPtr(theTransformation), theMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Transform(PrsMgr_PresentableObject thePrsObject, OCC.TopLoc.TopLoc_Datum3D theTransformation) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_Transform__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsObject), OCC.Standard.Standard_Transient.getCPtr(theTransformation));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new managed wrapper around the returned pointer with ownership true. Two
  /// calls therefore give two distinct managed objects that are unequal by reference, even when
  /// they wrap the same native manager.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_StructureManager StructureManager() {
    OCC.Graphic3d.Graphic3d_StructureManager ret = new OCC.Graphic3d.Graphic3d_StructureManager(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_StructureManager(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool and builds no managed wrapper, unlike Presentation, which allocates a
  /// new PrsMgr_Presentation on every call.
  /// </summary>
  public bool HasPresentation(PrsMgr_PresentableObject thePrsObject, int theMode) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_HasPresentation__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsObject), theMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasPresentation(PrsMgr_PresentableObject thePrsObject) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_HasPresentation__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsObject));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned pointer is wrapped in a new PrsMgr_Presentation with ownership true, with no
  /// check on the pointer first. theToCreate crosses as a bool, and because the shorter overloads
  /// call their own entry points, the behaviour when the flag is omitted is settled natively.
  /// </summary>
  public PrsMgr_Presentation Presentation(PrsMgr_PresentableObject thePrsObject, int theMode, bool theToCreate, PrsMgr_PresentableObject theSelObj) {
    PrsMgr_Presentation ret = new PrsMgr_Presentation(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_Presentation__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsObject), theMode, theToCreate, OCC.Standard.Standard_Transient.getCPtr(theSelObj)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PrsMgr_Presentation Presentation(PrsMgr_PresentableObject thePrsObject, int theMode, bool theToCreate) {
    PrsMgr_Presentation ret = new PrsMgr_Presentation(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_Presentation__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsObject), theMode, theToCreate), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PrsMgr_Presentation Presentation(PrsMgr_PresentableObject thePrsObject, int theMode) {
    PrsMgr_Presentation ret = new PrsMgr_Presentation(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_Presentation__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsObject), theMode), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PrsMgr_Presentation Presentation(PrsMgr_PresentableObject thePrsObject) {
    PrsMgr_Presentation ret = new PrsMgr_Presentation(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_Presentation__SWIG_3(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsObject)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The viewer comes first here, whereas it is the only argument of EndImmediateDraw. theSelObj in
  /// this longest overload is a second presentable object passed as its own handle.
  /// </summary>
  public void UpdateHighlightTrsf(OCC.V3d.V3d_Viewer theViewer, PrsMgr_PresentableObject theObj, int theMode, PrsMgr_PresentableObject theSelObj) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_UpdateHighlightTrsf__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theViewer), OCC.Standard.Standard_Transient.getCPtr(theObj), theMode, OCC.Standard.Standard_Transient.getCPtr(theSelObj));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateHighlightTrsf(OCC.V3d.V3d_Viewer theViewer, PrsMgr_PresentableObject theObj, int theMode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_UpdateHighlightTrsf__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theViewer), OCC.Standard.Standard_Transient.getCPtr(theObj), theMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateHighlightTrsf(OCC.V3d.V3d_Viewer theViewer, PrsMgr_PresentableObject theObj) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_UpdateHighlightTrsf__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theViewer), OCC.Standard.Standard_Transient.getCPtr(theObj));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static. The native call receives T's handle, and its result is adopted with ownership true in
  /// a new PrsMgr_PresentationManager, so the returned wrapper is never the same managed object as
  /// T, even when T already is this type.
  /// </summary>
  public static PrsMgr_PresentationManager DownCast(OCC.Standard.Standard_Transient T) {
    PrsMgr_PresentationManager ret = new PrsMgr_PresentationManager(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, and it builds a new Standard_Type wrapper on every call, so two results are distinct
  /// managed objects even if they describe the same type.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
