/*
 * Wraps a native direction object. It can be built from three coordinates or from a gp_Dir, its
 * setters change the native object in place, and Dir returns a new owned gp_Dir. After every
 * native call, including in the constructors once the this(...) chain has stored the pointer, the
 * pending-exception check rethrows any error the native side queued.
 */
using System;
using OCC.SWIG;
using OCC.Standard;
using OCC.gp;

namespace OCC.Geom {
public class Geom_Direction : Geom_Vector {
  public Geom_Direction(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }


  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// X, Y and Z go to the native constructor unchanged, and no managed code checks them. Any error
  /// the native side raises for them is thrown by the check below.
  /// </summary>
  public Geom_Direction(double X, double Y, double Z) : this(OCCwrapCSharpPINVOKE.new_Geom_Direction__SWIG_0(X, Y, Z), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_Direction(gp_Dir V) : this(OCCwrapCSharpPINVOKE.new_Geom_Direction__SWIG_1(gp_Dir.getCPtr(V)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends all three coordinates in one native call, whereas SetX, SetY and SetZ each send a single
  /// coordinate.
  /// </summary>
  public void SetCoord(double X, double Y, double Z) {
    OCCwrapCSharpPINVOKE.Geom_Direction_SetCoord(swigCPtr, X, Y, Z);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDir(gp_Dir V) {
    OCCwrapCSharpPINVOKE.Geom_Direction_SetDir(swigCPtr, gp_Dir.getCPtr(V));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only X is sent, and Y and Z remain whatever the native object currently holds.
  /// </summary>
  public void SetX(double X) {
    OCCwrapCSharpPINVOKE.Geom_Direction_SetX(swigCPtr, X);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetY(double Y) {
    OCCwrapCSharpPINVOKE.Geom_Direction_SetY(swigCPtr, Y);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetZ(double Z) {
    OCCwrapCSharpPINVOKE.Geom_Direction_SetZ(swigCPtr, Z);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new gp_Dir wrapper with ownership set to true.
  /// </summary>
  public gp_Dir Dir() {
    gp_Dir ret = new gp_Dir(OCCwrapCSharpPINVOKE.Geom_Direction_Dir(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared new, so the static type used at the call site decides which native name function
  /// runs.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Geom_Direction_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Geom_Direction DownCast(Standard_Transient T) {
    // The native downcast result is wrapped with ownership, with no managed-side check.
    Geom_Direction ret = new Geom_Direction(OCCwrapCSharpPINVOKE.Geom_Direction_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard_Type TypeOf() {
    // Returns a separate owning Standard_Type wrapper on every call.
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.Geom_Direction_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
