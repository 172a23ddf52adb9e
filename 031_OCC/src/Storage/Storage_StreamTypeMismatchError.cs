/*
 * Wraps a native stream type-mismatch error placed under Storage_StreamReadError. The constructor
 * chain upcasts the native pointer for the read-error base while this class keeps the pointer as
 * its own type. Disposal runs from the most derived wrapper down: it deletes the native object at
 * most once, then hands off to base.Dispose.
 */
namespace OCC.Storage {
  public class Storage_StreamTypeMismatchError : global::OCC.Storage.Storage_StreamReadError {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// cPtr is stored here unchanged, and only its upcast form reaches Storage_StreamReadError.
    /// </summary>
    public Storage_StreamTypeMismatchError(global::System.IntPtr cPtr, bool cMemoryOwn) : base(global::OCC.SWIG.OCCwrapCSharpPINVOKE.Storage_StreamTypeMismatchError_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public Storage_StreamTypeMismatchError(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(global::OCC.SWIG.OCCwrapCSharpPINVOKE.Storage_StreamTypeMismatchError_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns the typed handle, or a zero-pointer handle when obj is null, for passing to native
    /// calls.
    /// </summary>
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Storage_StreamTypeMismatchError obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~Storage_StreamTypeMismatchError() {
      Dispose();
    }

    /// <summary>
    /// This runs before the read-error base's Dispose. Because the ownership flag is cleared here
    /// first, the delete happens at this level and not again lower down.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Storage_StreamTypeMismatchError(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public Storage_StreamTypeMismatchError() : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_Storage_StreamTypeMismatchError__SWIG_0(), true) {
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Storage_StreamTypeMismatchError(string theMessage) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_Storage_StreamTypeMismatchError__SWIG_1(theMessage), true) {
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a native error carrying both a message and a stack-trace string; ownership is taken
    /// and pending native exceptions are rethrown.
    /// </summary>
    public Storage_StreamTypeMismatchError(string theMessage, string theStackTrace) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_Storage_StreamTypeMismatchError__SWIG_2(theMessage, theStackTrace), true) {
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static and hidden with new, so the type name reported follows the declared class in the
    /// call.
    /// </summary>
    public new static string get_type_name() {
      string ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.Storage_StreamTypeMismatchError_get_type_name();
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
