/*
 * Wraps a native stream error object of the ExtCharParity kind, placed under
 * Storage_StreamReadError in the hierarchy. Each instance holds a native pointer and an inherited
 * ownership flag. The public constructors create and own a new native object, while the pointer
 * constructors adopt an existing one. Dispose, called directly or from the finalizer, deletes the
 * native object only while this wrapper owns it.
 */
namespace OCC.Storage {
  public class Storage_StreamExtCharParityError : global::OCC.Storage.Storage_StreamReadError {
    /// <summary>
    /// Pointer to the native object as this exact type. The base class is handed the upcast pointer
    /// instead, so the two handles are kept separately.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    public Storage_StreamExtCharParityError(global::System.IntPtr cPtr, bool cMemoryOwn) : base(global::OCC.SWIG.OCCwrapCSharpPINVOKE.Storage_StreamExtCharParityError_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public Storage_StreamExtCharParityError(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(global::OCC.SWIG.OCCwrapCSharpPINVOKE.Storage_StreamExtCharParityError_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null argument yields a handle with a zero pointer, so a null wrapper can be passed to
    /// native calls without a NullReferenceException.
    /// </summary>
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Storage_StreamExtCharParityError obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~Storage_StreamExtCharParityError() {
      Dispose();
    }

    /// <summary>
    /// The lock stops a direct Dispose and the finalizer from both reaching the delete. Zeroing the
    /// handle makes a repeat call skip it, while SuppressFinalize and base.Dispose still run on
    /// every call.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Storage_StreamExtCharParityError(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Native exceptions are only recorded during the P/Invoke call. Pending must therefore be
    /// checked straight after construction so the failure is rethrown in managed code.
    /// </summary>
    public Storage_StreamExtCharParityError() : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_Storage_StreamExtCharParityError__SWIG_0(), true) {
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Storage_StreamExtCharParityError(string theMessage) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_Storage_StreamExtCharParityError__SWIG_1(theMessage), true) {
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Storage_StreamExtCharParityError(string theMessage, string theStackTrace) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_Storage_StreamExtCharParityError__SWIG_2(theMessage, theStackTrace), true) {
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public new static string get_type_name() {
      string ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.Storage_StreamExtCharParityError_get_type_name();
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
