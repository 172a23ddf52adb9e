/*
 * Wraps a native hash map from ASCII string keys to ASCII string values and forwards each
 * operation to an OCCwrapCSharpPINVOKE entry point. Each call passes swigCPtr plus the handles of
 * its arguments, then checks SWIGPendingException and rethrows any error the native side recorded,
 * so failures surface as managed exceptions right after the call. Whether Dispose deletes the
 * native map depends on swigCMemOwn. Results that refer into the map (Assign, ChangeFind) are
 * non-owning wrappers that hold this object as their parent, while Find hands back an owning
 * wrapper.
 */
namespace OCC.Resource {

using OCC.SWIG;

public class Resource_DataMapOfAsciiStringAsciiString : global::System.IDisposable {
  /// <summary>
  /// Native pointer wrapped with this object, so the wrapper cannot be collected while a P/Invoke
  /// call is still using the pointer; Dispose sets it to zero.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native map; Dispose clears it before
  /// deleting, so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer; passing true makes this wrapper delete it on Dispose or
  /// finalization.
  /// </summary>
  public Resource_DataMapOfAsciiStringAsciiString(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public Resource_DataMapOfAsciiStringAsciiString(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // The parent is kept only for borrowed pointers; an owning wrapper needs no parent to stay
    // valid.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to a native call sends a null pointer
  /// rather than throwing here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Resource_DataMapOfAsciiStringAsciiString obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer is a fallback for wrappers never disposed, and it runs the same release path as
  /// Dispose.
  /// </summary>
  ~Resource_DataMapOfAsciiStringAsciiString() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serialises a Dispose call with the finalizer or a concurrent Dispose, so the
    // ownership flag and the handle change together.
    lock(this) {
      // A zero handle means the wrapper was already released, so a second Dispose call skips
      // deletion and only suppresses finalization.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Only an owning wrapper deletes; a borrowed pointer belongs to its parent.
          OCCwrapCSharpPINVOKE.delete_Resource_DataMapOfAsciiStringAsciiString(swigCPtr);
        }
        // The handle is zeroed even when not owned, so later calls pass a null pointer instead of
        // a stale one.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  ///<para>Constructor</para>
  /// </summary>
  public Resource_DataMapOfAsciiStringAsciiString() : this(OCCwrapCSharpPINVOKE.new_Resource_DataMapOfAsciiStringAsciiString__SWIG_0(), true) {
    // The native constructor reports failure through the pending-exception slot, so it is checked
    // after the pointer has already been wrapped.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///<para>Constructor</para>
  /// </summary>
  public Resource_DataMapOfAsciiStringAsciiString(int theNbBuckets, OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_Resource_DataMapOfAsciiStringAsciiString__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///<para>Constructor</para>
  /// </summary>
  public Resource_DataMapOfAsciiStringAsciiString(int theNbBuckets) : this(OCCwrapCSharpPINVOKE.new_Resource_DataMapOfAsciiStringAsciiString__SWIG_2(theNbBuckets), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///<para>Copy constructor</para>
  /// </summary>
  public Resource_DataMapOfAsciiStringAsciiString(OCC.NCollection.NCollection_DataMapOfAsciiStringAsciiString theOther) : this(OCCwrapCSharpPINVOKE.new_Resource_DataMapOfAsciiStringAsciiString__SWIG_3(OCC.NCollection.NCollection_DataMapOfAsciiStringAsciiString.getCPtr(theOther)), true) {
    // Builds a new native map from theOther's contents, and this wrapper owns the result.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///<para>Exchange the content of two maps without re-allocations. Notice that allocators will be swapped as well!</para>
  /// </summary>
  public void Exchange(ref OCC.NCollection.NCollection_DataMapOfAsciiStringAsciiString theOther) {
    // The ref parameter is never reassigned: both wrappers keep their own native pointers and only
    // the contents of the two maps are swapped.
    OCCwrapCSharpPINVOKE.Resource_DataMapOfAsciiStringAsciiString_Exchange(swigCPtr, OCC.NCollection.NCollection_DataMapOfAsciiStringAsciiString.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///<para>Assignment operator</para>
  /// </summary>
  public OCC.NCollection.NCollection_DataMapOfAsciiStringAsciiString Assign(OCC.NCollection.NCollection_DataMapOfAsciiStringAsciiString theOther) {
    // The returned wrapper does not own its pointer (false) and keeps this object as its parent,
    // so disposing it leaves the native map intact.
    OCC.NCollection.NCollection_DataMapOfAsciiStringAsciiString ret = new OCC.NCollection.NCollection_DataMapOfAsciiStringAsciiString(OCCwrapCSharpPINVOKE.Resource_DataMapOfAsciiStringAsciiString_Assign(swigCPtr, OCC.NCollection.NCollection_DataMapOfAsciiStringAsciiString.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///<para>ReSize</para>
  /// </summary>
  public void ReSize(int N) {
    // N is passed through unchanged to the native resize.
    OCCwrapCSharpPINVOKE.Resource_DataMapOfAsciiStringAsciiString_ReSize(swigCPtr, N);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///<para>Bind</para>
  /// </summary>
  public bool Bind(OCC.TCollection.TCollection_AsciiString theKey, OCC.TCollection.TCollection_AsciiString theItem) {
    // The boolean comes straight from the native Bind call.
    bool ret = OCCwrapCSharpPINVOKE.Resource_DataMapOfAsciiStringAsciiString_Bind(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey), OCC.TCollection.TCollection_AsciiString.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///<para>Check whether the object bound to some key</para>
  /// </summary>
  public bool IsBound(OCC.TCollection.TCollection_AsciiString theKey) {
    // The key is passed by handle; the managed key object is not modified.
    bool ret = OCCwrapCSharpPINVOKE.Resource_DataMapOfAsciiStringAsciiString_IsBound(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///<para>Remove object by the key</para>
  /// </summary>
  public bool UnBind(OCC.TCollection.TCollection_AsciiString theKey) {
    // The result of the native removal is returned unchanged.
    bool ret = OCCwrapCSharpPINVOKE.Resource_DataMapOfAsciiStringAsciiString_UnBind(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///<para>Find value for the key (C++ : return const&amp;)</para>
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString Find(OCC.TCollection.TCollection_AsciiString theKey) {
    // The result owns its native string (true), so disposing it frees only that string, not the
    // map entry.
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.Resource_DataMapOfAsciiStringAsciiString_Find__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///<para>Find a value for key with copying (returns true if key is found)</para>
  /// </summary>
  public bool Find(OCC.TCollection.TCollection_AsciiString theKey, ref OCC.TCollection.TCollection_AsciiString theValue) {
    // theValue is not reassigned; the native call writes into the string its handle points to, so
    // the caller must pass an existing object.
    bool ret = OCCwrapCSharpPINVOKE.Resource_DataMapOfAsciiStringAsciiString_Find__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey), OCC.TCollection.TCollection_AsciiString.getCPtr(theValue));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///<para>Find value for key to change it.</para>
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString.CRef ChangeFind(OCC.TCollection.TCollection_AsciiString theKey) {
    // The non-owning result, wrapped in CRef, refers to the value stored in the map and keeps this
    // wrapper as its parent, so edits through it change the entry.
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.Resource_DataMapOfAsciiStringAsciiString_ChangeFind(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.TCollection.TCollection_AsciiString.CRef(ret);
  }

  /// <summary>
  ///<para>Clear data. If doReleaseMemory is false then the table of buckets is not released and will be reused.</para>
  /// </summary>
  public void Clear(bool doReleaseMemory) {
    // doReleaseMemory is forwarded unchanged to the native Clear.
    OCCwrapCSharpPINVOKE.Resource_DataMapOfAsciiStringAsciiString_Clear__SWIG_0(swigCPtr, doReleaseMemory);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///<para>Clear the map</para>
  /// </summary>
  public void Clear() {
    OCCwrapCSharpPINVOKE.Resource_DataMapOfAsciiStringAsciiString_Clear__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///<para>Clear the map with allocator specification</para>
  /// </summary>
  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    // The allocator handle is taken from the Standard_Transient base.
    OCCwrapCSharpPINVOKE.Resource_DataMapOfAsciiStringAsciiString_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///<para>Size</para>
  /// </summary>
  public int Size() {
    // The count is read from the native map on each call and is not cached.
    int ret = OCCwrapCSharpPINVOKE.Resource_DataMapOfAsciiStringAsciiString_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
