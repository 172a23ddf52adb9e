/*
 * Wraps a native window-definition exception type that derives from `Standard_OutOfRange`. The
 * class keeps its own `swigCPtr` to the native object while handing the base constructor the
 * pointer converted by `Aspect_WindowDefinitionError_SWIGUpcast`, so each level stores the pointer
 * form it expects. `Dispose` deletes the native object only if this wrapper owns it, and the
 * finalizer runs through the same path.
 */
namespace OCC.Aspect {
    using System;
    using System.Runtime.InteropServices;
    
public class Aspect_WindowDefinitionError : OCC.Standard.Standard_OutOfRange {
  /// <summary>
  /// Pointer as this derived type, kept apart from the upcast pointer held by the base class.
  /// </summary>
  private HandleRef swigCPtr;

  public Aspect_WindowDefinitionError(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowDefinitionError_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Aspect_WindowDefinitionError(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowDefinitionError_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Aspect_WindowDefinitionError obj) {
    // A null `obj` yields a zero `HandleRef` instead of throwing, so null can be passed on to
    // native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Aspect_WindowDefinitionError() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on `this` serializes concurrent `Dispose` calls. Clearing `swigCMemOwn` before the
    // delete and zeroing `swigCPtr` afterwards make any later call skip the native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Aspect_WindowDefinitionError(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base class disposes its own state after this level has cleared its pointer.
      base.Dispose();
    }
  }

  public Aspect_WindowDefinitionError() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_WindowDefinitionError__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Aspect_WindowDefinitionError(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_WindowDefinitionError__SWIG_1(theMessage), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three constructors choose native overloads by argument count, and each passes `true` so the
  /// new wrapper owns the native exception.
  /// </summary>
  public Aspect_WindowDefinitionError(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_WindowDefinitionError__SWIG_2(theMessage, theStackTrace), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowDefinitionError_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
