/*
 * Wraps a native collection of checks and exposes it to managed code. Checks can be added, looked
 * up by number or by entity, filtered by status or message into new iterators, removed, listed and
 * printed. A single native cursor, reached through Start, More, Next, Value and Number, walks the
 * stored checks, so interleaved walks over one instance share that position. Every call passes the
 * same handle and then rethrows any pending native error. Dispose, also reached from the
 * finalizer, deletes the native object only when this wrapper owns it.
 */
namespace OCC.Interface {

public class Interface_CheckIterator : global::System.IDisposable {
  /// <summary>
  /// Native object handle; it becomes a zero pointer after Dispose, and later calls pass that zero
  /// pointer on.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before deleting.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds a reference that keeps the parent wrapper from being collected while this wrapper
  /// borrows memory owned by that parent.
  /// </summary>
  protected object swigParent;

  public Interface_CheckIterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public Interface_CheckIterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // The parent is kept only for borrowed pointers; an owning wrapper has no need to keep another
    // object alive.
    if (!cMemoryOwn) swigParent = Parent;
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Interface_CheckIterator obj) {
    // Null becomes a zero-pointer HandleRef, so a null argument reaches native code as a null
    // pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Interface_CheckIterator() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes an explicit Dispose with the finalizer's call, so the ownership check
    // and the delete happen together.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Interface_CheckIterator(swigCPtr);
        }
        // The handle is zeroed even when not owned, so the wrapper stops referring to memory it no
        // longer tracks.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Finalization is suppressed after the release, so the finalizer does not run Dispose again.
      global::System.GC.SuppressFinalize(this);
    }
  }

  public Interface_CheckIterator() : this(SWIG.OCCwrapCSharpPINVOKE.new_Interface_CheckIterator__SWIG_0(), true) {
    // Any native error raised while building the object is stored as pending and rethrown here.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Interface_CheckIterator(string name) : this(SWIG.OCCwrapCSharpPINVOKE.new_Interface_CheckIterator__SWIG_1(name), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetName(string name) {
    SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_SetName(swigCPtr, name);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public string Name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Name(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetModel(Interface_InterfaceModel model) {
    // The model is passed through its transient base handle; a null model becomes a null pointer.
    SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_SetModel(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(model));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Interface_InterfaceModel Model() {
    // The result is wrapped with ownership, so disposing the returned model releases the handle
    // that the native call returned.
    Interface_InterfaceModel ret = new Interface_InterfaceModel(SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Model(swigCPtr), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Clear(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the native pointer of other is passed; the managed variable behind ref is never
  /// reassigned by this wrapper.
  /// </summary>
  public void Merge(ref Interface_CheckIterator other) {
    SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Merge(swigCPtr, Interface_CheckIterator.getCPtr(other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(Interface_Check ach, int num) {
    // The number comes in with the check; the overload below omits it.
    SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Add__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ach), num);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(Interface_Check ach) {
    SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Add__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ach));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Interface_Check Check(int num) {
    // Lookup by number; the overload below looks up by entity instead, and both wrap the result
    // with ownership.
    Interface_Check ret = new Interface_Check(SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Check__SWIG_0(swigCPtr, num), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Interface_Check Check(OCC.Standard.Standard_Transient ent) {
    Interface_Check ret = new Interface_Check(SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Check__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Interface_Check CCheck(int num) {
    // Same lookup pair as Check, reached through separate native entry points.
    Interface_Check ret = new Interface_Check(SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_CCheck__SWIG_0(swigCPtr, num), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Interface_Check CCheck(OCC.Standard.Standard_Transient ent) {
    Interface_Check ret = new Interface_Check(SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_CCheck__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty(bool failsonly) {
    // The failsonly flag is forwarded unchanged to native code, which computes the result.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_IsEmpty(swigCPtr, failsonly);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Interface_CheckStatus Status() {
    // The native status comes back as an int and is cast to the enum, so the enum values must
    // match the native numbering.
    Interface_CheckStatus ret = (Interface_CheckStatus)SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Status(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Complies(Interface_CheckStatus status) {
    // The enum is cast back to int for the native call, which relies on the same shared numbering.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Complies(swigCPtr, (int)status);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Interface_CheckIterator Extract(Interface_CheckStatus status) {
    // The extracted checks come back as a new native iterator that the returned wrapper owns and
    // must dispose.
    Interface_CheckIterator ret = new Interface_CheckIterator(SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Extract__SWIG_0(swigCPtr, (int)status), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Interface_CheckIterator Extract(string mess, int incl, Interface_CheckStatus status) {
    // Message text, incl and status are forwarded as given; the result is again a new owned
    // iterator.
    Interface_CheckIterator ret = new Interface_CheckIterator(SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Extract__SWIG_1(swigCPtr, mess, incl, (int)status), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(string mess, int incl, Interface_CheckStatus status) {
    // Takes the same message, incl and status arguments as the filtering Extract, but acts on this
    // instance and returns a bool from native code.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Remove(swigCPtr, mess, incl, (int)status);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TColStd.TColStd_HSequenceOfTransient Checkeds(bool failsonly, bool global) {
    // Both flags go straight to native code; the returned sequence wrapper owns its handle.
    OCC.TColStd.TColStd_HSequenceOfTransient ret = new OCC.TColStd.TColStd_HSequenceOfTransient(SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Checkeds(swigCPtr, failsonly, global), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Start() {
    // Start, More, Next, Value and Number all act on the one cursor stored in the native object.
    SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Start(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_More(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Next(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Interface_Check Value() {
    // Each call makes a new owning wrapper around the returned check, so repeated calls give
    // separate managed objects.
    Interface_Check ret = new Interface_Check(SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Value(swigCPtr), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Number() {
    // Native cursor state determines the number returned, alongside Value.
    int ret = SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Number(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Print(SWIG.SWIGTYPE_p_Standard_OStream S, bool failsonly, int final) {
    // The stream is passed only as a raw handle; final is an int forwarded unchanged.
    SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Print__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S), failsonly, final);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Print(SWIG.SWIGTYPE_p_Standard_OStream S, bool failsonly) {
    // Same as the overload above but without the final argument.
    SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Print__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S), failsonly);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Print(SWIG.SWIGTYPE_p_Standard_OStream S, Interface_InterfaceModel model, bool failsonly, int final) {
    // These two overloads also take a model, passed through its transient handle.
    SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Print__SWIG_2(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S), OCC.Standard.Standard_Transient.getCPtr(model), failsonly, final);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Print(SWIG.SWIGTYPE_p_Standard_OStream S, Interface_InterfaceModel model, bool failsonly) {
    SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Print__SWIG_3(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S), OCC.Standard.Standard_Transient.getCPtr(model), failsonly);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Destroy() {
    // Only forwards to native Destroy; swigCPtr and ownership stay as they were, so Dispose still
    // deletes the native object later when owned.
    SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Destroy(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
