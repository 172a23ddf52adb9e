/*
 * Wraps a native object reached through a handle and forwards every query, edit and transform to a
 * matching native function. After each native call, any error the native side recorded is checked
 * and rethrown as a managed exception. Setters and the Mirror, Rotate, Scale, Transform and
 * Translate methods change the wrapped object in place. The getters and the past-tense methods
 * return new wrappers that own their own native memory. Dispose, or the finalizer, frees the
 * native object once, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.gp {

public class gp_Parab : IDisposable {
  /// <summary>
  /// Native address paired with this wrapper, so the wrapper stays reachable while a native call
  /// that uses the handle is running. Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Dispose clears it before deleting,
  /// so a second Dispose never deletes the object again.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the object that owns borrowed memory, keeping it alive for as long as this wrapper
  /// points into it.
  /// </summary>
  protected object swigParent;

  public gp_Parab(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is stored only for a non-owning wrapper. An owning wrapper frees its own memory and
  /// needs no parent kept alive.
  /// </summary>
  public gp_Parab(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so a null argument reaches the native call as a zero
  /// address rather than throwing here.
  /// </summary>
  public static HandleRef getCPtr(gp_Parab obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~gp_Parab() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises this with a concurrent call, such as the finalizer. A zero handle means
  /// the object was already released, so repeated calls do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_gp_Parab(swigCPtr);
        }
        // The handle is cleared whether or not this wrapper owned the memory, so a borrowed
        // wrapper also stops pointing at the native object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each public constructor passes true, so the new wrapper owns and later deletes the native
  /// object it creates.
  /// </summary>
  public gp_Parab() : this(OCCwrapCSharpPINVOKE.new_gp_Parab__SWIG_0(), true) {
    // Native failures do not propagate on their own. They are recorded as pending and thrown here,
    // after construction.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The axis system and value are handed to the native constructor. A null axis arrives there as a
  /// zero handle through getCPtr.
  /// </summary>
  public gp_Parab(gp_Ax2 theA2, double theFocal) : this(OCCwrapCSharpPINVOKE.new_gp_Parab__SWIG_1(gp_Ax2.getCPtr(theA2), theFocal), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Parab(gp_Ax1 theD, gp_Pnt theF) : this(OCCwrapCSharpPINVOKE.new_gp_Parab__SWIG_2(gp_Ax1.getCPtr(theD), gp_Pnt.getCPtr(theF)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SetAxis, SetFocal, SetLocation and SetPosition edit the native object in place. Every wrapper
  /// that shares this handle sees the change.
  /// </summary>
  public void SetAxis(gp_Ax1 theA1) {
    OCCwrapCSharpPINVOKE.gp_Parab_SetAxis(swigCPtr, gp_Ax1.getCPtr(theA1));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetFocal(double theFocal) {
    OCCwrapCSharpPINVOKE.gp_Parab_SetFocal(swigCPtr, theFocal);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocation(gp_Pnt theP) {
    OCCwrapCSharpPINVOKE.gp_Parab_SetLocation(swigCPtr, gp_Pnt.getCPtr(theP));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPosition(gp_Ax2 theA2) {
    OCCwrapCSharpPINVOKE.gp_Parab_SetPosition(swigCPtr, gp_Ax2.getCPtr(theA2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Ax1 Axis() {
    // The returned pointer is wrapped with ownership true, so each call yields a separate axis
    // object that the caller can dispose.
    gp_Ax1 ret = new gp_Ax1(OCCwrapCSharpPINVOKE.gp_Parab_Axis(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Ax1 Directrix() {
    gp_Ax1 ret = new gp_Ax1(OCCwrapCSharpPINVOKE.gp_Parab_Directrix(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Focal() {
    // Scalar results come back by value, so no wrapper or ownership is involved.
    double ret = OCCwrapCSharpPINVOKE.gp_Parab_Focal(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Pnt Focus() {
    gp_Pnt ret = new gp_Pnt(OCCwrapCSharpPINVOKE.gp_Parab_Focus(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Pnt Location() {
    gp_Pnt ret = new gp_Pnt(OCCwrapCSharpPINVOKE.gp_Parab_Location(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Parameter() {
    double ret = OCCwrapCSharpPINVOKE.gp_Parab_Parameter(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Ax2 Position() {
    gp_Ax2 ret = new gp_Ax2(OCCwrapCSharpPINVOKE.gp_Parab_Position(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Ax1 XAxis() {
    gp_Ax1 ret = new gp_Ax1(OCCwrapCSharpPINVOKE.gp_Parab_XAxis(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Ax1 YAxis() {
    gp_Ax1 ret = new gp_Ax1(OCCwrapCSharpPINVOKE.gp_Parab_YAxis(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirror changes this object. Mirrored, below, leaves it unchanged and returns a new owned
  /// wrapper around the native result.
  /// </summary>
  public void Mirror(gp_Pnt theP) {
    OCCwrapCSharpPINVOKE.gp_Parab_Mirror__SWIG_0(swigCPtr, gp_Pnt.getCPtr(theP));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Parab Mirrored(gp_Pnt theP) {
    gp_Parab ret = new gp_Parab(OCCwrapCSharpPINVOKE.gp_Parab_Mirrored__SWIG_0(swigCPtr, gp_Pnt.getCPtr(theP)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(gp_Ax1 theA1) {
    OCCwrapCSharpPINVOKE.gp_Parab_Mirror__SWIG_1(swigCPtr, gp_Ax1.getCPtr(theA1));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Parab Mirrored(gp_Ax1 theA1) {
    gp_Parab ret = new gp_Parab(OCCwrapCSharpPINVOKE.gp_Parab_Mirrored__SWIG_1(swigCPtr, gp_Ax1.getCPtr(theA1)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(gp_Ax2 theA2) {
    OCCwrapCSharpPINVOKE.gp_Parab_Mirror__SWIG_2(swigCPtr, gp_Ax2.getCPtr(theA2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Parab Mirrored(gp_Ax2 theA2) {
    gp_Parab ret = new gp_Parab(OCCwrapCSharpPINVOKE.gp_Parab_Mirrored__SWIG_2(swigCPtr, gp_Ax2.getCPtr(theA2)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The angle is passed through to the native call unchanged.
  /// </summary>
  public void Rotate(gp_Ax1 theA1, double theAng) {
    OCCwrapCSharpPINVOKE.gp_Parab_Rotate(swigCPtr, gp_Ax1.getCPtr(theA1), theAng);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Parab Rotated(gp_Ax1 theA1, double theAng) {
    gp_Parab ret = new gp_Parab(OCCwrapCSharpPINVOKE.gp_Parab_Rotated(swigCPtr, gp_Ax1.getCPtr(theA1), theAng), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both the point and the factor go straight to the native call. No check is made here on a zero
  /// or negative factor.
  /// </summary>
  public void Scale(gp_Pnt theP, double theS) {
    OCCwrapCSharpPINVOKE.gp_Parab_Scale(swigCPtr, gp_Pnt.getCPtr(theP), theS);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Parab Scaled(gp_Pnt theP, double theS) {
    gp_Parab ret = new gp_Parab(OCCwrapCSharpPINVOKE.gp_Parab_Scaled(swigCPtr, gp_Pnt.getCPtr(theP), theS), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Transform(gp_Trsf theT) {
    OCCwrapCSharpPINVOKE.gp_Parab_Transform(swigCPtr, gp_Trsf.getCPtr(theT));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Parab Transformed(gp_Trsf theT) {
    gp_Parab ret = new gp_Parab(OCCwrapCSharpPINVOKE.gp_Parab_Transformed(swigCPtr, gp_Trsf.getCPtr(theT)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirror, Rotate, Scale, Transform and Translate all follow the same pairing: the plain verb
  /// edits in place, and the past-tense form returns a new owned copy.
  /// </summary>
  public void Translate(gp_Vec theV) {
    OCCwrapCSharpPINVOKE.gp_Parab_Translate__SWIG_0(swigCPtr, gp_Vec.getCPtr(theV));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Parab Translated(gp_Vec theV) {
    gp_Parab ret = new gp_Parab(OCCwrapCSharpPINVOKE.gp_Parab_Translated__SWIG_0(swigCPtr, gp_Vec.getCPtr(theV)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload takes two points instead of a vector. The native side works out the offset
  /// between them.
  /// </summary>
  public void Translate(gp_Pnt theP1, gp_Pnt theP2) {
    OCCwrapCSharpPINVOKE.gp_Parab_Translate__SWIG_1(swigCPtr, gp_Pnt.getCPtr(theP1), gp_Pnt.getCPtr(theP2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Parab Translated(gp_Pnt theP1, gp_Pnt theP2) {
    gp_Parab ret = new gp_Parab(OCCwrapCSharpPINVOKE.gp_Parab_Translated__SWIG_1(swigCPtr, gp_Pnt.getCPtr(theP1), gp_Pnt.getCPtr(theP2)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes an independent native duplicate owned by the new wrapper, so changing or disposing
  /// either object leaves the other unaffected.
  /// </summary>
  public gp_Parab MakeCopy() {
    gp_Parab ret = new gp_Parab(OCCwrapCSharpPINVOKE.gp_Parab_MakeCopy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Carries a wrapper and lets the caller choose between sharing it and getting a private
  /// duplicate. A default CRef holds a null Ptr.
  /// </summary>
  public struct CRef {
    public gp_Parab Ptr;
    public CRef(gp_Parab ptr) => Ptr = ptr;
    /// <summary>
    /// Returns the same wrapper, so in-place edits through the result also change the object seen
    /// by every other holder of Ptr.
    /// </summary>
    public gp_Parab AsReference() => Ptr;
    /// <summary>
    /// Calls MakeCopy on Ptr, so it throws NullReferenceException when Ptr is null, as in a default
    /// CRef.
    /// </summary>
    public gp_Parab AsCopy() => Ptr.MakeCopy();
  }
}

}
