/*
 * Wraps a native stream unknown-type error derived from Storage_StreamReadError. An instance
 * either owns a native object it created or borrows one handed in by pointer, and its ownership
 * flag decides which. Dispose deletes only owned objects, resets the handle and continues into the
 * read-error base.
 */
namespace OCC.Storage {
  public class Storage_StreamUnknownTypeError : global::OCC.Storage.Storage_StreamReadError {
    /// <summary>
    /// Typed native pointer for this wrapper. The read-error base stores the upcast pointer
    /// separately.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    public Storage_StreamUnknownTypeError(global::System.IntPtr cPtr, bool cMemoryOwn) : base(global::OCC.SWIG.OCCwrapCSharpPINVOKE.Storage_StreamUnknownTypeError_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// The Parent overload forwards Parent to the base constructor together with the upcast
    /// pointer.
    /// </summary>
    public Storage_StreamUnknownTypeError(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(global::OCC.SWIG.OCCwrapCSharpPINVOKE.Storage_StreamUnknownTypeError_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Storage_StreamUnknownTypeError obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~Storage_StreamUnknownTypeError() {
      Dispose();
    }

    /// <summary>
    /// Serialised by a lock on the instance. The first call frees an owned object and zeroes the
    /// handle, and later calls only reach SuppressFinalize and base.Dispose.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Storage_StreamUnknownTypeError(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// The default constructor builds a native object with no message; ownership is set to true,
    /// and a recorded native exception is rethrown once the call returns.
    /// </summary>
    public Storage_StreamUnknownTypeError() : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_Storage_StreamUnknownTypeError__SWIG_0(), true) {
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Storage_StreamUnknownTypeError(string theMessage) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_Storage_StreamUnknownTypeError__SWIG_1(theMessage), true) {
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Storage_StreamUnknownTypeError(string theMessage, string theStackTrace) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_Storage_StreamUnknownTypeError__SWIG_2(theMessage, theStackTrace), true) {
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The native query is checked for a pending exception before its result is returned.
    /// </summary>
    public new static string get_type_name() {
      string ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.Storage_StreamUnknownTypeError_get_type_name();
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
