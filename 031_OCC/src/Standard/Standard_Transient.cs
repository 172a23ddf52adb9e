/*
 * Root managed wrapper for native objects. It owns the protected handle and the ownership flag
 * that subclasses read and clear, and its Dispose is the last step of each subclass's Dispose
 * chain. Instance methods forward swigCPtr to native functions for type queries and reference
 * counting, and after each call any pending native error is rethrown as a managed exception.
 * Wrappers returned to callers are either owning, and released on Dispose, or non-owning views
 * that leave the native object alone.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.Standard {

public class Standard_Transient : IDisposable {
  /// <summary>
  /// Subclasses that declare their own swigCPtr leave this copy holding the upcast pointer.
  /// </summary>
  protected HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object. It is set to false before the delete, so the
  /// delete happens at most once across the whole Dispose chain.
  /// </summary>
  protected bool swigCMemOwn;

  public Standard_Transient(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Standard_Transient obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Standard_Transient() {
    Dispose();
  }

  /// <summary>
  /// Both hooks are empty here. Standard_Type overrides disposeUnused, again with an empty body.
  /// </summary>
  protected virtual void disposeUnused() {}

  protected virtual void checkTransientInheritance() {}

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Standard_Transient(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called after the optional delete, so a disposed wrapper is never finalized again.
      global::System.GC.SuppressFinalize(this);
    }
  }
  private void ensureTransientInheritance() {
     checkTransientInheritance();
   }

  public Standard_Transient() : this(OCCwrapCSharpPINVOKE.new_Standard_Transient__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes arg0's pointer to the native copy constructor, and a null arg0 is sent as a zero
  /// pointer. The result is a new native object that this wrapper owns.
  /// </summary>
  public Standard_Transient(Standard_Transient arg0) : this(OCCwrapCSharpPINVOKE.new_Standard_Transient__SWIG_1(Standard_Transient.getCPtr(arg0)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Standard_Transient_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned type wrapper owns its native pointer.
  /// </summary>
  public virtual Standard_Type DynamicType() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.Standard_Transient_DynamicType(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsInstance(Standard_Type theType) {
    bool ret = OCCwrapCSharpPINVOKE.Standard_Transient_IsInstance__SWIG_0(swigCPtr, Standard_Type.getCPtr(theType));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsInstance(string theTypeName) {
    bool ret = OCCwrapCSharpPINVOKE.Standard_Transient_IsInstance__SWIG_1(swigCPtr, theTypeName);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsKind(Standard_Type theType) {
    bool ret = OCCwrapCSharpPINVOKE.Standard_Transient_IsKind__SWIG_0(swigCPtr, Standard_Type.getCPtr(theType));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsKind(string theTypeName) {
    bool ret = OCCwrapCSharpPINVOKE.Standard_Transient_IsKind__SWIG_1(swigCPtr, theTypeName);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Standard_Transient This() {
    IntPtr ret = OCCwrapCSharpPINVOKE.Standard_Transient_This(swigCPtr);
    // The wrapper does not own the returned object, so disposing it never deletes the native
    // instance. A zero pointer gives null.
    Standard_Transient obj = (ret == IntPtr.Zero) ? null : new Standard_Transient(ret, false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return obj;
  }

  public int GetRefCount() {
    int ret = OCCwrapCSharpPINVOKE.Standard_Transient_GetRefCount(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void IncrementRefCounter() {
    OCCwrapCSharpPINVOKE.Standard_Transient_IncrementRefCounter(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int DecrementRefCounter() {
    int ret = OCCwrapCSharpPINVOKE.Standard_Transient_DecrementRefCounter(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Delete() {
    OCCwrapCSharpPINVOKE.Standard_Transient_Delete(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull() {
    bool ret = OCCwrapCSharpPINVOKE.Standard_Transient_IsNull(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard_Transient DownCast(Standard_Transient T) {
    // Always builds an owning wrapper, even for a zero pointer. In that case Dispose finds a zero
    // handle and deletes nothing.
    Standard_Transient ret = new Standard_Transient(OCCwrapCSharpPINVOKE.Standard_Transient_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.Standard_Transient_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
