/*
 * Wraps the native failure type that the other Standard error classes derive from, and makes it a
 * .NET ApplicationException so that wrappers can be thrown. It holds the native handle and the
 * ownership flag that subclasses share. Every instance method passes that handle to a native entry
 * point and then throws any exception the native side left pending. Raise, Reraise and Jump go
 * through the same path, so whatever they signal natively surfaces as a pending exception thrown
 * from the wrapper. Dispose, whether called directly or from the finalizer, deletes the native
 * object at most once.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.Standard {
  public class Standard_Failure : System.ApplicationException, IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native object; it is protected so subclass Dispose
    /// methods can clear it before deleting, which keeps this class from deleting a second time.
    /// </summary>
    protected bool swigCMemOwn;

    public Standard_Failure(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public Standard_Failure(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
		  // A borrowed pointer keeps a reference to Parent, so the object that owns the native
		  // memory stays reachable while this wrapper is alive; owned pointers skip this.
		  if (!cMemoryOwn) swigParent = Parent;
    }

    protected object swigParent = null;

    /// <summary>
    /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    /// throwing NullReferenceException here.
    /// </summary>
    public static HandleRef getCPtr(Standard_Failure obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Standard_Failure() {
      Dispose();
    }

    /// <summary>
    /// A second call finds a zero handle, skips the delete and only suppresses finalization again.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_Standard_Failure(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // After an explicit Dispose, this keeps the finalizer from running the release path again.
        global::System.GC.SuppressFinalize(this);
      }
    }

    public Standard_Failure() : this(OCCwrapCSharpPINVOKE.new_Standard_Failure__SWIG_0(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a new owned native object from f's native object; a null f reaches the native
    /// constructor as a zero pointer through getCPtr.
    /// </summary>
    public Standard_Failure(Standard_Failure f) : this(OCCwrapCSharpPINVOKE.new_Standard_Failure__SWIG_1(Standard_Failure.getCPtr(f)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Standard_Failure(string theDesc) : this(OCCwrapCSharpPINVOKE.new_Standard_Failure__SWIG_2(theDesc), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Standard_Failure(string theDesc, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_Standard_Failure__SWIG_3(theDesc, theStackTrace), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The stream argument is unwrapped to its native pointer with that type's own getCPtr.
    /// </summary>
    public void Print(SWIGTYPE_p_Standard_OStream theStream) {
      OCCwrapCSharpPINVOKE.Standard_Failure_Print(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theStream));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual string GetMessageString() {
      string ret = OCCwrapCSharpPINVOKE.Standard_Failure_GetMessageString(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void SetMessageString(string theMessage) {
      OCCwrapCSharpPINVOKE.Standard_Failure_SetMessageString(swigCPtr, theMessage);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual string GetStackString() {
      string ret = OCCwrapCSharpPINVOKE.Standard_Failure_GetStackString(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void SetStackString(string theStack) {
      OCCwrapCSharpPINVOKE.Standard_Failure_SetStackString(swigCPtr, theStack);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Any exception the native call records as pending is thrown as a .NET exception right after
    /// it returns.
    /// </summary>
    public void Reraise() {
      OCCwrapCSharpPINVOKE.Standard_Failure_Reraise__SWIG_0(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Reraise(string aMessage) {
      OCCwrapCSharpPINVOKE.Standard_Failure_Reraise__SWIG_1(swigCPtr, aMessage);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Reraise(SWIGTYPE_p_Standard_SStream aReason) {
      OCCwrapCSharpPINVOKE.Standard_Failure_Reraise__SWIG_2(swigCPtr, SWIGTYPE_p_Standard_SStream.getCPtr(aReason));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static, so no instance handle is involved; the message goes straight to the native raise
    /// call.
    /// </summary>
    public static void Raise(string aMessage) {
      OCCwrapCSharpPINVOKE.Standard_Failure_Raise__SWIG_0(aMessage);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static void Raise() {
      OCCwrapCSharpPINVOKE.Standard_Failure_Raise__SWIG_1();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static void Raise(SWIGTYPE_p_Standard_SStream aReason) {
      OCCwrapCSharpPINVOKE.Standard_Failure_Raise__SWIG_2(SWIGTYPE_p_Standard_SStream.getCPtr(aReason));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A static native query, independent of any instance handle.
    /// </summary>
    public static int DefaultStackTraceLength() {
      int ret = OCCwrapCSharpPINVOKE.Standard_Failure_DefaultStackTraceLength();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static void SetDefaultStackTraceLength(int theNbStackTraces) {
      OCCwrapCSharpPINVOKE.Standard_Failure_SetDefaultStackTraceLength(theNbStackTraces);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Called on this instance's handle; whatever the native side leaves pending is thrown from
    /// here.
    /// </summary>
    public void Jump() {
      OCCwrapCSharpPINVOKE.Standard_Failure_Jump(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.Standard_Failure_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
