/*
 * Exposes a native interactive context to managed code: each public member forwards to one entry
 * point of OCCwrapCSharpPINVOKE. It passes the native pointer held by this wrapper, the native
 * pointers of its object arguments and the integer values of its enum arguments. After every
 * native call the method checks SWIGPendingException.Pending and rethrows the retrieved exception,
 * so a failure during the native call becomes a managed exception before any result reaches the
 * caller. Returned native objects are wrapped in fresh managed wrappers marked as owning them,
 * except for Filters. Display, highlight, selection and iteration calls all work on state reached
 * through that one pointer, so Init/More/Next sequences must run against the same context.
 */
namespace OCC.AIS
{

using System;

/// <summary>
/// Declares no fields; it uses the native pointer swigCPtr inherited from Standard_Transient. All
/// state lives behind that pointer, so two managed wrappers around the same pointer see each
/// other's changes.
/// </summary>
public class AIS_InteractiveContext : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Wraps an existing native pointer and passes cMemoryOwn to the base class, which uses it to
  /// decide whether this wrapper releases the native object. DownCast below and the viewer
  /// constructor both come through here with true.
  /// </summary>
  public AIS_InteractiveContext(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overrides the base hook with an empty body, so this class adds no release step beyond what the
  /// base class does.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Because of new, this static hides the base static of the same name. The call site's static
  /// type picks the native entry point: AIS_InteractiveContext.get_type_name() reaches this one,
  /// while Standard_Transient.get_type_name() reaches the base one.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_get_type_name();
    // A failure during the native call is parked in SWIGPendingException rather than thrown at
    // once. This check retrieves and throws it, so ret is never returned when it fires. Every
    // method below repeats the same check immediately after its native call, and a method without
    // it would not report that failure itself.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the native context bound to MainViewer and chains to the pointer constructor with
  /// ownership set, so this wrapper is responsible for the new native object. The chained
  /// constructor runs first, so the pending check runs only after the wrapper already holds the new
  /// pointer.
  /// </summary>
  public AIS_InteractiveContext(OCC.V3d.V3d_Viewer MainViewer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_InteractiveContext(OCC.Standard.Standard_Transient.getCPtr(MainViewer)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The integer from the native side is cast straight to PrsMgr_DisplayStatus. C# does no range
  /// check on that cast, so a number outside the declared members would still come back as that raw
  /// value.
  /// </summary>
  public OCC.PrsMgr.PrsMgr_DisplayStatus DisplayStatus(AIS_InteractiveObject anIobj) {
    OCC.PrsMgr.PrsMgr_DisplayStatus ret = (OCC.PrsMgr.PrsMgr_DisplayStatus)OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DisplayStatus(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(anIobj));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ref keyword changes nothing for the caller's variable, because astatus is never reassigned
  /// here. Only the native pointer of the string already held is passed, so any status text must
  /// arrive through that existing string object.
  /// </summary>
  public void Status(AIS_InteractiveObject anObj, ref OCC.TCollection.TCollection_ExtendedString astatus) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Status(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(anObj), OCC.TCollection.TCollection_ExtendedString.getCPtr(astatus));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks about the object without naming a mode. The overload below narrows this to one display
  /// mode, and each goes to its own native entry point.
  /// </summary>
  public bool IsDisplayed(AIS_InteractiveObject anIobj) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_IsDisplayed__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(anIobj));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// aMode is passed through unchanged; IsDisplayed(obj, 1), for example, sends 1 as the mode to
  /// ask about.
  /// </summary>
  public bool IsDisplayed(AIS_InteractiveObject aniobj, int aMode) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_IsDisplayed__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aniobj), aMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with GetAutoActivateSelection below. The flag is held natively, so a value set here is
  /// what the getter returns on any wrapper around the same context.
  /// </summary>
  public void SetAutoActivateSelection(bool theIsAuto) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetAutoActivateSelection(swigCPtr, theIsAuto);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads back the flag written by SetAutoActivateSelection; the bool comes straight from the
  /// native call.
  /// </summary>
  public bool GetAutoActivateSelection() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_GetAutoActivateSelection(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shortest Display overload: the display mode, selection mode and status are not passed, so the
  /// native entry point decides them. With theToUpdateViewer false the object is shown without a
  /// redraw. Callers displaying several objects can pass false each time and redraw once at the
  /// end, for example through UpdateCurrentViewer.
  /// </summary>
  public void Display(AIS_InteractiveObject theIObj, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Display__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theDispStatus is sent as its integer value. This overload and the five-argument Display
  /// further down differ only in their last parameter, PrsMgr_DisplayStatus here against bool
  /// there. A literal 0 converts implicitly to any enum but not to bool, so Display(obj, 1, 0,
  /// true, 0) binds here, while Display(obj, 1, 0, true, false) binds to the decomposition
  /// overload.
  /// </summary>
  public void Display(AIS_InteractiveObject theIObj, int theDispMode, int theSelectionMode, bool theToUpdateViewer, OCC.PrsMgr.PrsMgr_DisplayStatus theDispStatus) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Display__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), theDispMode, theSelectionMode, theToUpdateViewer, (int)theDispStatus);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the overload above without the status argument, which is left to this separate native
  /// entry point.
  /// </summary>
  public void Display(AIS_InteractiveObject theIObj, int theDispMode, int theSelectionMode, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Display__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), theDispMode, theSelectionMode, theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike Display, Load takes no viewer-update flag, so no redraw can be requested through it.
  /// theSelectionMode is forwarded unchanged.
  /// </summary>
  public void Load(AIS_InteractiveObject theObj, int theSelectionMode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Load__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObj), theSelectionMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Variant without a selection mode, reaching its own native entry point. A third Load overload
  /// near the end also takes an extra bool.
  /// </summary>
  public void Load(AIS_InteractiveObject theObj) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Load__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObj));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Acts on one object; theToUpdateViewer decides whether the viewer is redrawn as part of this
  /// call.
  /// </summary>
  public void Erase(AIS_InteractiveObject theIObj, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Erase(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Context-wide counterpart of Erase; no object is named, so the native side chooses what counts
  /// as all.
  /// </summary>
  public void EraseAll(bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_EraseAll(swigCPtr, theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of EraseAll with the same single redraw flag.
  /// </summary>
  public void DisplayAll(bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DisplayAll(swigCPtr, theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works from the context's current selection rather than from a passed object, so its effect
  /// depends on earlier selection calls on this context.
  /// </summary>
  public void EraseSelected(bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_EraseSelected(swigCPtr, theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Selection-based counterpart of EraseSelected.
  /// </summary>
  public void DisplaySelected(bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DisplaySelected(swigCPtr, theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theMode is sent unchanged as an int, so the mode number must match one the native object uses
  /// for its presentations.
  /// </summary>
  public void ClearPrs(AIS_InteractiveObject theIObj, int theMode, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ClearPrs(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), theMode, theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Remove leaves the managed wrapper passed as theIObj untouched; it still holds its own pointer
  /// afterward, and no managed reference to it is cleared here.
  /// </summary>
  public void Remove(AIS_InteractiveObject theIObj, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Remove(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Context-wide counterpart of Remove; theToUpdateViewer controls the redraw exactly as in the
  /// per-object calls.
  /// </summary>
  public void RemoveAll(bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_RemoveAll(swigCPtr, theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Full Redisplay overload; theAllModes is passed as given, and the two-argument overload below
  /// leaves it to the native side.
  /// </summary>
  public void Redisplay(AIS_InteractiveObject theIObj, bool theToUpdateViewer, bool theAllModes) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Redisplay__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), theToUpdateViewer, theAllModes);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as above without theAllModes, which reaches a separate native entry point.
  /// </summary>
  public void Redisplay(AIS_InteractiveObject theIObj, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Redisplay__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Selects the affected objects by kind and signature instead of taking one object. The kind goes
  /// out as its integer value and theSignature unchanged; Redisplay(kind, 2, true), for example,
  /// sends 2 as the signature.
  /// </summary>
  public void Redisplay(AIS_KindOfInteractive theTypeOfObject, int theSignature, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Redisplay__SWIG_2(swigCPtr, (int)theTypeOfObject, theSignature, theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like Redisplay but named for presentation work only; theAllModes is forwarded as given.
  /// </summary>
  public void RecomputePrsOnly(AIS_InteractiveObject theIObj, bool theToUpdateViewer, bool theAllModes) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_RecomputePrsOnly__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), theToUpdateViewer, theAllModes);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two-argument form; the all-modes choice is left to its own native entry point.
  /// </summary>
  public void RecomputePrsOnly(AIS_InteractiveObject theIObj, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_RecomputePrsOnly__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no redraw flag, unlike the presentation-only calls above, so no viewer update can be
  /// requested here.
  /// </summary>
  public void RecomputeSelectionOnly(AIS_InteractiveObject anIObj) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_RecomputeSelectionOnly(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(anIObj));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Per-object update with theUpdateViewer forwarded; the parameter name differs from
  /// theToUpdateViewer elsewhere but the role in the call is the same position.
  /// </summary>
  public void Update(AIS_InteractiveObject theIObj, bool theUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Update(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), theUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theStyleType goes out as its integer value. Each call builds a new managed wrapper marked as
  /// owning the returned pointer, even when the same native drawer comes back twice.
  /// </summary>
  public OCC.Prs3d.Prs3d_Drawer HighlightStyle(OCC.Prs3d.Prs3d_TypeOfHighlight theStyleType) {
    OCC.Prs3d.Prs3d_Drawer ret = new OCC.Prs3d.Prs3d_Drawer(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HighlightStyle__SWIG_0(swigCPtr, (int)theStyleType), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter paired with HighlightStyle(type); both the type and the drawer's native pointer are
  /// passed, with the type as an integer.
  /// </summary>
  public void SetHighlightStyle(OCC.Prs3d.Prs3d_TypeOfHighlight theStyleType, OCC.Prs3d.Prs3d_Drawer theStyle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetHighlightStyle__SWIG_0(swigCPtr, (int)theStyleType, OCC.Standard.Standard_Transient.getCPtr(theStyle));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload without a style type; it reaches a different native entry point from
  /// HighlightStyle(type) and also returns a new owning wrapper.
  /// </summary>
  public OCC.Prs3d.Prs3d_Drawer HighlightStyle() {
    OCC.Prs3d.Prs3d_Drawer ret = new OCC.Prs3d.Prs3d_Drawer(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HighlightStyle__SWIG_1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter paired with the parameterless HighlightStyle above.
  /// </summary>
  public void SetHighlightStyle(OCC.Prs3d.Prs3d_Drawer theStyle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetHighlightStyle__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theStyle));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a fresh owning Prs3d_Drawer wrapper on every call, as the highlight-style getters do.
  /// </summary>
  public OCC.Prs3d.Prs3d_Drawer SelectionStyle() {
    OCC.Prs3d.Prs3d_Drawer ret = new OCC.Prs3d.Prs3d_Drawer(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SelectionStyle(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only theStyle's native pointer; the caller's wrapper stays usable afterward because
  /// nothing here disposes it.
  /// </summary>
  public void SetSelectionStyle(OCC.Prs3d.Prs3d_Drawer theStyle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetSelectionStyle(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theStyle));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the getters above, this overload returns a bool and takes theStyle as an input pointer.
  /// Any style it reports must therefore come through the drawer object the caller passed, not
  /// through a new wrapper.
  /// </summary>
  public bool HighlightStyle(AIS_InteractiveObject theObj, OCC.Prs3d.Prs3d_Drawer theStyle) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HighlightStyle__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObj), OCC.Standard.Standard_Transient.getCPtr(theStyle));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same contract as the object overload but keyed by a selection owner, through its own native
  /// entry point.
  /// </summary>
  public bool HighlightStyle(OCC.SelectMgr.SelectMgr_EntityOwner theOwner, OCC.Prs3d.Prs3d_Drawer theStyle) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HighlightStyle__SWIG_3(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theOwner), OCC.Standard.Standard_Transient.getCPtr(theStyle));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Object-based check; the owner overload below answers the same question for a
  /// SelectMgr_EntityOwner.
  /// </summary>
  public bool IsHilighted(AIS_InteractiveObject theObj) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_IsHilighted__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObj));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owner-based counterpart of the check above.
  /// </summary>
  public bool IsHilighted(OCC.SelectMgr.SelectMgr_EntityOwner theOwner) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_IsHilighted__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theOwner));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the object's and the drawer's native pointers; theStyle is not kept in any managed
  /// field here.
  /// </summary>
  public void HilightWithColor(AIS_InteractiveObject theObj, OCC.Prs3d.Prs3d_Drawer theStyle, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HilightWithColor(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObj), OCC.Standard.Standard_Transient.getCPtr(theStyle), theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of HilightWithColor and Hilight; theToUpdateViewer controls the redraw.
  /// </summary>
  public void Unhilight(AIS_InteractiveObject theIObj, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Unhilight(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native integer is cast to Graphic3d_DisplayPriority without a range check, as with
  /// DisplayStatus.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_DisplayPriority DisplayPriority(AIS_InteractiveObject theIObj) {
    OCC.Graphic3d.Graphic3d_DisplayPriority ret = (OCC.Graphic3d.Graphic3d_DisplayPriority)OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DisplayPriority(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Enum overload: thePriority is cast to int before the call. With the int overload below,
  /// overload choice follows C# rules: SetDisplayPriority(obj, 0) binds to the int overload,
  /// because int is an exact match for the literal. A variable of the enum type binds here, and
  /// both versions send the same integer to different native entry points.
  /// </summary>
  public void SetDisplayPriority(AIS_InteractiveObject theIObj, OCC.Graphic3d.Graphic3d_DisplayPriority thePriority) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetDisplayPriority__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), (int)thePriority);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Raw int overload; no conversion or range check happens before thePriority reaches its native
  /// entry point.
  /// </summary>
  public void SetDisplayPriority(AIS_InteractiveObject theIObj, int thePriority) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetDisplayPriority__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), thePriority);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the layer id as a plain int straight from the native call.
  /// </summary>
  public int GetZLayer(AIS_InteractiveObject theIObj) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_GetZLayer(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theLayerId is forwarded unchanged; nothing here checks that such a layer exists.
  /// </summary>
  public void SetZLayer(AIS_InteractiveObject theIObj, int theLayerId) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetZLayer(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), theLayerId);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes both the object's and the view's native pointers plus theIsVisible, so the setting is
  /// tied to one view rather than to the whole viewer.
  /// </summary>
  public void SetViewAffinity(AIS_InteractiveObject theIObj, OCC.V3d.V3d_View theView, bool theIsVisible) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetViewAffinity(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), OCC.Standard.Standard_Transient.getCPtr(theView), theIsVisible);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Context-wide display mode, read without naming an object.
  /// </summary>
  public int DisplayMode() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DisplayMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Context-wide setter; the per-object overload below takes the object first.
  /// </summary>
  public void SetDisplayMode(int theMode, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetDisplayMode__SWIG_0(swigCPtr, theMode, theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Per-object setter; theMode goes out unchanged, so SetDisplayMode(obj, 1, true) sends 1 for
  /// that object.
  /// </summary>
  public void SetDisplayMode(AIS_InteractiveObject theIObj, int theMode, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetDisplayMode__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), theMode, theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of the per-object SetDisplayMode; it passes only the object and the redraw flag.
  /// </summary>
  public void UnsetDisplayMode(AIS_InteractiveObject theIObj, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_UnsetDisplayMode(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes theLocation by its native pointer. The caller's TopLoc_Location wrapper is not disposed
  /// here, so it can be reused afterward.
  /// </summary>
  public void SetLocation(AIS_InteractiveObject theObject, OCC.TopLoc.TopLoc_Location theLocation) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetLocation(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObject), OCC.TopLoc.TopLoc_Location.getCPtr(theLocation));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of SetLocation; HasLocation and Location below read the result.
  /// </summary>
  public void ResetLocation(AIS_InteractiveObject theObject) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ResetLocation(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObject));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native flag unchanged; check it before relying on Location.
  /// </summary>
  public bool HasLocation(AIS_InteractiveObject theObject) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HasLocation(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObject));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned location in a new TopLoc_Location marked as owning, so the result is a
  /// separate managed object from any location passed to SetLocation.
  /// </summary>
  public OCC.TopLoc.TopLoc_Location Location(AIS_InteractiveObject theObject) {
    OCC.TopLoc.TopLoc_Location ret = new OCC.TopLoc.TopLoc_Location(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Location(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObject)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the transform-persistence object by its native pointer alongside the object.
  /// </summary>
  public void SetTransformPersistence(AIS_InteractiveObject theObject, OCC.Graphic3d.Graphic3d_TransformPers theTrsfPers) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetTransformPersistence(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObject), OCC.Standard.Standard_Transient.getCPtr(theTrsfPers));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the tolerance to thePrecision unchanged; the parameterless overload below leaves the
  /// value to its own native entry point.
  /// </summary>
  public void SetPixelTolerance(int thePrecision) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetPixelTolerance__SWIG_0(swigCPtr, thePrecision);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Parameterless variant; no value is supplied from managed code.
  /// </summary>
  public void SetPixelTolerance() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetPixelTolerance__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the current tolerance as a plain int.
  /// </summary>
  public int PixelTolerance() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_PixelTolerance(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All three values go through unchanged; SetSelectionSensitivity(obj, 0, 4), for example, sends
  /// mode 0 and sensitivity 4.
  /// </summary>
  public void SetSelectionSensitivity(AIS_InteractiveObject theObject, int theMode, int theNewSensitivity) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetSelectionSensitivity(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObject), theMode, theNewSensitivity);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning V3d_View wrapper each call.
  /// </summary>
  public OCC.V3d.V3d_View LastActiveView() {
    OCC.V3d.V3d_View ret = new OCC.V3d.V3d_View(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_LastActiveView(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pixel-based detection entry point; the result is cast from the native int to
  /// AIS_StatusOfDetection without a range check. Detection-dependent calls below, such as
  /// HasDetected, DetectedOwner and SelectDetected, read the state this call leaves behind.
  /// </summary>
  public AIS_StatusOfDetection MoveTo(int theXPix, int theYPix, OCC.V3d.V3d_View theView, bool theToRedrawOnUpdate) {
    AIS_StatusOfDetection ret = (AIS_StatusOfDetection)OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_MoveTo__SWIG_0(swigCPtr, theXPix, theYPix, OCC.Standard.Standard_Transient.getCPtr(theView), theToRedrawOnUpdate);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Axis-based variant of MoveTo; theAxis is passed by its native pointer, and the status is cast
  /// from int as in the pixel form.
  /// </summary>
  public AIS_StatusOfDetection MoveTo(OCC.gp.gp_Ax1 theAxis, OCC.V3d.V3d_View theView, bool theToRedrawOnUpdate) {
    AIS_StatusOfDetection ret = (AIS_StatusOfDetection)OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_MoveTo__SWIG_1(swigCPtr, OCC.gp.gp_Ax1.getCPtr(theAxis), OCC.Standard.Standard_Transient.getCPtr(theView), theToRedrawOnUpdate);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears detection state; the bool result comes back unchanged from the native call.
  /// </summary>
  public bool ClearDetected(bool theToRedrawImmediate) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ClearDetected__SWIG_0(swigCPtr, theToRedrawImmediate);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as above without the redraw flag, through its own native entry point.
  /// </summary>
  public bool ClearDetected() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ClearDetected__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether the last detection left anything; callers check it before DetectedOwner or
  /// DetectedInteractive.
  /// </summary>
  public bool HasDetected() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HasDetected(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning SelectMgr_EntityOwner wrapper around whatever owner the native call
  /// reports.
  /// </summary>
  public OCC.SelectMgr.SelectMgr_EntityOwner DetectedOwner() {
    OCC.SelectMgr.SelectMgr_EntityOwner ret = new OCC.SelectMgr.SelectMgr_EntityOwner(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DetectedOwner(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is always built as a plain AIS_InteractiveObject wrapper, whatever the native
  /// object's real type. A C# cast or as to a derived wrapper class therefore fails, and converting
  /// needs a native-side cast in the style of DownCast at the end of this class.
  /// </summary>
  public AIS_InteractiveObject DetectedInteractive() {
    AIS_InteractiveObject ret = new AIS_InteractiveObject(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DetectedInteractive(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Check this before DetectedShape, which wraps whatever shape the native call returns.
  /// </summary>
  public bool HasDetectedShape() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HasDetectedShape(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning TopoDS_Shape wrapper on each call.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape DetectedShape() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DetectedShape(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether more detected entities exist beyond the current one; the stepping calls below
  /// move between them.
  /// </summary>
  public bool HasNextDetected() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HasNextDetected(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Steps forward through the detected entities; the int result is returned unchanged.
  /// </summary>
  public int HilightNextDetected(OCC.V3d.V3d_View theView, bool theToRedrawImmediate) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HilightNextDetected__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theView), theToRedrawImmediate);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as above without the redraw flag.
  /// </summary>
  public int HilightNextDetected(OCC.V3d.V3d_View theView) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HilightNextDetected__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theView));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Steps backward through the detected entities; the int result comes back as the native call
  /// gives it.
  /// </summary>
  public int HilightPreviousDetected(OCC.V3d.V3d_View theView, bool theToRedrawImmediate) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HilightPreviousDetected__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theView), theToRedrawImmediate);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as above without the redraw flag.
  /// </summary>
  public int HilightPreviousDetected(OCC.V3d.V3d_View theView) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HilightPreviousDetected__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theView));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Starts the detected-entity iteration. MoreDetected, NextDetected and DetectedCurrentOwner
  /// depend on the cursor this call resets, so they must follow it on the same context.
  /// </summary>
  public void InitDetected() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_InitDetected(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Loop condition for the iteration started by InitDetected.
  /// </summary>
  public bool MoreDetected() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_MoreDetected(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Advances the native cursor; calling it without InitDetected first leaves the cursor wherever
  /// earlier calls left it.
  /// </summary>
  public void NextDetected() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_NextDetected(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the entity under the cursor, wrapped in a new owning SelectMgr_EntityOwner.
  /// </summary>
  public OCC.SelectMgr.SelectMgr_EntityOwner DetectedCurrentOwner() {
    OCC.SelectMgr.SelectMgr_EntityOwner ret = new OCC.SelectMgr.SelectMgr_EntityOwner(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DetectedCurrentOwner(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds one owner to the selection; the AIS_StatusOfPick result is cast from the native int.
  /// </summary>
  public AIS_StatusOfPick AddSelect(OCC.SelectMgr.SelectMgr_EntityOwner theObject) {
    AIS_StatusOfPick ret = (AIS_StatusOfPick)OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_AddSelect__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObject));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Object-based overload of AddSelect, reaching its own native entry point.
  /// </summary>
  public AIS_StatusOfPick AddSelect(AIS_InteractiveObject theObject) {
    AIS_StatusOfPick ret = (AIS_StatusOfPick)OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_AddSelect__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObject));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Rectangle given as two Graphic3d_Vec2i corners passed by native pointer; for example min
  /// (10,20) and max (110,80) pick in that pixel box. theSelScheme goes out as its integer value.
  /// </summary>
  public AIS_StatusOfPick SelectRectangle(OCC.Graphic3d.Graphic3d_Vec2i thePntMin, OCC.Graphic3d.Graphic3d_Vec2i thePntMax, OCC.V3d.V3d_View theView, AIS_SelectionScheme theSelScheme) {
    AIS_StatusOfPick ret = (AIS_StatusOfPick)OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SelectRectangle__SWIG_0(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(thePntMin), OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(thePntMax), OCC.Standard.Standard_Transient.getCPtr(theView), (int)theSelScheme);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same rectangle pick without a scheme, which is left to this native entry point.
  /// </summary>
  public AIS_StatusOfPick SelectRectangle(OCC.Graphic3d.Graphic3d_Vec2i thePntMin, OCC.Graphic3d.Graphic3d_Vec2i thePntMax, OCC.V3d.V3d_View theView) {
    AIS_StatusOfPick ret = (AIS_StatusOfPick)OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SelectRectangle__SWIG_1(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(thePntMin), OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(thePntMax), OCC.Standard.Standard_Transient.getCPtr(theView));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The polyline array is passed by native pointer, so the points must already be filled in before
  /// the call. theSelScheme is sent as an integer.
  /// </summary>
  public AIS_StatusOfPick SelectPolygon(OCC.TColgp.TColgp_Array1OfPnt2d thePolyline, OCC.V3d.V3d_View theView, AIS_SelectionScheme theSelScheme) {
    AIS_StatusOfPick ret = (AIS_StatusOfPick)OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SelectPolygon__SWIG_0(swigCPtr, OCC.TColgp.TColgp_Array1OfPnt2d.getCPtr(thePolyline), OCC.Standard.Standard_Transient.getCPtr(theView), (int)theSelScheme);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Polygon pick without a scheme.
  /// </summary>
  public AIS_StatusOfPick SelectPolygon(OCC.TColgp.TColgp_Array1OfPnt2d thePolyline, OCC.V3d.V3d_View theView) {
    AIS_StatusOfPick ret = (AIS_StatusOfPick)OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SelectPolygon__SWIG_1(swigCPtr, OCC.TColgp.TColgp_Array1OfPnt2d.getCPtr(thePolyline), OCC.Standard.Standard_Transient.getCPtr(theView));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single-point pick; thePnt is passed by native pointer and theSelScheme as its integer value.
  /// </summary>
  public AIS_StatusOfPick SelectPoint(OCC.Graphic3d.Graphic3d_Vec2i thePnt, OCC.V3d.V3d_View theView, AIS_SelectionScheme theSelScheme) {
    AIS_StatusOfPick ret = (AIS_StatusOfPick)OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SelectPoint__SWIG_0(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(thePnt), OCC.Standard.Standard_Transient.getCPtr(theView), (int)theSelScheme);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Point pick without a scheme.
  /// </summary>
  public AIS_StatusOfPick SelectPoint(OCC.Graphic3d.Graphic3d_Vec2i thePnt, OCC.V3d.V3d_View theView) {
    AIS_StatusOfPick ret = (AIS_StatusOfPick)OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SelectPoint__SWIG_1(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(thePnt), OCC.Standard.Standard_Transient.getCPtr(theView));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Selects what the last MoveTo detected, so it depends on MoveTo having run on this context
  /// first; theSelScheme is sent as an integer.
  /// </summary>
  public AIS_StatusOfPick SelectDetected(AIS_SelectionScheme theSelScheme) {
    AIS_StatusOfPick ret = (AIS_StatusOfPick)OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SelectDetected__SWIG_0(swigCPtr, (int)theSelScheme);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scheme-less variant of SelectDetected.
  /// </summary>
  public AIS_StatusOfPick SelectDetected() {
    AIS_StatusOfPick ret = (AIS_StatusOfPick)OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SelectDetected__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning Bnd_Box wrapper built from the native result for the given view.
  /// </summary>
  public OCC.Bnd.Bnd_Box BoundingBoxOfSelection(OCC.V3d.V3d_View theView) {
    OCC.Bnd.Bnd_Box ret = new OCC.Bnd.Bnd_Box(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_BoundingBoxOfSelection__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theView)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Variant without a view, through its own native entry point.
  /// </summary>
  public OCC.Bnd.Bnd_Box BoundingBoxOfSelection() {
    OCC.Bnd.Bnd_Box ret = new OCC.Bnd.Bnd_Box(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_BoundingBoxOfSelection__SWIG_1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Selects from an explicit owner array passed by native pointer; theSelScheme is sent as an
  /// integer.
  /// </summary>
  public AIS_StatusOfPick Select(AIS_NArray1OfEntityOwner theOwners, AIS_SelectionScheme theSelScheme) {
    AIS_StatusOfPick ret = (AIS_StatusOfPick)OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Select__SWIG_0(swigCPtr, AIS_NArray1OfEntityOwner.getCPtr(theOwners), (int)theSelScheme);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theMargin is a double forwarded unchanged; FitSelected(view, 0.01, true), for example, sends
  /// 0.01.
  /// </summary>
  public void FitSelected(OCC.V3d.V3d_View theView, double theMargin, bool theToUpdate) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_FitSelected__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theView), theMargin, theToUpdate);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Variant without margin and update flag; both are left to this native entry point.
  /// </summary>
  public void FitSelected(OCC.V3d.V3d_View theView) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_FitSelected__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theView));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the flag written by SetToHilightSelected below.
  /// </summary>
  public bool ToHilightSelected() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ToHilightSelected(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the flag read by ToHilightSelected.
  /// </summary>
  public void SetToHilightSelected(bool toHilight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetToHilightSelected(swigCPtr, toHilight);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the flag written by SetAutomaticHilight below.
  /// </summary>
  public bool AutomaticHilight() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_AutomaticHilight(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the flag read back by AutomaticHilight.
  /// </summary>
  public void SetAutomaticHilight(bool theStatus) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetAutomaticHilight(swigCPtr, theStatus);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owner-based overload; the parameter is a single owner despite its plural name.
  /// </summary>
  public void SetSelected(OCC.SelectMgr.SelectMgr_EntityOwner theOwners, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetSelected__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theOwners), theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Object-based overload of SetSelected, reaching a separate native entry point.
  /// </summary>
  public void SetSelected(AIS_InteractiveObject theObject, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetSelected__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObject), theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Object-based toggle; the owner-based overload appears further down after ClearSelected.
  /// </summary>
  public void AddOrRemoveSelected(AIS_InteractiveObject theObject, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_AddOrRemoveSelected__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObject), theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets one owner's selected state directly; the bool result is returned unchanged.
  /// </summary>
  public bool SetSelectedState(OCC.SelectMgr.SelectMgr_EntityOwner theOwner, bool theIsSelected) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetSelectedState(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theOwner), theIsSelected);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Acts on the whole current selection, so its effect depends on earlier selection calls.
  /// </summary>
  public void HilightSelected(bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HilightSelected(swigCPtr, theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of HilightSelected.
  /// </summary>
  public void UnhilightSelected(bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_UnhilightSelected(swigCPtr, theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Acts on the current selection, with theToUpdateViewer controlling the redraw.
  /// </summary>
  public void UpdateSelected(bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_UpdateSelected(swigCPtr, theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Empties the selection kept natively; NbSelected and the iteration below read that state
  /// afterward.
  /// </summary>
  public void ClearSelected(bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ClearSelected(swigCPtr, theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owner-based toggle, the counterpart of the object overload above.
  /// </summary>
  public void AddOrRemoveSelected(OCC.SelectMgr.SelectMgr_EntityOwner theOwner, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_AddOrRemoveSelected__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theOwner), theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owner-based check; the object overload below reaches its own native entry point.
  /// </summary>
  public bool IsSelected(OCC.SelectMgr.SelectMgr_EntityOwner theOwner) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_IsSelected__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theOwner));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Object-based check.
  /// </summary>
  public bool IsSelected(AIS_InteractiveObject theObj) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_IsSelected__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObj));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a plain AIS_InteractiveObject wrapper, as DetectedInteractive does, so derived managed
  /// types are not recovered by a C# cast.
  /// </summary>
  public AIS_InteractiveObject FirstSelectedObject() {
    AIS_InteractiveObject ret = new AIS_InteractiveObject(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_FirstSelectedObject(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Count of selected entries as a plain int; a loop over InitSelected, MoreSelected and
  /// NextSelected visits the entries this counts.
  /// </summary>
  public int NbSelected() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_NbSelected(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Starts iteration over the selection. MoreSelected, NextSelected, SelectedOwner,
  /// SelectedInteractive and SelectedShape depend on this cursor, so changing the selection while
  /// looping alters what they visit.
  /// </summary>
  public void InitSelected() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_InitSelected(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Loop condition for the selection iteration.
  /// </summary>
  public bool MoreSelected() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_MoreSelected(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Advances the selection cursor.
  /// </summary>
  public void NextSelected() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_NextSelected(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owner under the selection cursor, in a new owning wrapper.
  /// </summary>
  public OCC.SelectMgr.SelectMgr_EntityOwner SelectedOwner() {
    OCC.SelectMgr.SelectMgr_EntityOwner ret = new OCC.SelectMgr.SelectMgr_EntityOwner(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SelectedOwner(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Object under the selection cursor, wrapped as plain AIS_InteractiveObject.
  /// </summary>
  public AIS_InteractiveObject SelectedInteractive() {
    AIS_InteractiveObject ret = new AIS_InteractiveObject(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SelectedInteractive(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Check before SelectedShape, which wraps whatever shape the native call returns.
  /// </summary>
  public bool HasSelectedShape() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HasSelectedShape(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape under the selection cursor in a new owning TopoDS_Shape wrapper.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape SelectedShape() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SelectedShape(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Check before Applicative, which wraps whatever the native call returns.
  /// </summary>
  public bool HasApplicative() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HasApplicative(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped as a plain Standard_Transient, so callers must downcast through a
  /// native-side cast to reach a more specific type.
  /// </summary>
  public OCC.Standard.Standard_Transient Applicative() {
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Applicative(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Opens an immediate-draw sequence; ImmediateAdd calls follow, and EndImmediateDraw closes it.
  /// </summary>
  public bool BeginImmediateDraw() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_BeginImmediateDraw(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds an object to the open immediate sequence with theMode forwarded unchanged; the bool
  /// result is returned as given.
  /// </summary>
  public bool ImmediateAdd(AIS_InteractiveObject theObj, int theMode) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ImmediateAdd__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObj), theMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as above without a mode.
  /// </summary>
  public bool ImmediateAdd(AIS_InteractiveObject theObj) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ImmediateAdd__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObj));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Closes the immediate sequence for one view; the bool result comes back unchanged.
  /// </summary>
  public bool EndImmediateDraw(OCC.V3d.V3d_View theView) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_EndImmediateDraw__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theView));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Closes the immediate sequence without naming a view.
  /// </summary>
  public bool EndImmediateDraw() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_EndImmediateDraw__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether an immediate sequence is open, which is the state BeginImmediateDraw and
  /// EndImmediateDraw change.
  /// </summary>
  public bool IsImmediateModeOn() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_IsImmediateModeOn(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a V3d_Viewer rather than a view, unlike EndImmediateDraw, so it is not tied to one view.
  /// </summary>
  public void RedrawImmediate(OCC.V3d.V3d_Viewer theViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_RedrawImmediate(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theViewer));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fullest form: theConcurrency goes out as its integer value and theIsForce as given. The two
  /// overloads below leave the trailing arguments to their own native entry points.
  /// </summary>
  public void SetSelectionModeActive(AIS_InteractiveObject theObj, int theMode, bool theToActivate, AIS_SelectionModesConcurrency theConcurrency, bool theIsForce) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetSelectionModeActive__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObj), theMode, theToActivate, (int)theConcurrency, theIsForce);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Without theIsForce.
  /// </summary>
  public void SetSelectionModeActive(AIS_InteractiveObject theObj, int theMode, bool theToActivate, AIS_SelectionModesConcurrency theConcurrency) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetSelectionModeActive__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObj), theMode, theToActivate, (int)theConcurrency);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Without concurrency and force; only the object, mode and on/off flag are sent.
  /// </summary>
  public void SetSelectionModeActive(AIS_InteractiveObject theObj, int theMode, bool theToActivate) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetSelectionModeActive__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObj), theMode, theToActivate);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Per-object activation with theIsForce forwarded.
  /// </summary>
  public void Activate(AIS_InteractiveObject theObj, int theMode, bool theIsForce) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Activate__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObj), theMode, theIsForce);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Per-object activation without the force flag.
  /// </summary>
  public void Activate(AIS_InteractiveObject theObj, int theMode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Activate__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObj), theMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Per-object activation with no mode given.
  /// </summary>
  public void Activate(AIS_InteractiveObject theObj) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Activate__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObj));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Context-wide activation by mode; no object is passed.
  /// </summary>
  public void Activate(int theMode, bool theIsForce) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Activate__SWIG_3(swigCPtr, theMode, theIsForce);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Context-wide activation without the force flag.
  /// </summary>
  public void Activate(int theMode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Activate__SWIG_4(swigCPtr, theMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Per-object deactivation of every mode the native side tracks for it, since no mode is given.
  /// </summary>
  public void Deactivate(AIS_InteractiveObject theObj) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Deactivate__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObj));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Per-object deactivation of one mode, forwarded unchanged.
  /// </summary>
  public void Deactivate(AIS_InteractiveObject theObj, int theMode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Deactivate__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObj), theMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Context-wide deactivation of one mode.
  /// </summary>
  public void Deactivate(int theMode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Deactivate__SWIG_2(swigCPtr, theMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Context-wide deactivation with no object and no mode.
  /// </summary>
  public void Deactivate() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Deactivate__SWIG_3(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theList is never reassigned, so the ref has no effect on the caller's variable. Any modes must
  /// arrive through the list object whose native pointer is passed.
  /// </summary>
  public void ActivatedModes(AIS_InteractiveObject anIobj, ref OCC.TColStd.TColStd_ListOfInteger theList) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ActivatedModes(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(anIobj), OCC.TColStd.TColStd_ListOfInteger.getCPtr(theList));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast to SelectMgr_FilterType without a range check.
  /// </summary>
  public OCC.SelectMgr.SelectMgr_FilterType FilterType() {
    OCC.SelectMgr.SelectMgr_FilterType ret = (OCC.SelectMgr.SelectMgr_FilterType)OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_FilterType(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the filter type as its integer value.
  /// </summary>
  public void SetFilterType(OCC.SelectMgr.SelectMgr_FilterType theFilterType) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetFilterType(swigCPtr, (int)theFilterType);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the other accessors, this one passes false and the context itself rather than true. The
  /// returned list is therefore marked as not owning its native storage and refers back to this
  /// context instead of being a separate owned copy.
  /// </summary>
  public OCC.SelectMgr.SelectMgr_ListOfFilter Filters() {
    OCC.SelectMgr.SelectMgr_ListOfFilter ret = new OCC.SelectMgr.SelectMgr_ListOfFilter(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Filters(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning SelectMgr_AndOrFilter wrapper, unlike Filters above.
  /// </summary>
  public OCC.SelectMgr.SelectMgr_AndOrFilter GlobalFilter() {
    OCC.SelectMgr.SelectMgr_AndOrFilter ret = new OCC.SelectMgr.SelectMgr_AndOrFilter(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_GlobalFilter(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the filter by native pointer; the caller's wrapper is not stored anywhere here.
  /// </summary>
  public void AddFilter(OCC.SelectMgr.SelectMgr_Filter theFilter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_AddFilter(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theFilter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes by native pointer, so the wrapper passed must refer to the same native filter that
  /// AddFilter received.
  /// </summary>
  public void RemoveFilter(OCC.SelectMgr.SelectMgr_Filter theFilter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_RemoveFilter(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theFilter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clears every filter in one call; no object is passed.
  /// </summary>
  public void RemoveFilters() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_RemoveFilters(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast to SelectMgr_PickingStrategy without a range check.
  /// </summary>
  public OCC.SelectMgr.SelectMgr_PickingStrategy PickingStrategy() {
    OCC.SelectMgr.SelectMgr_PickingStrategy ret = (OCC.SelectMgr.SelectMgr_PickingStrategy)OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_PickingStrategy(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the strategy as its integer value.
  /// </summary>
  public void SetPickingStrategy(OCC.SelectMgr.SelectMgr_PickingStrategy theStrategy) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetPickingStrategy(swigCPtr, (int)theStrategy);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning Prs3d_Drawer wrapper on each call.
  /// </summary>
  public OCC.Prs3d.Prs3d_Drawer DefaultDrawer() {
    OCC.Prs3d.Prs3d_Drawer ret = new OCC.Prs3d.Prs3d_Drawer(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DefaultDrawer(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the drawer by native pointer; the caller's wrapper stays usable afterward.
  /// </summary>
  public void SetDefaultDrawer(OCC.Prs3d.Prs3d_Drawer theDrawer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetDefaultDrawer(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDrawer));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning V3d_Viewer wrapper, separate from the one passed to the constructor even
  /// if the native viewer is the same.
  /// </summary>
  public OCC.V3d.V3d_Viewer CurrentViewer() {
    OCC.V3d.V3d_Viewer ret = new OCC.V3d.V3d_Viewer(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_CurrentViewer(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// New owning wrapper around the selection manager the native call returns.
  /// </summary>
  public OCC.SelectMgr.SelectMgr_SelectionManager SelectionManager() {
    OCC.SelectMgr.SelectMgr_SelectionManager ret = new OCC.SelectMgr.SelectMgr_SelectionManager(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SelectionManager(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// New owning wrapper around the presentation manager the native call returns.
  /// </summary>
  public OCC.PrsMgr.PrsMgr_PresentationManager MainPrsMgr() {
    OCC.PrsMgr.PrsMgr_PresentationManager ret = new OCC.PrsMgr.PrsMgr_PresentationManager(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_MainPrsMgr(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// New owning wrapper around the viewer selector the native call returns.
  /// </summary>
  public OCC.SelectMgr.SelectMgr_ViewerSelector MainSelector() {
    OCC.SelectMgr.SelectMgr_ViewerSelector ret = new OCC.SelectMgr.SelectMgr_ViewerSelector(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_MainSelector(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Explicit redraw for callers that passed false as theToUpdateViewer in earlier calls.
  /// </summary>
  public void UpdateCurrentViewer() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_UpdateCurrentViewer(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The list is passed by native pointer without ref, so results are written into the caller's
  /// list object; whether existing entries are kept is decided natively.
  /// </summary>
  public void DisplayedObjects(AIS_ListOfInteractive aListOfIO) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DisplayedObjects__SWIG_0(swigCPtr, AIS_ListOfInteractive.getCPtr(aListOfIO));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Filtered by kind, sent as its integer value, and by theWhichSignature forwarded unchanged.
  /// </summary>
  public void DisplayedObjects(AIS_KindOfInteractive theWhichKind, int theWhichSignature, AIS_ListOfInteractive theListOfIO) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DisplayedObjects__SWIG_1(swigCPtr, (int)theWhichKind, theWhichSignature, AIS_ListOfInteractive.getCPtr(theListOfIO));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same list-filling pattern as DisplayedObjects, for erased objects.
  /// </summary>
  public void ErasedObjects(AIS_ListOfInteractive theListOfIO) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ErasedObjects__SWIG_0(swigCPtr, AIS_ListOfInteractive.getCPtr(theListOfIO));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Kind and signature filtered form of ErasedObjects.
  /// </summary>
  public void ErasedObjects(AIS_KindOfInteractive theWhichKind, int theWhichSignature, AIS_ListOfInteractive theListOfIO) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ErasedObjects__SWIG_1(swigCPtr, (int)theWhichKind, theWhichSignature, AIS_ListOfInteractive.getCPtr(theListOfIO));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theStatus goes out as its integer value and results go into theListOfIO.
  /// </summary>
  public void ObjectsByDisplayStatus(OCC.PrsMgr.PrsMgr_DisplayStatus theStatus, AIS_ListOfInteractive theListOfIO) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ObjectsByDisplayStatus__SWIG_0(swigCPtr, (int)theStatus, AIS_ListOfInteractive.getCPtr(theListOfIO));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds kind and signature filters; all three enums or ints are sent as integers.
  /// </summary>
  public void ObjectsByDisplayStatus(AIS_KindOfInteractive WhichKind, int WhichSignature, OCC.PrsMgr.PrsMgr_DisplayStatus theStatus, AIS_ListOfInteractive theListOfIO) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ObjectsByDisplayStatus__SWIG_1(swigCPtr, (int)WhichKind, WhichSignature, (int)theStatus, AIS_ListOfInteractive.getCPtr(theListOfIO));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Note the argument order: the list comes first here, unlike the other list-filling calls, where
  /// it comes last.
  /// </summary>
  public void ObjectsInside(AIS_ListOfInteractive aListOfIO, AIS_KindOfInteractive WhichKind, int WhichSignature) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ObjectsInside__SWIG_0(swigCPtr, AIS_ListOfInteractive.getCPtr(aListOfIO), (int)WhichKind, WhichSignature);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Without a signature filter.
  /// </summary>
  public void ObjectsInside(AIS_ListOfInteractive aListOfIO, AIS_KindOfInteractive WhichKind) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ObjectsInside__SWIG_1(swigCPtr, AIS_ListOfInteractive.getCPtr(aListOfIO), (int)WhichKind);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Without kind or signature filters.
  /// </summary>
  public void ObjectsInside(AIS_ListOfInteractive aListOfIO) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ObjectsInside__SWIG_2(swigCPtr, AIS_ListOfInteractive.getCPtr(aListOfIO));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no arguments and returns nothing; any effect is on native selection state only.
  /// </summary>
  public void RebuildSelectionStructs() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_RebuildSelectionStructs(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes both the assembly and the object to detach by native pointer.
  /// </summary>
  public void Disconnect(AIS_InteractiveObject theAssembly, AIS_InteractiveObject theObjToDisconnect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Disconnect__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAssembly), OCC.Standard.Standard_Transient.getCPtr(theObjToDisconnect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the assembly is given, through a separate native entry point.
  /// </summary>
  public void Disconnect(AIS_InteractiveObject theAssembly) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Disconnect__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAssembly));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills theListOfIO for one view; theStatus is sent as its integer value.
  /// </summary>
  public void ObjectsForView(AIS_ListOfInteractive theListOfIO, OCC.V3d.V3d_View theView, bool theIsVisibleInView, OCC.PrsMgr.PrsMgr_DisplayStatus theStatus) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ObjectsForView__SWIG_0(swigCPtr, AIS_ListOfInteractive.getCPtr(theListOfIO), OCC.Standard.Standard_Transient.getCPtr(theView), theIsVisibleInView, (int)theStatus);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as above without a status filter.
  /// </summary>
  public void ObjectsForView(AIS_ListOfInteractive theListOfIO, OCC.V3d.V3d_View theView, bool theIsVisibleInView) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ObjectsForView__SWIG_1(swigCPtr, AIS_ListOfInteractive.getCPtr(theListOfIO), OCC.Standard.Standard_Transient.getCPtr(theView), theIsVisibleInView);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual in C#: a derived managed class that overrides this without calling base never reaches
  /// the native entry point. The point is wrapped in a new owning wrapper.
  /// </summary>
  public virtual OCC.gp.gp_Pnt GravityPoint(OCC.V3d.V3d_View theView) {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_GravityPoint(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theView)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-view form; the object-specific overload comes after ClearActiveSensitive.
  /// </summary>
  public void DisplayActiveSensitive(OCC.V3d.V3d_View aView) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DisplayActiveSensitive__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aView));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Per-view counterpart of DisplayActiveSensitive.
  /// </summary>
  public void ClearActiveSensitive(OCC.V3d.V3d_View aView) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ClearActiveSensitive(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aView));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Object-and-view form of DisplayActiveSensitive.
  /// </summary>
  public void DisplayActiveSensitive(AIS_InteractiveObject anObject, OCC.V3d.V3d_View aView) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DisplayActiveSensitive__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(anObject), OCC.Standard.Standard_Transient.getCPtr(aView));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the object and the drawer by native pointer; UnsetLocalAttributes below is the
  /// counterpart.
  /// </summary>
  public void SetLocalAttributes(AIS_InteractiveObject theIObj, OCC.Prs3d.Prs3d_Drawer theDrawer, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetLocalAttributes(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), OCC.Standard.Standard_Transient.getCPtr(theDrawer), theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of SetLocalAttributes.
  /// </summary>
  public void UnsetLocalAttributes(AIS_InteractiveObject theIObj, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_UnsetLocalAttributes(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// aModel is sent as its integer value; the overload below omits it.
  /// </summary>
  public void SetCurrentFacingModel(AIS_InteractiveObject aniobj, OCC.Aspect.Aspect_TypeOfFacingModel aModel) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetCurrentFacingModel__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aniobj), (int)aModel);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Variant without a model, left to its own native entry point.
  /// </summary>
  public void SetCurrentFacingModel(AIS_InteractiveObject aniobj) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetCurrentFacingModel__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aniobj));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Check before Color, which fills a caller-supplied colour.
  /// </summary>
  public bool HasColor(AIS_InteractiveObject aniobj) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HasColor(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aniobj));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// acolor is never reassigned, so the ref has no effect on the caller's variable. The colour must
  /// arrive through the Quantity_Color object whose native pointer is passed.
  /// </summary>
  public void Color(AIS_InteractiveObject aniobj, ref OCC.Quantity.Quantity_Color acolor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Color(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aniobj), OCC.Quantity.Quantity_Color.getCPtr(acolor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theColor is passed by native pointer; the caller's wrapper is not disposed.
  /// </summary>
  public void SetColor(AIS_InteractiveObject theIObj, OCC.Quantity.Quantity_Color theColor, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetColor(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), OCC.Quantity.Quantity_Color.getCPtr(theColor), theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of SetColor.
  /// </summary>
  public void UnsetColor(AIS_InteractiveObject theIObj, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_UnsetColor(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual: a managed override replaces this native read unless it calls base.
  /// </summary>
  public virtual double Width(AIS_InteractiveObject aniobj) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Width(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aniobj));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, like Width; theValue is forwarded unchanged, so SetWidth(obj, 2.0, true) sends 2.0.
  /// </summary>
  public virtual void SetWidth(AIS_InteractiveObject theIObj, double theValue, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetWidth(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), theValue, theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual counterpart of SetWidth.
  /// </summary>
  public virtual void UnsetWidth(AIS_InteractiveObject theIObj, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_UnsetWidth(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The material is passed by native pointer.
  /// </summary>
  public void SetMaterial(AIS_InteractiveObject theIObj, OCC.Graphic3d.Graphic3d_MaterialAspect theMaterial, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetMaterial(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), OCC.Graphic3d.Graphic3d_MaterialAspect.getCPtr(theMaterial), theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of SetMaterial.
  /// </summary>
  public void UnsetMaterial(AIS_InteractiveObject theIObj, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_UnsetMaterial(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theValue is a double passed unchanged; no range check happens here, so 1.5 would be sent as
  /// 1.5.
  /// </summary>
  public void SetTransparency(AIS_InteractiveObject theIObj, double theValue, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetTransparency(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), theValue, theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of SetTransparency.
  /// </summary>
  public void UnsetTransparency(AIS_InteractiveObject theIObj, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_UnsetTransparency(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theFactor and theUnits are floats forwarded as given, for example 1.0f and 2.0f.
  /// </summary>
  public void SetPolygonOffsets(AIS_InteractiveObject theIObj, int theMode, float theFactor, float theUnits, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetPolygonOffsets(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), theMode, theFactor, theUnits, theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Check before PolygonOffsets, which writes into the caller's variables.
  /// </summary>
  public bool HasPolygonOffsets(AIS_InteractiveObject anObj) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HasPolygonOffsets(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(anObj));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike Status and Color, these are true ref values handed straight to the native call. aMode,
  /// aFactor and aUnits therefore hold whatever the native side leaves in them, or their old values
  /// if it writes nothing.
  /// </summary>
  public void PolygonOffsets(AIS_InteractiveObject anObj, ref int aMode, ref float aFactor, ref float aUnits) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_PolygonOffsets(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(anObj), ref aMode, ref aFactor, ref aUnits);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theSize is forwarded as a double.
  /// </summary>
  public void SetTrihedronSize(double theSize, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetTrihedronSize(swigCPtr, theSize, theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native double unchanged.
  /// </summary>
  public double TrihedronSize() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_TrihedronSize(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Separate X and Y sizes; the overload below sends one value for both.
  /// </summary>
  public void SetPlaneSize(double theSizeX, double theSizeY, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetPlaneSize__SWIG_0(swigCPtr, theSizeX, theSizeY, theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-size variant, reaching its own native entry point.
  /// </summary>
  public void SetPlaneSize(double theSize, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetPlaneSize__SWIG_1(swigCPtr, theSize, theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// XSize and YSize are real ref values passed into the native call, so they carry its output, and
  /// the bool result is returned alongside. If the native side leaves them alone, they keep what
  /// the caller put in.
  /// </summary>
  public bool PlaneSize(ref double XSize, ref double YSize) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_PlaneSize(swigCPtr, ref XSize, ref YSize);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-object coefficient; the context-wide overload without an object appears a few members
  /// below.
  /// </summary>
  public void SetDeviationCoefficient(AIS_InteractiveObject theIObj, double theCoefficient, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetDeviationCoefficient__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), theCoefficient, theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Per-object angle; the context-wide overload comes later.
  /// </summary>
  public void SetDeviationAngle(AIS_InteractiveObject theIObj, double theAngle, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetDeviationAngle__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), theAngle, theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes only an angle despite the name; the object and redraw flag go with it.
  /// </summary>
  public void SetAngleAndDeviation(AIS_InteractiveObject theIObj, double theAngle, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetAngleAndDeviation(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), theAngle, theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Context-wide coefficient, read back by DeviationCoefficient.
  /// </summary>
  public void SetDeviationCoefficient(double theCoefficient) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetDeviationCoefficient__SWIG_1(swigCPtr, theCoefficient);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the context-wide value set by the overload above.
  /// </summary>
  public double DeviationCoefficient() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DeviationCoefficient(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Context-wide angle, read back by DeviationAngle.
  /// </summary>
  public void SetDeviationAngle(double theAngle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetDeviationAngle__SWIG_1(swigCPtr, theAngle);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the context-wide angle.
  /// </summary>
  public double DeviationAngle() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DeviationAngle(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// New owning Prs3d_LineAspect wrapper per call.
  /// </summary>
  public OCC.Prs3d.Prs3d_LineAspect HiddenLineAspect() {
    OCC.Prs3d.Prs3d_LineAspect ret = new OCC.Prs3d.Prs3d_LineAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HiddenLineAspect(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the aspect by native pointer.
  /// </summary>
  public void SetHiddenLineAspect(OCC.Prs3d.Prs3d_LineAspect theAspect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetHiddenLineAspect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAspect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the flag switched by EnableDrawHiddenLine and DisableDrawHiddenLine.
  /// </summary>
  public bool DrawHiddenLine() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DrawHiddenLine(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No arguments; pairs with DisableDrawHiddenLine.
  /// </summary>
  public void EnableDrawHiddenLine() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_EnableDrawHiddenLine(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of EnableDrawHiddenLine.
  /// </summary>
  public void DisableDrawHiddenLine() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DisableDrawHiddenLine(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// WhichIsos goes out as its integer value; SetIsoNumber(3, kind), for example, sends 3 and that
  /// kind's integer.
  /// </summary>
  public void SetIsoNumber(int NbIsos, AIS_TypeOfIso WhichIsos) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetIsoNumber__SWIG_0(swigCPtr, NbIsos, (int)WhichIsos);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Variant without the iso kind.
  /// </summary>
  public void SetIsoNumber(int NbIsos) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetIsoNumber__SWIG_1(swigCPtr, NbIsos);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the count for one kind, sent as an integer.
  /// </summary>
  public int IsoNumber(AIS_TypeOfIso WhichIsos) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_IsoNumber__SWIG_0(swigCPtr, (int)WhichIsos);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the count without naming a kind.
  /// </summary>
  public int IsoNumber() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_IsoNumber__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter form; the parameterless overload below is the getter, both named IsoOnPlane.
  /// </summary>
  public void IsoOnPlane(bool theToSwitchOn) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_IsoOnPlane__SWIG_0(swigCPtr, theToSwitchOn);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter form of IsoOnPlane.
  /// </summary>
  public bool IsoOnPlane() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_IsoOnPlane__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-object form; note the flag comes first and the object second.
  /// </summary>
  public void IsoOnTriangulation(bool theIsEnabled, AIS_InteractiveObject theObject) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_IsoOnTriangulation__SWIG_0(swigCPtr, theIsEnabled, OCC.Standard.Standard_Transient.getCPtr(theObject));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Context-wide setter form.
  /// </summary>
  public void IsoOnTriangulation(bool theToSwitchOn) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_IsoOnTriangulation__SWIG_1(swigCPtr, theToSwitchOn);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Context-wide getter form.
  /// </summary>
  public bool IsoOnTriangulation() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_IsoOnTriangulation__SWIG_2(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Display with both theToAllowDecomposition and theDispStatus; the status is sent as an integer.
  /// </summary>
  public void Display(AIS_InteractiveObject theIObj, int theDispMode, int theSelectionMode, bool theToUpdateViewer, bool theToAllowDecomposition, OCC.PrsMgr.PrsMgr_DisplayStatus theDispStatus) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Display__SWIG_3(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), theDispMode, theSelectionMode, theToUpdateViewer, theToAllowDecomposition, (int)theDispStatus);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Decomposition overload without status; its last parameter is bool, which separates it from the
  /// five-argument status overload near the top.
  /// </summary>
  public void Display(AIS_InteractiveObject theIObj, int theDispMode, int theSelectionMode, bool theToUpdateViewer, bool theToAllowDecomposition) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Display__SWIG_4(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), theDispMode, theSelectionMode, theToUpdateViewer, theToAllowDecomposition);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// arg2 is forwarded as-is to its own native entry point.
  /// </summary>
  public void Load(AIS_InteractiveObject theObj, int theSelectionMode, bool arg2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Load__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObj), theSelectionMode, arg2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike HilightWithColor, no style is passed, so the native side chooses it.
  /// </summary>
  public void Hilight(AIS_InteractiveObject theObj, bool theIsToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Hilight(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObj), theIsToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The aspect is passed by native pointer with the redraw flag.
  /// </summary>
  public void SetSelectedAspect(OCC.Prs3d.Prs3d_BasicAspect theAspect, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetSelectedAspect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAspect), theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Corners go in the order XPMin, YPMin, XPMax, YPMax. Select(10, 20, 110, 80, view, true), for
  /// example, picks that box, and swapping the second and third arguments sends different corners.
  /// </summary>
  public AIS_StatusOfPick Select(int theXPMin, int theYPMin, int theXPMax, int theYPMax, OCC.V3d.V3d_View theView, bool theToUpdateViewer) {
    AIS_StatusOfPick ret = (AIS_StatusOfPick)OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Select__SWIG_1(swigCPtr, theXPMin, theYPMin, theXPMax, theYPMax, OCC.Standard.Standard_Transient.getCPtr(theView), theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Polyline form; the array must be filled before the call because only its native pointer is
  /// passed.
  /// </summary>
  public AIS_StatusOfPick Select(OCC.TColgp.TColgp_Array1OfPnt2d thePolyline, OCC.V3d.V3d_View theView, bool theToUpdateViewer) {
    AIS_StatusOfPick ret = (AIS_StatusOfPick)OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Select__SWIG_2(swigCPtr, OCC.TColgp.TColgp_Array1OfPnt2d.getCPtr(thePolyline), OCC.Standard.Standard_Transient.getCPtr(theView), theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only the redraw flag, so it works from prior detection state.
  /// </summary>
  public AIS_StatusOfPick Select(bool theToUpdateViewer) {
    AIS_StatusOfPick ret = (AIS_StatusOfPick)OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Select__SWIG_3(swigCPtr, theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Flag-only form that works from prior detection state, like Select(bool).
  /// </summary>
  public AIS_StatusOfPick ShiftSelect(bool theToUpdateViewer) {
    AIS_StatusOfPick ret = (AIS_StatusOfPick)OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ShiftSelect__SWIG_0(swigCPtr, theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Polyline form of ShiftSelect.
  /// </summary>
  public AIS_StatusOfPick ShiftSelect(OCC.TColgp.TColgp_Array1OfPnt2d thePolyline, OCC.V3d.V3d_View theView, bool theToUpdateViewer) {
    AIS_StatusOfPick ret = (AIS_StatusOfPick)OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ShiftSelect__SWIG_1(swigCPtr, OCC.TColgp.TColgp_Array1OfPnt2d.getCPtr(thePolyline), OCC.Standard.Standard_Transient.getCPtr(theView), theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Box form with the same argument order as Select(int, int, int, int, view, bool).
  /// </summary>
  public AIS_StatusOfPick ShiftSelect(int theXPMin, int theYPMin, int theXPMax, int theYPMax, OCC.V3d.V3d_View theView, bool theToUpdateViewer) {
    AIS_StatusOfPick ret = (AIS_StatusOfPick)OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ShiftSelect__SWIG_2(swigCPtr, theXPMin, theYPMin, theXPMax, theYPMax, OCC.Standard.Standard_Transient.getCPtr(theView), theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-object form; theToUpdateViewer controls the redraw.
  /// </summary>
  public void SetCurrentObject(AIS_InteractiveObject theIObj, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetCurrentObject(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Toggles the object; the flag name differs from theToUpdateViewer but plays the same role.
  /// </summary>
  public void AddOrRemoveCurrentObject(AIS_InteractiveObject theObj, bool theIsToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_AddOrRemoveCurrentObject(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObj), theIsToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No arguments and no redraw flag.
  /// </summary>
  public void UpdateCurrent() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_UpdateCurrent(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native flag unchanged.
  /// </summary>
  public bool IsCurrent(AIS_InteractiveObject theObject) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_IsCurrent(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObject));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Starts the iteration read by MoreCurrent, NextCurrent and Current, which must follow it on the
  /// same context.
  /// </summary>
  public void InitCurrent() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_InitCurrent(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Loop condition for that iteration.
  /// </summary>
  public bool MoreCurrent() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_MoreCurrent(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Advances the cursor.
  /// </summary>
  public void NextCurrent() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_NextCurrent(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Object under the cursor, wrapped as plain AIS_InteractiveObject.
  /// </summary>
  public AIS_InteractiveObject Current() {
    AIS_InteractiveObject ret = new AIS_InteractiveObject(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Current(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Count as a plain int.
  /// </summary>
  public int NbCurrents() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_NbCurrents(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Acts on all objects the iteration above visits, with the redraw flag.
  /// </summary>
  public void HilightCurrents(bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HilightCurrents(swigCPtr, theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of HilightCurrents.
  /// </summary>
  public void UnhilightCurrents(bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_UnhilightCurrents(swigCPtr, theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clears the set that NbCurrents counts.
  /// </summary>
  public void ClearCurrents(bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ClearCurrents(swigCPtr, theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shape under the detected-entity cursor, in a new owning wrapper.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape DetectedCurrentShape() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DetectedCurrentShape(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Object under the detected-entity cursor, wrapped as plain AIS_InteractiveObject.
  /// </summary>
  public AIS_InteractiveObject DetectedCurrentObject() {
    AIS_InteractiveObject ret = new AIS_InteractiveObject(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DetectedCurrentObject(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// New owning Quantity_Color wrapper per call.
  /// </summary>
  public OCC.Quantity.Quantity_Color SubIntensityColor() {
    OCC.Quantity.Quantity_Color ret = new OCC.Quantity.Quantity_Color(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SubIntensityColor(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theColor is passed by native pointer; the caller's wrapper is left as is.
  /// </summary>
  public void SetSubIntensityColor(OCC.Quantity.Quantity_Color theColor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetSubIntensityColor(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Per-object switch with the redraw flag; SubIntensityOff is the counterpart.
  /// </summary>
  public void SubIntensityOn(AIS_InteractiveObject theIObj, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SubIntensityOn(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of SubIntensityOn.
  /// </summary>
  public void SubIntensityOff(AIS_InteractiveObject theIObj, bool theToUpdateViewer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SubIntensityOff(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIObj), theToUpdateViewer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// New owning AIS_Selection wrapper each call.
  /// </summary>
  public AIS_Selection Selection() {
    AIS_Selection ret = new AIS_Selection(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Selection(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the selection by native pointer; the caller's wrapper is not stored here.
  /// </summary>
  public void SetSelection(AIS_Selection theSelection) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetSelection(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theSelection));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual; theDepth is forwarded unchanged and theOStream by its native pointer.
  /// </summary>
  public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// new virtual: this hides the base DumpJson(stream), so the static type at the call site decides
  /// which native entry point runs.
  /// </summary>
  public new virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static new, hiding the base DownCast. It always returns a new owning wrapper, even when the
  /// native cast finds no match; what the pointer holds in that case is decided natively.
  /// </summary>
  public new static AIS_InteractiveContext DownCast(OCC.Standard.Standard_Transient T) {
    AIS_InteractiveContext ret = new AIS_InteractiveContext(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static new hiding the base TypeOf; returns a new owning Standard_Type wrapper.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
