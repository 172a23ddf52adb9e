/*
 * Wraps a native check-failure error object so that managed code can create it, with an optional
 * message and stack trace, and release it. Each constructor creates the native object, passes an
 * upcast pointer to the base wrapper and keeps the derived pointer here. Dispose frees the derived
 * object first and then hands over to the base class.
 */
namespace OCC.Interface {

public class Interface_CheckFailure : Interface_InterfaceError {
  /// <summary>
  /// Pointer to the derived native object; the base wrapper receives the upcast form of this same
  /// pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public Interface_CheckFailure(global::System.IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.Interface_CheckFailure_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public Interface_CheckFailure(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.Interface_CheckFailure_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Interface_CheckFailure obj) {
    // A null wrapper maps to a zero pointer, so native calls receive a null pointer instead of
    // failing here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Interface_CheckFailure() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Ownership is cleared before the native delete, so a repeated Dispose from the finalizer
        // or a second explicit call never deletes twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Interface_CheckFailure(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // Runs after this level has released its own pointer, so the base only deals with its upcast
      // handle.
      base.Dispose();
    }
  }

  public Interface_CheckFailure() : this(SWIG.OCCwrapCSharpPINVOKE.new_Interface_CheckFailure__SWIG_0(), true) {
    // A native error raised during construction is stored as pending; checking it here rethrows it
    // as a managed exception.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Interface_CheckFailure(string theMessage) : this(SWIG.OCCwrapCSharpPINVOKE.new_Interface_CheckFailure__SWIG_1(theMessage), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Interface_CheckFailure(string theMessage, string theStackTrace) : this(SWIG.OCCwrapCSharpPINVOKE.new_Interface_CheckFailure__SWIG_2(theMessage, theStackTrace), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Interface_CheckFailure_get_type_name();
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
