/*
 * Wraps a native stream format error that derives directly from Standard_Failure rather than from
 * the read error type. It follows the same pattern as its sibling error wrappers: it keeps a typed
 * native pointer beside the base's upcast one. It creates or adopts the native object and releases
 * it in Dispose only when owned.
 */
namespace OCC.Storage {
  public class Storage_StreamFormatError : global::OCC.Standard.Standard_Failure {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// With cMemoryOwn false the wrapper only borrows the pointer, and Dispose will zero its handle
    /// without deleting the native object.
    /// </summary>
    public Storage_StreamFormatError(global::System.IntPtr cPtr, bool cMemoryOwn) : base(global::OCC.SWIG.OCCwrapCSharpPINVOKE.Storage_StreamFormatError_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public Storage_StreamFormatError(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(global::OCC.SWIG.OCCwrapCSharpPINVOKE.Storage_StreamFormatError_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Storage_StreamFormatError obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~Storage_StreamFormatError() {
      Dispose();
    }

    /// <summary>
    /// Runs under a lock on the instance. Because the handle is reset to zero after the first pass,
    /// a second Dispose, for example from the finalizer, finds nothing to delete.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // The ownership flag is cleared before the native delete, so the object is never
            // reported as owned after it has been freed.
            swigCMemOwn = false;
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Storage_StreamFormatError(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public Storage_StreamFormatError() : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_Storage_StreamFormatError__SWIG_0(), true) {
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Storage_StreamFormatError(string theMessage) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_Storage_StreamFormatError__SWIG_1(theMessage), true) {
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Storage_StreamFormatError(string theMessage, string theStackTrace) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_Storage_StreamFormatError__SWIG_2(theMessage, theStackTrace), true) {
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Declared with new because a static method cannot override; which name is returned depends on
    /// the class named in the call.
    /// </summary>
    public new static string get_type_name() {
      string ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.Storage_StreamFormatError_get_type_name();
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
