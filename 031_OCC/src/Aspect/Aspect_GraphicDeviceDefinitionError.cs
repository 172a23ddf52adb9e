/*
 * Wraps a native error type derived from Standard_OutOfRange. Constructors create the native
 * exception object with no text, with a message, or with a message plus stack trace, and each one
 * checks for a pending native error before returning. Disposal deletes the native object only when
 * this wrapper owns it, then hands off to the base.
 */
namespace OCC.Aspect
{

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class Aspect_GraphicDeviceDefinitionError : Standard.Standard_OutOfRange {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is built from the upcast pointer while this class keeps the original typed one.
  /// </summary>
  public Aspect_GraphicDeviceDefinitionError(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Aspect_GraphicDeviceDefinitionError_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public Aspect_GraphicDeviceDefinitionError(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Aspect_GraphicDeviceDefinitionError_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(Aspect_GraphicDeviceDefinitionError obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~Aspect_GraphicDeviceDefinitionError() {
    Dispose();
  }
  
  /// <summary>
  /// A second call finds a zero handle and goes straight to the base Dispose, so the native delete
  /// runs at most once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Aspect_GraphicDeviceDefinitionError(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  public Aspect_GraphicDeviceDefinitionError() : this(OCCwrapCSharpPINVOKE.new_Aspect_GraphicDeviceDefinitionError__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Aspect_GraphicDeviceDefinitionError(string theMessage) : this(OCCwrapCSharpPINVOKE.new_Aspect_GraphicDeviceDefinitionError__SWIG_1(theMessage), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both strings are marshalled to the native constructor. The stack trace arrives as supplied
  /// text and is not captured from the managed call stack here.
  /// </summary>
  public Aspect_GraphicDeviceDefinitionError(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_Aspect_GraphicDeviceDefinitionError__SWIG_2(theMessage, theStackTrace), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and marked new, so it hides the base type-name query, and the type named at the call
  /// site picks which one runs.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Aspect_GraphicDeviceDefinitionError_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
