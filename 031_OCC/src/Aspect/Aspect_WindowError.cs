/*
 * Wraps a native window exception type derived from `Standard_OutOfRange`. The class stores its
 * own `swigCPtr` and passes the base constructor the pointer returned by
 * `Aspect_WindowError_SWIGUpcast`, so base and derived levels each hold the form they need.
 * Disposal deletes the native object only when owned, clears the handle, and then lets the base
 * class dispose.
 */
namespace OCC.Aspect {
    using System;
    using System.Runtime.InteropServices;
    
public class Aspect_WindowError : OCC.Standard.Standard_OutOfRange {
  /// <summary>
  /// Derived-type pointer, separate from the upcast pointer kept by `Standard_OutOfRange`.
  /// </summary>
  private HandleRef swigCPtr;

  public Aspect_WindowError(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowError_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Aspect_WindowError(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowError_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null `obj`, so callers get no exception when passing null.
  /// </summary>
  public static HandleRef getCPtr(Aspect_WindowError obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Aspect_WindowError() {
    Dispose();
  }

  public override void Dispose() {
    // Under the lock, ownership is cleared before the native delete and the handle is zeroed
    // afterwards, so a repeated or concurrent `Dispose` never deletes twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Aspect_WindowError(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs after this level's pointer is cleared, letting the base class release its own wrapper
      // state.
      base.Dispose();
    }
  }

  public Aspect_WindowError() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_WindowError__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Aspect_WindowError(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_WindowError__SWIG_1(theMessage), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Constructors map to native overloads by argument count, and each one owns the object it
  /// creates.
  /// </summary>
  public Aspect_WindowError(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_WindowError__SWIG_2(theMessage, theStackTrace), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowError_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
