/*
 * Wraps a native iterator over transfer binders, which can be added alone or paired with a
 * starting transient. The wrapper keeps two native pointers: the base class receives the pointer
 * converted by SWIGUpcast, while this class's own swigCPtr keeps the original for calls specific
 * to this type. Binders are added one at a time, and the collected set can be filtered against a
 * list of transients. HasStarting and Starting report on the start item. Dispose releases this
 * class's native object and then hands off to the base.
 */
namespace OCC.Transfer {

public class Transfer_IteratorOfProcessForTransient : Transfer_TransferIterator {
    /// <summary>
    /// Hides the base field, so every call in this class uses the derived pointer while the base
    /// keeps the upcast one.
    /// </summary>
    private new global::System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// The upcast is needed because the base and derived native pointers can differ; passing cPtr
    /// unconverted would make base calls use the wrong address.
    /// </summary>
    public Transfer_IteratorOfProcessForTransient(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_IteratorOfProcessForTransient_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Same as above, with Parent forwarded unchanged to the base constructor.
    /// </summary>
    public Transfer_IteratorOfProcessForTransient(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_IteratorOfProcessForTransient_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so native calls receive a null pointer instead of the call
  /// throwing a NullReferenceException.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Transfer_IteratorOfProcessForTransient obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~Transfer_IteratorOfProcessForTransient() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on this serializes Dispose against the finalizer or another thread.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete, so a second call cannot free the same native object twice.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Transfer_IteratorOfProcessForTransient(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip this block, and any later call on this
        // wrapper passes a null pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // Runs even when this class had nothing to free, so the base always performs its own
      // cleanup.
      base.Dispose();
    }
  }

  /// <summary>
  /// withstarts is forwarded to the native constructor, and this wrapper owns the new iterator.
  /// </summary>
  public Transfer_IteratorOfProcessForTransient(bool withstarts) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Transfer_IteratorOfProcessForTransient(withstarts), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(OCC.Transfer.Transfer_Binder binder) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_IteratorOfProcessForTransient_Add__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(binder));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Records the binder together with its starting transient; the one-argument overload above
  /// records the binder alone.
  /// </summary>
  public void Add(OCC.Transfer.Transfer_Binder binder, OCC.Standard.Standard_Transient start) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_IteratorOfProcessForTransient_Add__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(binder), OCC.Standard.Standard_Transient.getCPtr(start));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// keep is forwarded unchanged; the one-argument overload calls a separate native entry without
  /// it.
  /// </summary>
  public void Filter(OCC.TColStd.TColStd_HSequenceOfTransient list, bool keep) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_IteratorOfProcessForTransient_Filter__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(list), keep);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Filter(OCC.TColStd.TColStd_HSequenceOfTransient list) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_IteratorOfProcessForTransient_Filter__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(list));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasStarting() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_IteratorOfProcessForTransient_HasStarting(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper around the starting transient that the native iterator reports.
  /// </summary>
  public OCC.Standard.Standard_Transient Starting() {
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_IteratorOfProcessForTransient_Starting(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
