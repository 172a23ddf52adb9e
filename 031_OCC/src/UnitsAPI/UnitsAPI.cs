/*
 * Exposes native unit conversion and unit-system settings to managed code, plus a disposable
 * wrapper around a native UnitsAPI object. Every operation is a static method that passes its
 * value and its quantity or unit names as strings to an OCC.SWIG.OCCwrapCSharpPINVOKE entry point.
 * It then checks SWIGPendingException and rethrows any pending native exception before returning.
 * The static methods never read the instance fields, so any state they share, such as the local
 * system or the current units set through SetLocalSystem and SetCurrentUnit, lives on the native
 * side. The instance part only manages the lifetime of one native object: construction stores the
 * pointer and ownership flag, and Dispose or the finalizer releases it at most once.
 */
namespace OCC.UnitsAPI {
using System;
using System.Runtime.InteropServices;

public class UnitsAPI : global::System.IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; Dispose resets it to a zero handle, and that zero
  /// handle is what marks the wrapper as spent.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object; Dispose clears it
  /// before the delete.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, so that the managed parent stays reachable for as long as
  /// this wrapper exists.
  /// </summary>
  protected object swigParent;

  public UnitsAPI(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// When not owning, stores Parent so the garbage collector cannot reclaim it while this wrapper
  /// is alive; when owning, Parent is ignored.
  /// </summary>
  public UnitsAPI(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Lets callers pass a null wrapper to native code as a zero pointer instead of failing on
  /// obj.swigCPtr.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(UnitsAPI obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: runs the same Dispose logic if the object was never disposed explicitly.
  /// </summary>
  ~UnitsAPI() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on this makes concurrent Dispose calls run one at a time, so two threads cannot both
    // see the handle as live.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before deleting makes repeated calls harmless: the first call
          // deletes and zeroes the handle, and a second call, for example from the finalizer,
          // finds a zero handle and only suppresses finalization.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_UnitsAPI(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs on every Dispose, even when the handle was already zero, so the finalizer is never
      // queued after an explicit Dispose.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each conversion returns the native result as a double; the caller supplies the value plus
  /// either a quantity name, resolved against the native current unit for that quantity, or a unit
  /// name.
  /// </summary>
  public static double CurrentToLS(double aData, string aQuantity) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.UnitsAPI_CurrentToLS(aData, aQuantity);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double CurrentToSI(double aData, string aQuantity) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.UnitsAPI_CurrentToSI(aData, aQuantity);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double CurrentFromLS(double aData, string aQuantity) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.UnitsAPI_CurrentFromLS(aData, aQuantity);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double CurrentFromSI(double aData, string aQuantity) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.UnitsAPI_CurrentFromSI(aData, aQuantity);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overloads that take a Units_Dimensions pass it through Standard_Transient.getCPtr and reach a
  /// different native entry point than the two-argument form.
  /// </summary>
  public static double AnyToLS(double aData, string aUnit) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.UnitsAPI_AnyToLS__SWIG_0(aData, aUnit);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double AnyToLS(double aData, string aUnit, OCC.Units.Units_Dimensions aDim) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.UnitsAPI_AnyToLS__SWIG_1(aData, aUnit, OCC.Standard.Standard_Transient.getCPtr(aDim));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double AnyToSI(double aData, string aUnit) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.UnitsAPI_AnyToSI__SWIG_0(aData, aUnit);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double AnyToSI(double aData, string aUnit, OCC.Units.Units_Dimensions aDim) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.UnitsAPI_AnyToSI__SWIG_1(aData, aUnit, OCC.Standard.Standard_Transient.getCPtr(aDim));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double AnyFromLS(double aData, string aUnit) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.UnitsAPI_AnyFromLS(aData, aUnit);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double AnyFromSI(double aData, string aUnit) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.UnitsAPI_AnyFromSI(aData, aUnit);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes both a quantity name and an explicit unit name, unlike the Current* methods above, which
  /// take only the quantity.
  /// </summary>
  public static double CurrentToAny(double aData, string aQuantity, string aUnit) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.UnitsAPI_CurrentToAny(aData, aQuantity, aUnit);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double CurrentFromAny(double aData, string aQuantity, string aUnit) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.UnitsAPI_CurrentFromAny(aData, aQuantity, aUnit);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the names of the source unit and the target unit, so no current or local setting is
  /// passed in from here.
  /// </summary>
  public static double AnyToAny(double aData, string aUnit1, string aUnit2) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.UnitsAPI_AnyToAny(aData, aUnit1, aUnit2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double LSToSI(double aData, string aQuantity) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.UnitsAPI_LSToSI(aData, aQuantity);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double SIToLS(double aData, string aQuantity) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.UnitsAPI_SIToLS(aData, aQuantity);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is sent as its int value, and LocalSystem casts the returned int back, so the enum's
  /// numeric values have to line up with the native ones.
  /// </summary>
  public static void SetLocalSystem(UnitsAPI_SystemUnits aSystemUnit) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.UnitsAPI_SetLocalSystem__SWIG_0((int)aSystemUnit);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Separate native entry point with no argument; which system it selects is decided natively.
  /// </summary>
  public static void SetLocalSystem() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.UnitsAPI_SetLocalSystem__SWIG_1();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static UnitsAPI_SystemUnits LocalSystem() {
    UnitsAPI_SystemUnits ret = (UnitsAPI_SystemUnits)OCC.SWIG.OCCwrapCSharpPINVOKE.UnitsAPI_LocalSystem();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a unit name for a quantity on the native side; CurrentUnit reads back the name stored for
  /// a quantity.
  /// </summary>
  public static void SetCurrentUnit(string aQuantity, string aUnit) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.UnitsAPI_SetCurrentUnit(aQuantity, aUnit);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string CurrentUnit(string aQuantity) {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.UnitsAPI_CurrentUnit(aQuantity);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Save and Reload take no arguments and act only through their native calls.
  /// </summary>
  public static void Save() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.UnitsAPI_Save();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Reload() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.UnitsAPI_Reload();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning wrapper for the dimensions the native side reports for aQuantity.
  /// </summary>
  public static OCC.Units.Units_Dimensions Dimensions(string aQuantity) {
    OCC.Units.Units_Dimensions ret = new OCC.Units.Units_Dimensions(OCC.SWIG.OCCwrapCSharpPINVOKE.UnitsAPI_Dimensions(aQuantity), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each Dimension accessor builds a new owning wrapper on every call, so repeated calls give
  /// distinct managed objects.
  /// </summary>
  public static OCC.Units.Units_Dimensions DimensionLess() {
    OCC.Units.Units_Dimensions ret = new OCC.Units.Units_Dimensions(OCC.SWIG.OCCwrapCSharpPINVOKE.UnitsAPI_DimensionLess(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Units.Units_Dimensions DimensionMass() {
    OCC.Units.Units_Dimensions ret = new OCC.Units.Units_Dimensions(OCC.SWIG.OCCwrapCSharpPINVOKE.UnitsAPI_DimensionMass(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Units.Units_Dimensions DimensionLength() {
    OCC.Units.Units_Dimensions ret = new OCC.Units.Units_Dimensions(OCC.SWIG.OCCwrapCSharpPINVOKE.UnitsAPI_DimensionLength(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Units.Units_Dimensions DimensionTime() {
    OCC.Units.Units_Dimensions ret = new OCC.Units.Units_Dimensions(OCC.SWIG.OCCwrapCSharpPINVOKE.UnitsAPI_DimensionTime(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Units.Units_Dimensions DimensionElectricCurrent() {
    OCC.Units.Units_Dimensions ret = new OCC.Units.Units_Dimensions(OCC.SWIG.OCCwrapCSharpPINVOKE.UnitsAPI_DimensionElectricCurrent(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Units.Units_Dimensions DimensionThermodynamicTemperature() {
    OCC.Units.Units_Dimensions ret = new OCC.Units.Units_Dimensions(OCC.SWIG.OCCwrapCSharpPINVOKE.UnitsAPI_DimensionThermodynamicTemperature(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Units.Units_Dimensions DimensionAmountOfSubstance() {
    OCC.Units.Units_Dimensions ret = new OCC.Units.Units_Dimensions(OCC.SWIG.OCCwrapCSharpPINVOKE.UnitsAPI_DimensionAmountOfSubstance(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Units.Units_Dimensions DimensionLuminousIntensity() {
    OCC.Units.Units_Dimensions ret = new OCC.Units.Units_Dimensions(OCC.SWIG.OCCwrapCSharpPINVOKE.UnitsAPI_DimensionLuminousIntensity(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Units.Units_Dimensions DimensionPlaneAngle() {
    OCC.Units.Units_Dimensions ret = new OCC.Units.Units_Dimensions(OCC.SWIG.OCCwrapCSharpPINVOKE.UnitsAPI_DimensionPlaneAngle(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Units.Units_Dimensions DimensionSolidAngle() {
    OCC.Units.Units_Dimensions ret = new OCC.Units.Units_Dimensions(OCC.SWIG.OCCwrapCSharpPINVOKE.UnitsAPI_DimensionSolidAngle(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native verdict on whether aUnit fits aQuantity, unchanged.
  /// </summary>
  public static bool Check(string aQuantity, string aUnit) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.UnitsAPI_Check(aQuantity, aUnit);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native UnitsAPI object owned by this wrapper; the pending-exception check runs only
  /// after the chained constructor has stored the pointer and ownership flag.
  /// </summary>
  public UnitsAPI() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_UnitsAPI(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
