/*
 * Wraps a native stream mode error, derived directly from Standard_Failure. Construction either
 * adopts a given native pointer or builds a new owned object, rethrowing any native exception
 * afterwards. Dispose frees the native object once when owned, then defers to the base class for
 * its own handle.
 */
namespace OCC.Storage {
  public class Storage_StreamModeError : global::OCC.Standard.Standard_Failure {
    /// <summary>
    /// Typed native pointer, reset to a zero handle once Dispose has run.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    public Storage_StreamModeError(global::System.IntPtr cPtr, bool cMemoryOwn) : base(global::OCC.SWIG.OCCwrapCSharpPINVOKE.Storage_StreamModeError_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public Storage_StreamModeError(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(global::OCC.SWIG.OCCwrapCSharpPINVOKE.Storage_StreamModeError_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Static so it can accept null: a null wrapper maps to a zero native pointer instead of a
    /// dereference.
    /// </summary>
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Storage_StreamModeError obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~Storage_StreamModeError() {
      Dispose();
    }

    public override void Dispose() {
      // Locking on this serialises explicit disposal against the finalizer thread for the same
      // wrapper.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Storage_StreamModeError(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Passes true for ownership because the native object is created here. The pending-exception
    /// check must follow the call, or a native failure would be silently lost.
    /// </summary>
    public Storage_StreamModeError() : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_Storage_StreamModeError__SWIG_0(), true) {
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Storage_StreamModeError(string theMessage) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_Storage_StreamModeError__SWIG_1(theMessage), true) {
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Storage_StreamModeError(string theMessage, string theStackTrace) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_Storage_StreamModeError__SWIG_2(theMessage, theStackTrace), true) {
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Forwards to the native type-name query and rethrows any exception recorded during it.
    /// </summary>
    public new static string get_type_name() {
      string ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.Storage_StreamModeError_get_type_name();
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
