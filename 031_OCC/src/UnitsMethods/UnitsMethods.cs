/*
 * Exposes native length-unit helpers as static methods on a managed class that also follows the
 * pointer-ownership pattern of the other wrappers. UnitsMethods_LengthUnit parameters are cast to
 * int for the native call, and int results are cast back to the enum. Every call checks
 * SWIGPendingException afterwards and rethrows a pending error. The class keeps no managed state
 * for the length-unit calls, so whatever the Set overloads change lives only on the native side.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.UnitsMethods {

  public class UnitsMethods : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    protected object swigParent;

    public UnitsMethods(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Parent is stored only when this wrapper does not own the native object. This keeps the
    /// parent reachable, and so not collected, for as long as this wrapper holds its borrowed
    /// pointer.
    /// </summary>
    public UnitsMethods(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn)
        swigParent = Parent;
    }

    /// <summary>
    /// A null argument gives a zero handle, and an instance gives the handle it stores (also zero
    /// after Dispose).
    /// </summary>
    public static HandleRef getCPtr(UnitsMethods obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~UnitsMethods() {
      Dispose();
    }

    /// <summary>
    /// Ownership is cleared before delete_UnitsMethods and the handle is then zeroed, so repeated
    /// calls, including the finalizer's, delete the native object at most once.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_UnitsMethods(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Takes a plain int instead of UnitsMethods_LengthUnit, so no enum conversion happens here.
    /// </summary>
    public static double GetLengthFactorValue(int theUnit) {
      double ret = OCCwrapCSharpPINVOKE.UnitsMethods_GetLengthFactorValue(theUnit);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The overload without an argument calls a separate native function, so leaving out
    /// theBaseUnit is not the same as passing a particular enum value.
    /// </summary>
    public static double GetCasCadeLengthUnit(UnitsMethods_LengthUnit theBaseUnit) {
      double ret = OCCwrapCSharpPINVOKE.UnitsMethods_GetCasCadeLengthUnit__SWIG_0((int)theBaseUnit);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static double GetCasCadeLengthUnit() {
      double ret = OCCwrapCSharpPINVOKE.UnitsMethods_GetCasCadeLengthUnit__SWIG_1();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static void SetCasCadeLengthUnit(double theUnitValue, UnitsMethods_LengthUnit theBaseUnit) {
      OCCwrapCSharpPINVOKE.UnitsMethods_SetCasCadeLengthUnit__SWIG_0(theUnitValue, (int)theBaseUnit);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The overload chosen matters: SetCasCadeLengthUnit(2) binds to the int overload below, while
    /// SetCasCadeLengthUnit(2.0) binds to this double one, and each reaches a different native
    /// function.
    /// </summary>
    public static void SetCasCadeLengthUnit(double theUnitValue) {
      OCCwrapCSharpPINVOKE.UnitsMethods_SetCasCadeLengthUnit__SWIG_1(theUnitValue);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static void SetCasCadeLengthUnit(int theUnit) {
      OCCwrapCSharpPINVOKE.UnitsMethods_SetCasCadeLengthUnit__SWIG_2(theUnit);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Both units travel as ints, and the scale is computed natively.
    /// </summary>
    public static double GetLengthUnitScale(UnitsMethods_LengthUnit theFromUnit, UnitsMethods_LengthUnit theToUnit) {
      double ret = OCCwrapCSharpPINVOKE.UnitsMethods_GetLengthUnitScale((int)theFromUnit, (int)theToUnit);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The returned int is cast to the enum without a range check, so a value with no named member
    /// still comes back typed as UnitsMethods_LengthUnit.
    /// </summary>
    public static UnitsMethods_LengthUnit GetLengthUnitByFactorValue(double theFactorValue, UnitsMethods_LengthUnit theBaseUnit) {
      int ret = OCCwrapCSharpPINVOKE.UnitsMethods_GetLengthUnitByFactorValue__SWIG_0(theFactorValue, (int)theBaseUnit);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (UnitsMethods_LengthUnit)ret;
    }

    public static UnitsMethods_LengthUnit GetLengthUnitByFactorValue(double theFactorValue) {
      int ret = OCCwrapCSharpPINVOKE.UnitsMethods_GetLengthUnitByFactorValue__SWIG_1(theFactorValue);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (UnitsMethods_LengthUnit)ret;
    }

    /// <summary>
    /// The three DumpLengthUnit overloads reach different native functions: one for a scale with a
    /// base unit, one for a scale alone, one for a unit alone.
    /// </summary>
    public static string DumpLengthUnit(double theScaleFactor, UnitsMethods_LengthUnit theBaseUnit) {
      string ret = OCCwrapCSharpPINVOKE.UnitsMethods_DumpLengthUnit__SWIG_0(theScaleFactor, (int)theBaseUnit);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static string DumpLengthUnit(double theScaleFactor) {
      string ret = OCCwrapCSharpPINVOKE.UnitsMethods_DumpLengthUnit__SWIG_1(theScaleFactor);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static string DumpLengthUnit(UnitsMethods_LengthUnit theUnit) {
      string ret = OCCwrapCSharpPINVOKE.UnitsMethods_DumpLengthUnit__SWIG_2((int)theUnit);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// theStr and theCaseSensitive are passed through unchanged, so the matching rules are native.
    /// The int result is cast to the enum the same unchecked way as in GetLengthUnitByFactorValue.
    /// </summary>
    public static UnitsMethods_LengthUnit LengthUnitFromString(String theStr, bool theCaseSensitive) {
      int ret = OCCwrapCSharpPINVOKE.UnitsMethods_LengthUnitFromString(theStr, theCaseSensitive);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (UnitsMethods_LengthUnit)ret;
    }

    /// <summary>
    /// Creates and owns a native instance, though none of the static methods above needs one.
    /// </summary>
    public UnitsMethods() : this(OCCwrapCSharpPINVOKE.new_UnitsMethods(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
