/*
 * Exposes static native operations and a native object whose lifetime is tied to this wrapper.
 * Each member calls an entry point on OCCwrapCSharpPINVOKE, then checks SWIGPendingException and
 * rethrows any error the native call left pending. An instance either owns its native pointer,
 * which Dispose then deletes once, or borrows it and holds a reference to a parent object instead.
 * The static methods need no instance.
 */
namespace OCC.BinDrivers {
  public class BinDrivers : global::System.IDisposable {
    /// <summary>
    /// HandleRef pairs the native address with this wrapper, so the wrapper stays reachable while
    /// the pointer is in use by a native call; Dispose resets it to a zero handle.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True means this wrapper must delete the native object; Dispose clears it before deleting, so
    /// the delete cannot run twice.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only for borrowed pointers, so the parent object stays reachable for as long as this
    /// wrapper is.
    /// </summary>
    protected object swigParent;

    public BinDrivers(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public BinDrivers(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      // An owning wrapper never stores the parent, even when one is passed.
      if (!cMemoryOwn)
        swigParent = Parent;
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(BinDrivers obj) {
      // A null wrapper maps to a zero handle, so native code receives a null pointer rather than
      // the call failing with a NullReferenceException here.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Covers wrappers that were never disposed explicitly.
    /// </summary>
    ~BinDrivers() {
      Dispose();
    }

    public virtual void Dispose() {
      // The lock makes concurrent Dispose calls run one at a time; the zero-handle check makes
      // every call after the first do nothing.
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BinDrivers(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Runs even when the handle was already zero, so an explicit Dispose always removes the
        // finalizer call.
        global::System.GC.SuppressFinalize(this);
      }
    }

    public static OCC.Standard.Standard_Transient Factory(OCC.Standard.Standard_GUID theGUID) {
      // The returned wrapper owns the native object, so disposing it frees that object.
      OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.BinDrivers_Factory(OCC.Standard.Standard_GUID.getCPtr(theGUID)), true);
      // Errors raised by the native call are held as pending and thrown here, so ret is never
      // returned after a failed call.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static void DefineFormat(OCC.TDocStd.TDocStd_Application theApp) {
      // theApp is passed through Standard_Transient.getCPtr, so a null application reaches native
      // code as a zero pointer.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BinDrivers_DefineFormat(OCC.Standard.Standard_Transient.getCPtr(theApp));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static OCC.SWIG.SWIGTYPE_p_opencascade__handleT_BinMDF_ADriverTable_t AttributeDrivers(OCC.Message.Message_Messenger MsgDrv) {
      // The opaque handle wrapper is created with ownership true, so the caller's Dispose releases
      // it.
      OCC.SWIG.SWIGTYPE_p_opencascade__handleT_BinMDF_ADriverTable_t ret = new OCC.SWIG.SWIGTYPE_p_opencascade__handleT_BinMDF_ADriverTable_t(OCC.SWIG.OCCwrapCSharpPINVOKE.BinDrivers_AttributeDrivers(OCC.Standard.Standard_Transient.getCPtr(MsgDrv)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates the native object first and owns it through the two-argument constructor; the
    /// pending check runs after that constructor has stored the pointer.
    /// </summary>
    public BinDrivers() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BinDrivers(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

}

}
