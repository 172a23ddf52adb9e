/*
 * Wraps a native interactive plane object so C# code can build it from a Geom_Plane or a
 * Geom_Axis2Placement and then read or change its size, minimum size, center, component,
 * placement, mode flag and selection sensitivity. Every member follows one pattern: turn managed
 * arguments into native pointers or ints, call the matching entry in OCCwrapCSharpPINVOKE, then
 * check SWIGPendingException.Pending and rethrow any error the native side recorded before
 * returning. No state is kept in C# beyond the native pointer held by the base class, so each
 * getter reads the native object afresh. Getters that return objects wrap the returned pointer in
 * a new C# wrapper flagged as its owner.
 */
namespace OCC.AIS {
  using System;
  
public class AIS_Plane : AIS_InteractiveObject {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn says whether this wrapper owns it, and each
  /// public constructor below passes true after creating the object natively.
  /// </summary>
  public AIS_Plane(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    
  
}
  
  /// <summary>
  /// The override has an empty body, so this type adds no cleanup step of its own in this hook.
  /// </summary>
  protected override void disposeUnused() {}
  
    private void ensureTransientInheritance() {    
      checkTransientInheritance();   
    }

  /// <summary>
  /// Because it is static and declared new, the version that runs depends on the type named in the
  /// call, AIS_Plane or its base.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Plane_get_type_name();
    // The check has to come right after the native call: the native layer records an error instead
    // of throwing across the interop boundary, and this line raises it as a managed exception.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the native plane through its factory and passes true so this wrapper owns the result.
  /// If a native error is pending, the constructor throws and the caller never receives a reference
  /// to the half-built wrapper.
  /// </summary>
  public AIS_Plane(OCC.Geom.Geom_Plane aComponent, bool aCurrentMode) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_Plane__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(aComponent), (bool)aCurrentMode), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each overload maps to its own numbered native factory, SWIG_0 through SWIG_7, so adding an
  /// overload needs a matching native entry.
  /// </summary>
  public AIS_Plane(OCC.Geom.Geom_Plane aComponent) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_Plane__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(aComponent)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The center is handed over as the native pointer behind the gp_Pnt wrapper, obtained through
  /// gp_Pnt.getCPtr.
  /// </summary>
  public AIS_Plane(OCC.Geom.Geom_Plane aComponent, OCC.gp.gp_Pnt aCenter, bool aCurrentMode) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_Plane__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(aComponent), OCC.gp.gp_Pnt.getCPtr(aCenter), (bool)aCurrentMode), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AIS_Plane(OCC.Geom.Geom_Plane aComponent, OCC.gp.gp_Pnt aCenter) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_Plane__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(aComponent), OCC.gp.gp_Pnt.getCPtr(aCenter)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a center plus the two corner points aPmin and aPmax, each passed by its native pointer
  /// in that order after the plane.
  /// </summary>
  public AIS_Plane(OCC.Geom.Geom_Plane aComponent, OCC.gp.gp_Pnt aCenter, OCC.gp.gp_Pnt aPmin, OCC.gp.gp_Pnt aPmax, bool aCurrentMode) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_Plane__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(aComponent), OCC.gp.gp_Pnt.getCPtr(aCenter), OCC.gp.gp_Pnt.getCPtr(aPmin), OCC.gp.gp_Pnt.getCPtr(aPmax), (bool)aCurrentMode), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AIS_Plane(OCC.Geom.Geom_Plane aComponent, OCC.gp.gp_Pnt aCenter, OCC.gp.gp_Pnt aPmin, OCC.gp.gp_Pnt aPmax) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_Plane__SWIG_5(OCC.Standard.Standard_Transient.getCPtr(aComponent), OCC.gp.gp_Pnt.getCPtr(aCenter), OCC.gp.gp_Pnt.getCPtr(aPmin), OCC.gp.gp_Pnt.getCPtr(aPmax)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds from an axis placement instead of a plane. aPlaneType crosses the boundary as its int
  /// value, so the C# enum numbering must match the native one.
  /// </summary>
  public AIS_Plane(OCC.Geom.Geom_Axis2Placement aComponent, OCC.AIS.AIS_TypeOfPlane aPlaneType, bool aCurrentMode) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_Plane__SWIG_6(OCC.Standard.Standard_Transient.getCPtr(aComponent), (int)aPlaneType, (bool)aCurrentMode), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AIS_Plane(OCC.Geom.Geom_Axis2Placement aComponent, OCC.AIS.AIS_TypeOfPlane aPlaneType) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_Plane__SWIG_7(OCC.Standard.Standard_Transient.getCPtr(aComponent), (int)aPlaneType), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The value goes to native unchecked, so zero or negative sizes are passed through as given.
  /// </summary>
  public void SetSize(double aValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Plane_SetSize__SWIG_0(swigCPtr, aValue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two-value overload sends X and Y separately to a different native entry than the
  /// single-value form.
  /// </summary>
  public void SetSize(double Xval, double YVal) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Plane_SetSize__SWIG_1(swigCPtr, Xval, YVal);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UnsetSize() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Plane_UnsetSize(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native call writes into X and Y through the refs. C# requires both variables to be
  /// assigned before the call, and the bool from native is returned unchanged.
  /// </summary>
  public bool Size(ref double X, ref double Y) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Plane_Size(swigCPtr, ref X, ref Y);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasOwnSize() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Plane_HasOwnSize(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theValue is forwarded without any range check on the C# side.
  /// </summary>
  public void SetMinimumSize(double theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Plane_SetMinimumSize(swigCPtr, theValue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UnsetMinimumSize() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Plane_UnsetMinimumSize(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasMinimumSize() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Plane_HasMinimumSize(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned pointer in a fresh Geom_Plane flagged as owner. Two calls therefore yield
  /// two distinct C# objects, so reference equality between results never holds.
  /// </summary>
  public OCC.Geom.Geom_Plane Component() {
    OCC.Geom.Geom_Plane ret = new OCC.Geom.Geom_Plane(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Plane_Component(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetComponent(OCC.Geom.Geom_Plane aComponent) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Plane_SetComponent(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aComponent));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The plane and the three points are passed by their native pointers. The bool comes straight
  /// from the native call.
  /// </summary>
  public bool PlaneAttributes(OCC.Geom.Geom_Plane aComponent, ref OCC.gp.gp_Pnt aCenter, ref OCC.gp.gp_Pnt aPmin, ref OCC.gp.gp_Pnt aPmax) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Plane_PlaneAttributes(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aComponent), OCC.gp.gp_Pnt.getCPtr(aCenter), OCC.gp.gp_Pnt.getCPtr(aPmin), OCC.gp.gp_Pnt.getCPtr(aPmax));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends plane, center and both corner points in a single native call, in the same order used by
  /// PlaneAttributes.
  /// </summary>
  public void SetPlaneAttributes(OCC.Geom.Geom_Plane aComponent, OCC.gp.gp_Pnt aCenter, OCC.gp.gp_Pnt aPmin, OCC.gp.gp_Pnt aPmax) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Plane_SetPlaneAttributes(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aComponent), OCC.gp.gp_Pnt.getCPtr(aCenter), OCC.gp.gp_Pnt.getCPtr(aPmin), OCC.gp.gp_Pnt.getCPtr(aPmax));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning gp_Pnt wrapper on each call, not a cached object.
  /// </summary>
  public OCC.gp.gp_Pnt Center() {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Plane_Center(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCenter(OCC.gp.gp_Pnt theCenter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Plane_SetCenter(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theCenter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces the placement and the plane type together in one native call. The enum is converted
  /// to int as in the constructors.
  /// </summary>
  public void SetAxis2Placement(OCC.Geom.Geom_Axis2Placement aComponent, OCC.AIS.AIS_TypeOfPlane aPlaneType) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Plane_SetAxis2Placement(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aComponent), (int)aPlaneType);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Geom.Geom_Axis2Placement Axis2Placement() {
    OCC.Geom.Geom_Axis2Placement ret = new OCC.Geom.Geom_Axis2Placement(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Plane_Axis2Placement(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast back without validation. A value outside AIS_TypeOfPlane's members
  /// yields an undefined enum value, not an error.
  /// </summary>
  public OCC.AIS.AIS_TypeOfPlane TypeOfPlane() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Plane_TypeOfPlane(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (OCC.AIS.AIS_TypeOfPlane)ret;
  }

  public bool IsXYZPlane() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Plane_IsXYZPlane(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool CurrentMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Plane_CurrentMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCurrentMode(bool theCurrentMode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Plane_SetCurrentMode(swigCPtr, theCurrentMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared new rather than override, so a call through a base-class reference runs the base
  /// TypeOfSensitivity. Only a call through an AIS_Plane reference reaches
  /// AIS_Plane_TypeOfSensitivity.
  /// </summary>
  public new OCC.Select3D.Select3D_TypeOfSensitivity TypeOfSensitivity() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Plane_TypeOfSensitivity(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (OCC.Select3D.Select3D_TypeOfSensitivity)ret;
  }

  /// <summary>
  /// The enum crosses as int, so its numbering must match the native type.
  /// </summary>
  public void SetTypeOfSensitivity(OCC.Select3D.Select3D_TypeOfSensitivity theTypeOfSensitivity) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Plane_SetTypeOfSensitivity(swigCPtr, (int)theTypeOfSensitivity);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Always wraps the native result in a new owning AIS_Plane, whatever pointer the native cast
  /// returns, including a zero one. A null check on the returned reference therefore never detects
  /// a failed cast.
  /// </summary>
  public static new OCC.AIS.AIS_Plane DownCast(OCC.Standard.Standard_Transient T) {
    OCC.AIS.AIS_Plane ret = new OCC.AIS.AIS_Plane(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Plane_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native type descriptor in a new Standard_Type flagged as owner on every call.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Plane_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
