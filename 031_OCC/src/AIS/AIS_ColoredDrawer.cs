/*
 * Wraps a native drawer (a Prs3d_Drawer subtype) so managed code can query and toggle its hidden
 * flag and its own material, color, transparency and width settings. Each member passes the
 * wrapped pointer to one native entry point and then checks the pending-exception slot, rethrowing
 * any error the native side recorded. The Has/Set/Unset methods and the my* properties all act on
 * the same native object, the properties by reading or writing its flags directly. Static helpers
 * return the type name and type descriptor, and downcast a generic transient handle to this type.
 */
namespace OCC.AIS {
using System;

public class AIS_ColoredDrawer : OCC.Prs3d.Prs3d_Drawer {
  /// <summary>
  /// Adopts an existing native pointer without creating anything; cMemoryOwn tells the base wrapper
  /// whether this object is responsible for releasing it. The linking constructor and DownCast
  /// below both pass true.
  /// </summary>
  public AIS_ColoredDrawer(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused(){
  }

  private void ensureTransientInheritance(){
    checkTransientInheritance();
  }


  /// <summary>
  /// Declared new static, so it hides rather than overrides the base member:
  /// Prs3d_Drawer.get_type_name() still returns the base name.
  /// </summary>
  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredDrawer_get_type_name();
// The native call cannot throw across the boundary, so errors are parked in a pending slot.
// Checking it right after the call turns them into a managed exception before the returned value
// is used, and the same check follows every call in this type.
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native drawer is created while the chained constructor's argument is evaluated, linked to
  /// theLink through its handle pointer, and adopted with ownership true. The exception check in
  /// the body therefore runs only after the wrapper already holds that pointer.
  /// </summary>
  public AIS_ColoredDrawer(OCC.Prs3d.Prs3d_Drawer theLink) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_ColoredDrawer(OCC.Standard.Standard_Transient.getCPtr(theLink)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hidden with new, not overridden: which version runs depends on the reference's static type, so
  /// a Prs3d_Drawer variable holding this object calls the base member. The same holds for every
  /// new instance member here.
  /// </summary>
  public new bool IsHidden() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredDrawer_IsHidden(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new void SetHidden(bool theToHide) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredDrawer_SetHidden(swigCPtr, theToHide);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new bool HasOwnMaterial() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredDrawer_HasOwnMaterial(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new void UnsetOwnMaterial() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredDrawer_UnsetOwnMaterial(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no argument, unlike the color, transparency and width setters, so it only changes the
  /// own-material state and supplies no material value.
  /// </summary>
  public new void SetOwnMaterial() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredDrawer_SetOwnMaterial(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new bool HasOwnColor() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredDrawer_HasOwnColor(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new void UnsetOwnColor() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredDrawer_UnsetOwnColor(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The color crosses the boundary by its native pointer, read from arg0 at call time.
  /// </summary>
  public new void SetOwnColor(OCC.Quantity.Quantity_Color arg0) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredDrawer_SetOwnColor(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(arg0));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new bool HasOwnTransparency() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredDrawer_HasOwnTransparency(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new void UnsetOwnTransparency() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredDrawer_UnsetOwnTransparency(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No range check happens on the managed side; the double is passed through as given, and
  /// SetOwnWidth below does the same.
  /// </summary>
  public new void SetOwnTransparency(double arg0) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredDrawer_SetOwnTransparency(swigCPtr, arg0);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new bool HasOwnWidth() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredDrawer_HasOwnWidth(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new void UnsetOwnWidth() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredDrawer_UnsetOwnWidth(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new void SetOwnWidth(double arg0) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredDrawer_SetOwnWidth(swigCPtr, arg0);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads and writes the native flag through dedicated get/set entry points, bypassing SetHidden;
  /// the other my* properties follow the same pattern.
  /// </summary>
  public bool myIsHidden {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredDrawer_myIsHidden_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredDrawer_myIsHidden_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool myHasOwnMaterial {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredDrawer_myHasOwnMaterial_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredDrawer_myHasOwnMaterial_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Setting this to true flips only the flag and, unlike SetOwnColor, carries no color value.
  /// </summary>
  public bool myHasOwnColor {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredDrawer_myHasOwnColor_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredDrawer_myHasOwnColor_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool myHasOwnTransp {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredDrawer_myHasOwnTransp_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredDrawer_myHasOwnTransp_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool myHasOwnWidth {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredDrawer_myHasOwnWidth_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredDrawer_myHasOwnWidth_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Always returns a new owning wrapper around whatever pointer the native downcast yields, so the
  /// result is never a null C# reference. A null check cannot detect a failed cast.
  /// </summary>
  public new static AIS_ColoredDrawer DownCast(OCC.Standard.Standard_Transient T) {
    AIS_ColoredDrawer ret = new AIS_ColoredDrawer(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredDrawer_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new owning Standard_Type wrapper on every call, so two calls yield two distinct
  /// managed objects.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredDrawer_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
