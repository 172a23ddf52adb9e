/*
 * Exposes a native presentable object to C#. Each member forwards to a matching P/Invoke entry on
 * OCCwrapCSharpPINVOKE, passing this wrapper's native pointer swigCPtr, and converts the result to
 * a C# type. After every native call the code checks SWIGPendingException.Pending and rethrows the
 * stored exception, so a native failure surfaces as a C# throw right after that call. Object
 * results are wrapped anew on each call, most as owning wrappers; the presentation and child lists
 * are wrapped non-owning and are given this object. Enums cross the boundary as ints and are cast
 * on each side.
 */
namespace OCC.PrsMgr {
using System;

/// <summary>
/// Derives from Standard_Transient and uses its swigCPtr, getCPtr and checkTransientInheritance.
/// The static get_type_name, DownCast and TypeOf below are declared new, so they hide the base
/// statics of the same name when called through this class.
/// </summary>
public class PrsMgr_PresentableObject : OCC.Standard.Standard_Transient {
  // Constructor used for wrapping pointers.
  public PrsMgr_PresentableObject(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overridden with an empty body, so this class adds no cleanup step of its own to whatever the
  /// base type drives through disposeUnused.
  /// </summary>
  protected override void disposeUnused() {
  }

  /// <summary>
  /// Only delegates to the base checkTransientInheritance and adds no logic of its own.
  /// </summary>
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Static, and the native entry takes no object pointer, so no instance is needed. Calling it
  /// through this class name runs this version rather than the hidden base one.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_get_type_name();
    // This check follows every native call in the class. If an error was recorded during the call,
    // Retrieve takes it and it is thrown here, so ret is never returned in that case.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PrsMgr_Presentations Presentations() {
    // The list is wrapped with ownership off, so this wrapper does not take responsibility for
    // freeing the native list. This object is passed as the third constructor argument.
    PrsMgr_Presentations ret = new PrsMgr_Presentations(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_Presentations(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ZLayer and SetZLayer each make their own native call. Nothing is cached on the C# side, so the
  /// getter always reads the native value current at the time of the call.
  /// </summary>
  public int ZLayer() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_ZLayer(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The layer id is passed through unchanged with no range check here. Any validation of
  /// theLayerId happens only on the native side.
  /// </summary>
  public virtual void SetZLayer(int theLayerId) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetZLayer(swigCPtr, theLayerId);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsMutable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_IsMutable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetMutable(bool theIsMutable) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetMutable(swigCPtr, theIsMutable);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned as a new owning wrapper on every call. Two calls therefore give two distinct C#
  /// objects, even if both wrap the same native affinity.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_ViewAffinity ViewAffinity() {
    OCC.Graphic3d.Graphic3d_ViewAffinity ret = new OCC.Graphic3d.Graphic3d_ViewAffinity(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_ViewAffinity(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// HasDisplayMode and DisplayMode are separate native calls. This wrapper neither checks the flag
  /// before reading the mode nor stores either value.
  /// </summary>
  public bool HasDisplayMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_HasDisplayMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int DisplayMode() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_DisplayMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The mode int is forwarded as given, with no check on the C# side. Whether a value such as -1
  /// or an unsupported mode is accepted is decided natively.
  /// </summary>
  public void SetDisplayMode(int theMode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetDisplayMode(swigCPtr, theMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no argument. Afterwards, HasDisplayMode reports whatever the native side now holds; the
  /// wrapper keeps no state to reset.
  /// </summary>
  public void UnsetDisplayMode() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_UnsetDisplayMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// HilightMode and its flag follow the same split as the display-mode pair above: two independent
  /// native reads with no caching.
  /// </summary>
  public bool HasHilightMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_HasHilightMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int HilightMode() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_HilightMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The highlight mode int is forwarded unchanged, just like SetDisplayMode.
  /// </summary>
  public void SetHilightMode(int theMode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetHilightMode(swigCPtr, theMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UnsetHilightMode() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_UnsetHilightMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, like DefaultDisplayMode below. This base body only asks the native object about
  /// theMode and applies no C# filtering to the answer.
  /// </summary>
  public virtual bool AcceptDisplayMode(int theMode) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_AcceptDisplayMode(swigCPtr, theMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int DefaultDisplayMode() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_DefaultDisplayMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Bound to native overload __SWIG_0. The other two ToBeUpdated overloads use __SWIG_1 and
  /// __SWIG_2, so each C# overload reaches its own native entry rather than calling another
  /// overload.
  /// </summary>
  public bool ToBeUpdated(bool theToIncludeHidden) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_ToBeUpdated__SWIG_0(swigCPtr, theToIncludeHidden);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Obsolete attribute makes every C# call to this parameterless overload raise a compiler
  /// warning with the message shown. The call itself still runs normally.
  /// </summary>
  [System.Obsolete("This method is deprecated - UpdatePresentations() should be called instead")]
  public bool ToBeUpdated() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_ToBeUpdated__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int-taking and parameterless SetToUpdate overloads call distinct native entries (__SWIG_0
  /// and __SWIG_1). The parameterless one sends no mode value at all.
  /// </summary>
  public void SetToUpdate(int theMode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetToUpdate__SWIG_0(swigCPtr, theMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetToUpdate() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetToUpdate__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsInfinite() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_IsInfinite(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool overload sends theFlag. The parameterless overload below reaches a separate native
  /// entry and sends no flag.
  /// </summary>
  public void SetInfiniteState(bool theFlag) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetInfiniteState__SWIG_0(swigCPtr, theFlag);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetInfiniteState() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetInfiniteState__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast straight to the enum. A C# cast does not check that the value is a
  /// defined member, so an unknown native value becomes an unnamed enum value rather than an error.
  /// </summary>
  public PrsMgr_TypeOfPresentation3d TypeOfPresentation3d() {
    PrsMgr_TypeOfPresentation3d ret = (PrsMgr_TypeOfPresentation3d)OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_TypeOfPresentation3d(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTypeOfPresentation(PrsMgr_TypeOfPresentation3d theType) {
    // (int)theType sends the enum's underlying number. The C# enum numbering must match the native
    // one for this setter to select the intended type.
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetTypeOfPresentation(swigCPtr, (int)theType);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same unchecked int-to-enum cast as TypeOfPresentation3d.
  /// </summary>
  public PrsMgr_DisplayStatus DisplayStatus() {
    PrsMgr_DisplayStatus ret = (PrsMgr_DisplayStatus)OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_DisplayStatus(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new owning Prs3d_Drawer wrapper around the pointer the native getter
  /// returns. Repeated calls give distinct C# objects.
  /// </summary>
  public OCC.Prs3d.Prs3d_Drawer Attributes() {
    OCC.Prs3d.Prs3d_Drawer ret = new OCC.Prs3d.Prs3d_Drawer(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_Attributes(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the drawer's native pointer, taken through Standard_Transient.getCPtr, is passed on. This
  /// class stores no reference to the C# theDrawer object.
  /// </summary>
  public virtual void SetAttributes(OCC.Prs3d.Prs3d_Drawer theDrawer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetAttributes(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDrawer));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped the same way as Attributes: a fresh owning wrapper on each call.
  /// </summary>
  public OCC.Prs3d.Prs3d_Drawer HilightAttributes() {
    OCC.Prs3d.Prs3d_Drawer ret = new OCC.Prs3d.Prs3d_Drawer(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_HilightAttributes(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like SetAttributes, only the native pointer of theDrawer crosses the boundary.
  /// </summary>
  public virtual void SetHilightAttributes(OCC.Prs3d.Prs3d_Drawer theDrawer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetHilightAttributes(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDrawer));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A third drawer accessor with the same wrapping pattern as Attributes and HilightAttributes,
  /// but reading a different native entry.
  /// </summary>
  public OCC.Prs3d.Prs3d_Drawer DynamicHilightAttributes() {
    OCC.Prs3d.Prs3d_Drawer ret = new OCC.Prs3d.Prs3d_Drawer(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_DynamicHilightAttributes(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the drawer pointer via Standard_Transient.getCPtr, matching the other two drawer
  /// setters.
  /// </summary>
  public virtual void SetDynamicHilightAttributes(OCC.Prs3d.Prs3d_Drawer theDrawer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetDynamicHilightAttributes(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDrawer));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual and argument-free. It makes one native call and leaves the C# side unchanged.
  /// </summary>
  public virtual void UnsetHilightAttributes() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_UnsetHilightAttributes(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SynchronizeAspects() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SynchronizeAspects(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The transform-persistence object is wrapped as owning, and a new wrapper is built on each
  /// call.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_TransformPers TransformPersistence() {
    OCC.Graphic3d.Graphic3d_TransformPers ret = new OCC.Graphic3d.Graphic3d_TransformPers(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_TransformPersistence(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Graphic3d_TransformPers is passed through Standard_Transient.getCPtr, so it travels as a
  /// transient handle like the drawers.
  /// </summary>
  public virtual void SetTransformPersistence(OCC.Graphic3d.Graphic3d_TransformPers theTrsfPers) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetTransformPersistence(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTrsfPers));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the local transformation as a TopLoc_Datum3D. LocalTransformation below reads the same
  /// kind of data as a gp_Trsf through a different native entry.
  /// </summary>
  public OCC.TopLoc.TopLoc_Datum3D LocalTransformationGeom() {
    OCC.TopLoc.TopLoc_Datum3D ret = new OCC.TopLoc.TopLoc_Datum3D(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_LocalTransformationGeom(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload takes a gp_Trsf and converts it with gp_Trsf.getCPtr. The next overload takes a
  /// TopLoc_Datum3D through Standard_Transient.getCPtr. Each reaches its own native entry (__SWIG_0
  /// or __SWIG_1).
  /// </summary>
  public void SetLocalTransformation(OCC.gp.gp_Trsf theTrsf) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetLocalTransformation__SWIG_0(swigCPtr, OCC.gp.gp_Trsf.getCPtr(theTrsf));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used when the caller already holds a TopLoc_Datum3D; no conversion to gp_Trsf takes place in
  /// C#.
  /// </summary>
  public void SetLocalTransformation(OCC.TopLoc.TopLoc_Datum3D theTrsf) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetLocalTransformation__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTrsf));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A single native flag read. The wrapper does not derive it from any of the transformation
  /// getters.
  /// </summary>
  public bool HasTransformation() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_HasTransformation(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped as an owning TopLoc_Datum3D on each call, like LocalTransformationGeom.
  /// </summary>
  public OCC.TopLoc.TopLoc_Datum3D TransformationGeom() {
    OCC.TopLoc.TopLoc_Datum3D ret = new OCC.TopLoc.TopLoc_Datum3D(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_TransformationGeom(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The gp_Trsf is wrapped as owning, so the returned C# object is responsible for the native
  /// memory behind the pointer it receives.
  /// </summary>
  public OCC.gp.gp_Trsf LocalTransformation() {
    OCC.gp.gp_Trsf ret = new OCC.gp.gp_Trsf(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_LocalTransformation(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads a different native entry from LocalTransformation but wraps the result the same way, as
  /// a new owning gp_Trsf.
  /// </summary>
  public OCC.gp.gp_Trsf Transformation() {
    OCC.gp.gp_Trsf ret = new OCC.gp.gp_Trsf(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_Transformation(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a gp_GTrsf, not the gp_Trsf that Transformation returns, so the two results cannot be
  /// used interchangeably in C#.
  /// </summary>
  public OCC.gp.gp_GTrsf InversedTransformation() {
    OCC.gp.gp_GTrsf ret = new OCC.gp.gp_GTrsf(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_InversedTransformation(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped as an owning TopLoc_Datum3D, like the other Datum3D getters.
  /// </summary>
  public OCC.TopLoc.TopLoc_Datum3D CombinedParentTransformation() {
    OCC.TopLoc.TopLoc_Datum3D ret = new OCC.TopLoc.TopLoc_Datum3D(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_CombinedParentTransformation(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, with a body that only makes the native call. A C# override that skips
  /// base.ResetTransformation would not reach the native reset.
  /// </summary>
  public virtual void ResetTransformation() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_ResetTransformation(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same shape as ResetTransformation: a virtual C# method whose base body forwards to the native
  /// call.
  /// </summary>
  public virtual void UpdateTransformation() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_UpdateTransformation(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The camera goes across as a transient handle via Standard_Transient.getCPtr.
  /// </summary>
  public virtual void RecomputeTransformation(OCC.Graphic3d.Graphic3d_Camera theProjector) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_RecomputeTransformation(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theProjector));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned as an owning wrapper, unlike Children and Presentations, which are wrapped
  /// non-owning.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_SequenceOfHClipPlane ClipPlanes() {
    OCC.Graphic3d.Graphic3d_SequenceOfHClipPlane ret = new OCC.Graphic3d.Graphic3d_SequenceOfHClipPlane(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_ClipPlanes(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the sequence's native pointer is passed. Later edits to the C# sequence object reach the
  /// native object only if they act on that same native pointer.
  /// </summary>
  public virtual void SetClipPlanes(OCC.Graphic3d.Graphic3d_SequenceOfHClipPlane thePlanes) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetClipPlanes(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePlanes));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds one plane, passed by its transient pointer. RemoveClipPlane below uses the same pointer
  /// conversion, so both calls identify the plane by its native pointer.
  /// </summary>
  public virtual void AddClipPlane(OCC.Graphic3d.Graphic3d_ClipPlane thePlane) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_AddClipPlane(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePlane));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void RemoveClipPlane(OCC.Graphic3d.Graphic3d_ClipPlane thePlane) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_RemoveClipPlane(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePlane));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped non-owning and given this object, the same as Presentations.
  /// </summary>
  public PrsMgr_ListOfPresentableObjects Children() {
    PrsMgr_ListOfPresentableObjects ret = new PrsMgr_ListOfPresentableObjects(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_Children(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, while AddChildWithCurrentTransformation below is not. A C# subclass can therefore
  /// override AddChild but not the transformation-keeping variant, and each calls its own native
  /// entry.
  /// </summary>
  public virtual void AddChild(PrsMgr_PresentableObject theObject) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_AddChild(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObject));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A separate native entry from AddChild. This wrapper does not call AddChild and does not adjust
  /// any transformation in C#.
  /// </summary>
  public void AddChildWithCurrentTransformation(PrsMgr_PresentableObject theObject) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_AddChildWithCurrentTransformation(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObject));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual counterpart of AddChild. The child is identified by its native pointer.
  /// </summary>
  public virtual void RemoveChild(PrsMgr_PresentableObject theObject) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_RemoveChild(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObject));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-virtual, like AddChildWithCurrentTransformation, and bound to its own native function.
  /// </summary>
  public void RemoveChildWithRestoreTransformation(PrsMgr_PresentableObject theObject) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_RemoveChildWithRestoreTransformation(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObject));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A single native flag read with no C# logic.
  /// </summary>
  public bool HasOwnPresentations() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_HasOwnPresentations(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theBndBox is marked ref, but only its native pointer is passed and the variable is never
  /// reassigned here. Because the method returns nothing, any result has to come back inside the
  /// caller's own box object.
  /// </summary>
  public virtual void BoundingBox(ref OCC.Bnd.Bnd_Box theBndBox) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_BoundingBox(swigCPtr, OCC.Bnd.Bnd_Box.getCPtr(theBndBox));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bool is forwarded as given. There is no matching getter in this class.
  /// </summary>
  public void SetIsoOnTriangulation(bool theIsEnabled) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetIsoOnTriangulation(swigCPtr, theIsEnabled);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same unchecked int-to-enum cast as the other enum getters.
  /// </summary>
  public OCC.Aspect.Aspect_TypeOfFacingModel CurrentFacingModel() {
    OCC.Aspect.Aspect_TypeOfFacingModel ret = (OCC.Aspect.Aspect_TypeOfFacingModel)OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_CurrentFacingModel(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum goes out as its underlying int through the __SWIG_0 entry. The parameterless overload
  /// below uses __SWIG_1 and sends no model.
  /// </summary>
  public void SetCurrentFacingModel(OCC.Aspect.Aspect_TypeOfFacingModel theModel) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetCurrentFacingModel__SWIG_0(swigCPtr, (int)theModel);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCurrentFacingModel() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetCurrentFacingModel__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// HasColor and Color are separate native calls. Color does not consult HasColor before filling
  /// the caller's color.
  /// </summary>
  public bool HasColor() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_HasColor(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the BoundingBox pattern: the caller's Quantity_Color is filled through its native
  /// pointer, and the C# reference itself is left unchanged.
  /// </summary>
  public virtual void Color(ref OCC.Quantity.Quantity_Color theColor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_Color(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The color is converted with Quantity_Color.getCPtr, not Standard_Transient.getCPtr, because
  /// Quantity_Color is converted through its own pointer accessor.
  /// </summary>
  public virtual void SetColor(OCC.Quantity.Quantity_Color theColor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetColor(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void UnsetColor() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_UnsetColor(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The width flag and the value are separate native reads, in the same way as the color pair.
  /// </summary>
  public bool HasWidth() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_HasWidth(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Width() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_Width(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The double is passed through unchanged. Zero, negative or NaN widths get no C# check, so their
  /// handling is native.
  /// </summary>
  public virtual void SetWidth(double theWidth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetWidth(swigCPtr, theWidth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void UnsetWidth() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_UnsetWidth(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// HasMaterial, Material, SetMaterial and UnsetMaterial each make one native call with no C#
  /// bookkeeping.
  /// </summary>
  public bool HasMaterial() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_HasMaterial(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a Graphic3d_NameOfMaterial enum cast from an int, whereas SetMaterial takes a
  /// Graphic3d_MaterialAspect object. The getter's output cannot be passed straight to the setter.
  /// </summary>
  public virtual OCC.Graphic3d.Graphic3d_NameOfMaterial Material() {
    OCC.Graphic3d.Graphic3d_NameOfMaterial ret = (OCC.Graphic3d.Graphic3d_NameOfMaterial)OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_Material(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The aspect is converted with Graphic3d_MaterialAspect.getCPtr, its own pointer accessor.
  /// </summary>
  public virtual void SetMaterial(OCC.Graphic3d.Graphic3d_MaterialAspect aName) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetMaterial(swigCPtr, OCC.Graphic3d.Graphic3d_MaterialAspect.getCPtr(aName));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void UnsetMaterial() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_UnsetMaterial(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// IsTransparent and Transparency are separate reads, and the wrapper derives neither from the
  /// other.
  /// </summary>
  public bool IsTransparent() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_IsTransparent(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double Transparency() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_Transparency(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is forwarded unchanged. No C# clamping applies, so a value outside any expected
  /// range reaches the native side as given.
  /// </summary>
  public virtual void SetTransparency(double aValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetTransparency__SWIG_0(swigCPtr, aValue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A separate native entry (__SWIG_1) that sends no transparency value.
  /// </summary>
  public virtual void SetTransparency() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetTransparency__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void UnsetTransparency() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_UnsetTransparency(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool HasPolygonOffsets() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_HasPolygonOffsets(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike BoundingBox, these are value types passed by ref straight into the P/Invoke call. Their
  /// current values go in, and whatever the native side writes comes back in the caller's three
  /// variables.
  /// </summary>
  public virtual void PolygonOffsets(ref int aMode, ref float aFactor, ref float aUnits) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_PolygonOffsets(swigCPtr, ref aMode, ref aFactor, ref aUnits);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One of three overloads, each bound to its own native entry. This one sends mode, factor and
  /// units, and the two below send progressively fewer arguments.
  /// </summary>
  public virtual void SetPolygonOffsets(int aMode, float aFactor, float aUnits) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetPolygonOffsets__SWIG_0(swigCPtr, aMode, aFactor, aUnits);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends the mode and the factor but no units value.
  /// </summary>
  public virtual void SetPolygonOffsets(int aMode, float aFactor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetPolygonOffsets__SWIG_1(swigCPtr, aMode, aFactor);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends only the mode.
  /// </summary>
  public virtual void SetPolygonOffsets(int aMode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetPolygonOffsets__SWIG_2(swigCPtr, aMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual and argument-free. Its base body only makes the native call.
  /// </summary>
  public virtual void UnsetAttributes() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_UnsetAttributes(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The stream is an opaque SWIG pointer wrapper, so only its native pointer crosses the boundary.
  /// theDepth is forwarded unchanged.
  /// </summary>
  public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses a separate native entry (__SWIG_1) that sends no depth argument.
  /// </summary>
  public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The caller's TColStd_ListOfInteger is passed by native pointer and the method returns nothing,
  /// so any modes reported come back inside that list object.
  /// </summary>
  public void ToBeUpdated(ref OCC.TColStd.TColStd_ListOfInteger ListOfMode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_ToBeUpdated__SWIG_2(swigCPtr, OCC.TColStd.TColStd_ListOfInteger.getCPtr(ListOfMode));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ToPropagateVisualState() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_ToPropagateVisualState(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is forwarded as given, and ToPropagateVisualState reads it back through its own
  /// native call.
  /// </summary>
  public void SetPropagateVisualState(bool theFlag) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetPropagateVisualState(swigCPtr, theFlag);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native downcast result is always wrapped in a newly constructed owning
  /// PrsMgr_PresentableObject. The returned C# reference is never null, whatever pointer the native
  /// call yields.
  /// </summary>
  public static new PrsMgr_PresentableObject DownCast(OCC.Standard.Standard_Transient T) {
    PrsMgr_PresentableObject ret = new PrsMgr_PresentableObject(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and declared new, like get_type_name. It builds a new owning Standard_Type wrapper on
  /// each call.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
