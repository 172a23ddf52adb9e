/*
 * Managed proxy for a native progress scope. Every public method passes swigCPtr to an
 * OCCwrapCSharpPINVOKE entry point, then rethrows any exception the native side left pending, so
 * native errors surface as managed exceptions right after the call. Public constructors create the
 * native object and own it, and Dispose or the finalizer deletes it. Wrappers built from a raw
 * pointer with cMemoryOwn false, as Parent returns, never delete anything. The name can be given
 * as a TCollection_AsciiString, a SWIGTYPE_p_Message_ProgressScope__NullString or a managed
 * string, and each form reaches its own native constructor or setter.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;
using OCC.NCollection;
using OCC.TColStd;
using OCC.TCollection;
using OCC.math;
using OCC.BRep;
using OCC.GCPnts;
using OCC.IFSelect;
using OCC.NCollection;
using OCC.Precision;
using OCC.Standard;
using OCC.TCollection;
using OCC.TShort;

namespace OCC.Message {
public class Message_ProgressScope : System.IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable while a
  /// P/Invoke call that receives it is running, and Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; the public constructors set it,
  /// while the wrappers Parent builds leave it false.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Reference held only to keep a managed object reachable while this non-owning wrapper exists.
  /// </summary>
  protected object swigParent;

  public Message_ProgressScope(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only for non-owning wrappers, because an owning wrapper frees its own native
  /// object and needs nothing else kept alive; holding the reference stops that other object from
  /// being collected and finalized while this wrapper is still reachable.
  /// </summary>
  public Message_ProgressScope(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn) {
      swigParent = Parent;

    }
  }

  /// <summary>
  /// Static so that a null wrapper can be passed: null maps to a HandleRef holding IntPtr.Zero, so
  /// the native call receives a null pointer instead of this method throwing.
  /// </summary>
  public static HandleRef getCPtr(Message_ProgressScope obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization; it frees an
  /// owned native object that was never disposed explicitly.
  /// </summary>
  ~Message_ProgressScope() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises Dispose and finalizer calls. Ownership is cleared before
  /// delete_Message_ProgressScope so that a second call skips the delete, and the handle is zeroed
  /// so the block does nothing afterwards. A non-owning wrapper only drops its pointer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Message_ProgressScope(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each public constructor chains to the owning constructor with the pointer the native
  /// constructor returned, then checks for a pending native exception, so the wrapper already holds
  /// that pointer when the exception is thrown.
  /// </summary>
  public Message_ProgressScope() : this(OCCwrapCSharpPINVOKE.new_Message_ProgressScope__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Message_ProgressScope(Message_ProgressRange theRange, TCollection_AsciiString theName, double theMax, bool isInfinite) : this(OCCwrapCSharpPINVOKE.new_Message_ProgressScope__SWIG_1(Message_ProgressRange.getCPtr(theRange), TCollection_AsciiString.getCPtr(theName), theMax, isInfinite), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Message_ProgressScope(Message_ProgressRange theRange, TCollection_AsciiString theName, double theMax) : this(OCCwrapCSharpPINVOKE.new_Message_ProgressScope__SWIG_2(Message_ProgressRange.getCPtr(theRange), TCollection_AsciiString.getCPtr(theName), theMax), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The name argument is an opaque SWIG pointer type; only its raw handle crosses to the native
  /// constructor.
  /// </summary>
  public Message_ProgressScope(Message_ProgressRange theRange, SWIGTYPE_p_Message_ProgressScope__NullString theName, double theMax, bool isInfinite) : this(OCCwrapCSharpPINVOKE.new_Message_ProgressScope__SWIG_5(Message_ProgressRange.getCPtr(theRange), SWIGTYPE_p_Message_ProgressScope__NullString.getCPtr(theName), theMax, isInfinite), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Message_ProgressScope(Message_ProgressRange theRange, SWIGTYPE_p_Message_ProgressScope__NullString theName, double theMax) : this(OCCwrapCSharpPINVOKE.new_Message_ProgressScope__SWIG_6(Message_ProgressRange.getCPtr(theRange), SWIGTYPE_p_Message_ProgressScope__NullString.getCPtr(theName), theMax), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetName(TCollection_AsciiString theName) {
    OCCwrapCSharpPINVOKE.Message_ProgressScope_SetName__SWIG_0(swigCPtr, TCollection_AsciiString.getCPtr(theName));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool UserBreak() {
    bool returnValue = OCCwrapCSharpPINVOKE.Message_ProgressScope_UserBreak(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public bool More() {
    bool returnValue = OCCwrapCSharpPINVOKE.Message_ProgressScope_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public Message_ProgressRange Next(double theStep) {
    // The returned range is wrapped with ownership, so its native object is freed by that range's
    // own Dispose or finalizer. theStep is passed unchanged, with no range check in managed code.
    Message_ProgressRange returnValue = new Message_ProgressRange(OCCwrapCSharpPINVOKE.Message_ProgressScope_Next__SWIG_0(swigCPtr, theStep), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public Message_ProgressRange Next() {
    Message_ProgressRange returnValue = new Message_ProgressRange(OCCwrapCSharpPINVOKE.Message_ProgressScope_Next__SWIG_1(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public void Show() {
    OCCwrapCSharpPINVOKE.Message_ProgressScope_Show(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsActive() {
    bool returnValue = OCCwrapCSharpPINVOKE.Message_ProgressScope_IsActive(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public string Name() {
    string returnValue = OCCwrapCSharpPINVOKE.Message_ProgressScope_Name(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public Message_ProgressScope Parent() {
    IntPtr cPtr = OCCwrapCSharpPINVOKE.Message_ProgressScope_Parent(swigCPtr);
    // A zero pointer becomes null rather than an empty wrapper. Otherwise the wrapper is
    // non-owning, so disposing the returned scope never deletes the parent's native object, and no
    // managed parent reference is kept.
    Message_ProgressScope returnValue = (cPtr == IntPtr.Zero) ? null : new Message_ProgressScope(cPtr, false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public double MaxValue() {
    double returnValue = OCCwrapCSharpPINVOKE.Message_ProgressScope_MaxValue(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public double Value() {
    double returnValue = OCCwrapCSharpPINVOKE.Message_ProgressScope_Value(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public bool IsInfinite() {
    bool returnValue = OCCwrapCSharpPINVOKE.Message_ProgressScope_IsInfinite(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public double GetPortion() {
    double returnValue = OCCwrapCSharpPINVOKE.Message_ProgressScope_GetPortion(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public void Close() {
    OCCwrapCSharpPINVOKE.Message_ProgressScope_Close(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The managed string overloads let the P/Invoke layer marshal theName directly, without a
  /// TCollection_AsciiString wrapper.
  /// </summary>
  public Message_ProgressScope(Message_ProgressRange theRange, string theName, double theMax, bool theIsInfinite) : this(OCCwrapCSharpPINVOKE.new_Message_ProgressScope__SWIG_7(Message_ProgressRange.getCPtr(theRange), theName, theMax, theIsInfinite), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Message_ProgressScope(Message_ProgressRange theRange, string theName, double theMax) : this(OCCwrapCSharpPINVOKE.new_Message_ProgressScope__SWIG_8(Message_ProgressRange.getCPtr(theRange), theName, theMax), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetName(string theName) {
    OCCwrapCSharpPINVOKE.Message_ProgressScope_SetName__SWIG_2(swigCPtr, theName);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
