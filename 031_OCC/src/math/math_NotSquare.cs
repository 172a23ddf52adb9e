/*
 * Wraps a native dimension-error exception and keeps two handles to it: its own pointer here, and
 * the upcast pointer given to the base wrapper. The constructors create the native object with no
 * arguments, a message, or a message and stack trace, and own it.
 */
namespace OCC.math {

using System;
using System.Runtime.InteropServices;

public class math_NotSquare : OCC.Standard.Standard_DimensionError {
  /// <summary>
  /// The base holds the upcast pointer, so each level calls native code with the pointer for its
  /// own type.
  /// </summary>
  private HandleRef swigCPtr;

  public math_NotSquare(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.math_NotSquare_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  public math_NotSquare(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.math_NotSquare_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(math_NotSquare obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_NotSquare() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is inherited from the base. Clearing it here, before base.Dispose
          // runs, means the base sees the object as not owned.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_math_NotSquare(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public math_NotSquare() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_math_NotSquare__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_NotSquare(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_math_NotSquare__SWIG_1(theMessage), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_NotSquare(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_math_NotSquare__SWIG_2(theMessage, theStackTrace), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new modifier hides the base's static get_type_name, so which one runs depends on the type
  /// named at the call site.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.math_NotSquare_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
