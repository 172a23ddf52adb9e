/*
 * Exposes a native table that binds TCollection_ExtendedString keys to CDM_MetaData items as a
 * disposable C# object. The wrapper holds a HandleRef to the native table and a flag saying
 * whether it must delete it. Constructors create a native table and take ownership of it, while
 * Assign returns a non-owning wrapper that keeps this wrapper in swigParent. Each operation passes
 * native pointers through, then rethrows any pending native exception. Dispose, called directly or
 * from the finalizer, deletes the native table at most once and then zeroes the handle.
 */
namespace OCC {
namespace CDM {

public class CDM_MetaDataLookUpTable : global::System.IDisposable {
  /// <summary>
  /// Zeroed by Dispose; getCPtr hands this to native calls, so any call made after Dispose passes a
  /// zero pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native table. Dispose clears it before deleting,
  /// so a second Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers; it keeps the object they came from reachable by the garbage
  /// collector for as long as the wrapper is.
  /// </summary>
  protected object swigParent;

  public CDM_MetaDataLookUpTable(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  /// <summary>
  /// Parent is stored only when cMemoryOwn is false; for an owning wrapper the argument is ignored.
  /// </summary>
  public CDM_MetaDataLookUpTable(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// Maps a null wrapper to a zero HandleRef, so native calls receive a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(CDM_MetaDataLookUpTable obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose only for a wrapper that was never disposed explicitly; an explicit Dispose calls
  /// SuppressFinalize, which stops this from running afterwards.
  /// </summary>
  ~CDM_MetaDataLookUpTable() {
    Dispose();
  }

  public virtual void Dispose() {
    // lock(this) serialises concurrent Dispose calls on the same object, so the owner flag is
    // tested and cleared in one step.
    lock(this) {
      // A zero handle means the wrapper is already disposed or was never bound, so nothing is done
      // except suppressing finalization.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_CDM_MetaDataLookUpTable(swigCPtr);
        }
        // The handle is reset even for non-owning wrappers, so later calls through this object
        // pass a zero pointer rather than one to a table it does not control.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each constructor chains to the owning constructor with the new native pointer and only then
  /// checks for a pending exception. If that check throws, the partly built wrapper still owns the
  /// pointer, and its finalizer deletes it if it is non-zero.
  /// </summary>
  public CDM_MetaDataLookUpTable() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_CDM_MetaDataLookUpTable__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theAllocator goes through Standard_Transient.getCPtr, which NCollection_BaseAllocator converts
  /// to; theNbBuckets is passed through unchanged.
  /// </summary>
  public CDM_MetaDataLookUpTable(int theNbBuckets, OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_CDM_MetaDataLookUpTable__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public CDM_MetaDataLookUpTable(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_CDM_MetaDataLookUpTable__SWIG_2(theNbBuckets), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owns the native table returned for theOther, whatever ownership flag theOther itself carries.
  /// </summary>
  public CDM_MetaDataLookUpTable(CDM_MetaDataLookUpTable theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_CDM_MetaDataLookUpTable__SWIG_3(CDM_MetaDataLookUpTable.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ref is not used to reassign theOther. Only the two native pointers are passed, so each C#
  /// wrapper keeps its own handle and ownership flag.
  /// </summary>
  public void Exchange(ref CDM_MetaDataLookUpTable theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaDataLookUpTable_Exchange(swigCPtr, CDM_MetaDataLookUpTable.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is non-owning and keeps this wrapper in swigParent. Disposing it never deletes the
  /// native table, and this wrapper stays reachable for as long as the result does.
  /// </summary>
  public CDM_MetaDataLookUpTable Assign(CDM_MetaDataLookUpTable theOther) {
    CDM_MetaDataLookUpTable ret = new CDM_MetaDataLookUpTable(OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaDataLookUpTable_Assign(swigCPtr, CDM_MetaDataLookUpTable.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ReSize(int N) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaDataLookUpTable_ReSize(swigCPtr, N);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theItem goes through Standard_Transient.getCPtr because CDM_MetaData derives from
  /// Standard_Transient; the bool comes straight from the native call.
  /// </summary>
  public bool Bind(OCC.TCollection.TCollection_ExtendedString theKey, CDM_MetaData theItem) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaDataLookUpTable_Bind(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theKey), OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsBound(OCC.TCollection.TCollection_ExtendedString theKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaDataLookUpTable_IsBound(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool UnBind(OCC.TCollection.TCollection_ExtendedString theKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaDataLookUpTable_UnBind(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is not checked for zero, so it is a non-null owning wrapper whatever pointer comes
  /// back; any native error surfaces as the exception rethrown below.
  /// </summary>
  public CDM_MetaData Find(OCC.TCollection.TCollection_ExtendedString theKey) {
    CDM_MetaData ret = new CDM_MetaData(OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaDataLookUpTable_Find__SWIG_0(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theKey)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theValue is passed as its native pointer, not by ref, so this call cannot replace the C#
  /// reference the caller holds.
  /// </summary>
  public bool Find(OCC.TCollection.TCollection_ExtendedString theKey, CDM_MetaData theValue) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaDataLookUpTable_Find__SWIG_1(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theKey), OCC.Standard.Standard_Transient.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as the one-argument Find but with its own native entry point; the result is again
  /// an owning wrapper with no zero check.
  /// </summary>
  public CDM_MetaData ChangeFind(OCC.TCollection.TCollection_ExtendedString theKey) {
    CDM_MetaData ret = new CDM_MetaData(OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaDataLookUpTable_ChangeFind(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theKey)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each of the three Clear overloads maps to its own native entry point; this one passes
  /// doReleaseMemory straight through.
  /// </summary>
  public void Clear(bool doReleaseMemory) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaDataLookUpTable_Clear__SWIG_0(swigCPtr, doReleaseMemory);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaDataLookUpTable_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator goes through Standard_Transient.getCPtr, the same way as in the allocator
  /// constructor.
  /// </summary>
  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaDataLookUpTable_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read from the native table on every call; nothing is cached in the wrapper.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaDataLookUpTable_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
