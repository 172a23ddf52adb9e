/*
 * Wraps a native out-of-range error type for identifier definitions. There are three constructors:
 * no text, a message, or a message with stack trace text. Every constructor and query checks for a
 * pending native error right after the native call. The typed pointer lives here, and the upcast
 * one lives in the Standard_OutOfRange base. Dispose deletes only an owned object and then runs
 * the base Dispose.
 */
namespace OCC.Aspect
{

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class Aspect_IdentDefinitionError : Standard.Standard_OutOfRange {
  private HandleRef swigCPtr;

  /// <summary>
  /// Two views of one native object: the base gets the upcast pointer and this field keeps the
  /// typed one.
  /// </summary>
  public Aspect_IdentDefinitionError(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Aspect_IdentDefinitionError_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public Aspect_IdentDefinitionError(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Aspect_IdentDefinitionError_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// A null argument yields a zero handle instead of a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(Aspect_IdentDefinitionError obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~Aspect_IdentDefinitionError() {
    Dispose();
  }
  
  /// <summary>
  /// Clearing swigCMemOwn before the delete and zeroing the handle afterward makes later calls skip
  /// the native delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Aspect_IdentDefinitionError(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  public Aspect_IdentDefinitionError() : this(OCCwrapCSharpPINVOKE.new_Aspect_IdentDefinitionError__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Aspect_IdentDefinitionError(string theMessage) : this(OCCwrapCSharpPINVOKE.new_Aspect_IdentDefinitionError__SWIG_1(theMessage), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Aspect_IdentDefinitionError(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_Aspect_IdentDefinitionError__SWIG_2(theMessage, theStackTrace), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static new hides the base query, so the result depends on the type named at the call site.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Aspect_IdentDefinitionError_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
