/*
 * Wraps a native error type as a subclass of Standard_Failure. This class keeps its own pointer,
 * while the base class receives the pointer converted by an upcast call. Disposal frees the object
 * through this type's native delete and then chains to the base Dispose.
 */
namespace OCC.math {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class math_SingularMatrix : OCC.Standard.Standard_Failure {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is built from the upcast pointer, which need not equal cPtr, so each level keeps the
  /// pointer of its own type.
  /// </summary>
  public math_SingularMatrix(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.math_SingularMatrix_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public math_SingularMatrix(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.math_SingularMatrix_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(math_SingularMatrix obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_SingularMatrix() {
    Dispose();
  }

  /// <summary>
  /// Uses the ownership flag inherited from the base. Clearing it before the delete leaves it false
  /// by the time base.Dispose runs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_math_SingularMatrix(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public math_SingularMatrix() : this(OCCwrapCSharpPINVOKE.new_math_SingularMatrix__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The message strings go straight to the native constructor, and the new object is owned by this
  /// wrapper.
  /// </summary>
  public math_SingularMatrix(string theMessage) : this(OCCwrapCSharpPINVOKE.new_math_SingularMatrix__SWIG_1(theMessage), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_SingularMatrix(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_math_SingularMatrix__SWIG_2(theMessage, theStackTrace), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static call that returns the native type name string.
  /// </summary>
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.math_SingularMatrix_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
