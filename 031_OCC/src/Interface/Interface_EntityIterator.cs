/*
 * Wraps a native list of entities that managed code can fill from a sequence or item by item,
 * narrow by type and walk. Filling, filtering and counting act on the list held by the native
 * object. Start, More, Next and Value walk it through one cursor kept inside that object. Typed
 * and Content hand back new owned wrappers, while Dispose, also run by the finalizer, deletes the
 * native object only when this wrapper owns it.
 */
namespace OCC.Interface {

public class Interface_EntityIterator : global::System.IDisposable {
  /// <summary>
  /// Native handle; zeroed by Dispose, after which calls pass a zero pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for borrowed pointers, so the parent wrapper stays reachable as long as this one is.
  /// </summary>
  protected object swigParent;

  public Interface_EntityIterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public Interface_EntityIterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Interface_EntityIterator obj) {
    // A null wrapper becomes a zero-pointer HandleRef, passed to native code as null.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Interface_EntityIterator() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps the finalizer and an explicit Dispose from racing; clearing ownership before
    // the delete stops a double delete.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Interface_EntityIterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Suppressing finalization after release stops the finalizer from calling Dispose a second
      // time.
      global::System.GC.SuppressFinalize(this);
    }
  }

  public Interface_EntityIterator() : this(SWIG.OCCwrapCSharpPINVOKE.new_Interface_EntityIterator__SWIG_0(), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The sequence is passed through its transient handle; a null sequence reaches native code as a
  /// null pointer.
  /// </summary>
  public Interface_EntityIterator(OCC.TColStd.TColStd_HSequenceOfTransient list) : this(SWIG.OCCwrapCSharpPINVOKE.new_Interface_EntityIterator__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(list)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddList(OCC.TColStd.TColStd_HSequenceOfTransient list) {
    SWIG.OCCwrapCSharpPINVOKE.Interface_EntityIterator_AddList(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(list));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddItem(OCC.Standard.Standard_Transient anentity) {
    // Native code receives the entity as a transient handle.
    SWIG.OCCwrapCSharpPINVOKE.Interface_EntityIterator_AddItem(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(anentity));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void GetOneItem(OCC.Standard.Standard_Transient anentity) {
    // Passes its entity through the same transient handle as AddItem, but reaches a separate
    // native entry point.
    SWIG.OCCwrapCSharpPINVOKE.Interface_EntityIterator_GetOneItem(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(anentity));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SelectType(OCC.Standard.Standard_Type atype, bool keep) {
    // The type object is passed through its transient handle; keep is forwarded unchanged.
    SWIG.OCCwrapCSharpPINVOKE.Interface_EntityIterator_SelectType(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(atype), keep);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int NbEntities() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Interface_EntityIterator_NbEntities(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbTyped(OCC.Standard.Standard_Type type) {
    // Native code computes the count from the type handle.
    int ret = SWIG.OCCwrapCSharpPINVOKE.Interface_EntityIterator_NbTyped(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(type));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Interface_EntityIterator Typed(OCC.Standard.Standard_Type type) {
    // The result is a separate native iterator, owned by the returned wrapper and released by its
    // own Dispose.
    Interface_EntityIterator ret = new Interface_EntityIterator(SWIG.OCCwrapCSharpPINVOKE.Interface_EntityIterator_Typed(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(type)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so a derived wrapper can replace how a walk begins; More, Next and Value are not
  /// virtual.
  /// </summary>
  public virtual void Start() {
    SWIG.OCCwrapCSharpPINVOKE.Interface_EntityIterator_Start(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Interface_EntityIterator_More(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    SWIG.OCCwrapCSharpPINVOKE.Interface_EntityIterator_Next(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Standard.Standard_Transient Value() {
    // Each call wraps the returned entity in a new owning Standard_Transient wrapper.
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(SWIG.OCCwrapCSharpPINVOKE.Interface_EntityIterator_Value(swigCPtr), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TColStd.TColStd_HSequenceOfTransient Content() {
    // The returned sequence wrapper owns its handle and needs its own disposal.
    OCC.TColStd.TColStd_HSequenceOfTransient ret = new OCC.TColStd.TColStd_HSequenceOfTransient(SWIG.OCCwrapCSharpPINVOKE.Interface_EntityIterator_Content(swigCPtr), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Destroy() {
    // Forwards to native Destroy only; the handle and ownership flag are left as they were for
    // Dispose.
    SWIG.OCCwrapCSharpPINVOKE.Interface_EntityIterator_Destroy(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
