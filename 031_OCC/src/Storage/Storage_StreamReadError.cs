/*
 * Wraps a native stream read error derived from Standard_Failure. It is also the base class for
 * the ExtCharParity, TypeMismatch and UnknownType error wrappers. Those subclasses pass their own
 * upcast pointer into these constructors, so this level holds the read-error view of the same
 * native object.
 */
namespace OCC.Storage {
  public class Storage_StreamReadError : global::OCC.Standard.Standard_Failure {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// The upcast converts this pointer to the Standard_Failure view for the base, while swigCPtr
    /// keeps it as the read-error type.
    /// </summary>
    public Storage_StreamReadError(global::System.IntPtr cPtr, bool cMemoryOwn) : base(global::OCC.SWIG.OCCwrapCSharpPINVOKE.Storage_StreamReadError_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public Storage_StreamReadError(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(global::OCC.SWIG.OCCwrapCSharpPINVOKE.Storage_StreamReadError_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Storage_StreamReadError obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~Storage_StreamReadError() {
      Dispose();
    }

    /// <summary>
    /// Deletes only when the handle is non-zero and owned. Clearing the flag and zeroing the handle
    /// makes the method idempotent, and base.Dispose is called on every path.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          // A borrowed pointer (cMemoryOwn false) skips the delete but still has its handle
          // cleared below.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Storage_StreamReadError(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public Storage_StreamReadError() : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_Storage_StreamReadError__SWIG_0(), true) {
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// theMessage is marshalled to the native constructor. Ownership passes to this wrapper, and
    /// any native exception is rethrown after the call.
    /// </summary>
    public Storage_StreamReadError(string theMessage) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_Storage_StreamReadError__SWIG_1(theMessage), true) {
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Storage_StreamReadError(string theMessage, string theStackTrace) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_Storage_StreamReadError__SWIG_2(theMessage, theStackTrace), true) {
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Hides the base static; subclasses in turn hide this one with their own type names.
    /// </summary>
    public new static string get_type_name() {
      string ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.Storage_StreamReadError_get_type_name();
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
