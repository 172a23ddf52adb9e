/*
 * Wraps a native map object, keyed by TCollection_AsciiString with DE_ConfigurationNode values, in
 * a disposable C# class. Every method passes the native pointer and its arguments to a matching
 * OCCwrapCSharpPINVOKE entry point. After each call it checks SWIGPendingException, so an error
 * raised on the native side is thrown as a C# exception rather than a value being returned. The
 * swigCMemOwn flag decides whether Dispose or the finalizer deletes the native map. swigParent
 * keeps an owning wrapper reachable while a non-owning view of it is still in use.
 */
namespace OCC.DE {
public class DE_ConfigurationVendorMap : global::System.IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the wrapper stays reachable during each
  /// P/Invoke call that receives it; a zero handle marks a disposed wrapper.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native map; Dispose clears it before
  /// deleting.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers; it holds the object whose native memory this wrapper points
  /// into, so the garbage collector cannot finalize that owner while this wrapper is alive.
  /// </summary>
  protected object swigParent;

  public DE_ConfigurationVendorMap(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Assign uses this constructor, passing false and itself as Parent; an owning wrapper ignores
  /// Parent because it frees its own memory.
  /// </summary>
  public DE_ConfigurationVendorMap(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Returns a zero handle for null, so a null argument reaches the native function as a null
  /// pointer instead of throwing here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(DE_ConfigurationVendorMap obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~DE_ConfigurationVendorMap() {
    Dispose();
  }

  /// <summary>
  /// Locks the wrapper so that two Dispose calls, including one from the finalizer, cannot both
  /// delete the native object.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clearing the flag before the delete call means a repeat Dispose cannot delete the same
          // native object twice.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_DE_ConfigurationVendorMap(swigCPtr);
        }
        // Resetting the handle to zero makes every later Dispose a no-op and makes getCPtr return
        // a null pointer for this wrapper.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each constructor first obtains the native pointer and wraps it as owned, and only then checks
  /// for a pending native exception, so a failed creation throws from the constructor.
  /// </summary>
  public DE_ConfigurationVendorMap() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DE_ConfigurationVendorMap__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator is passed through Standard_Transient.getCPtr, so a null allocator reaches the
  /// native side as a null pointer.
  /// </summary>
  public DE_ConfigurationVendorMap(int theNbBuckets, OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DE_ConfigurationVendorMap__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DE_ConfigurationVendorMap(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DE_ConfigurationVendorMap__SWIG_2(theNbBuckets), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes theOther's native pointer to the native constructor and owns whatever pointer comes
  /// back, so this wrapper is disposed independently of theOther.
  /// </summary>
  public DE_ConfigurationVendorMap(DE_ConfigurationVendorMap theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DE_ConfigurationVendorMap__SWIG_3(DE_ConfigurationVendorMap.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ref modifier never changes which wrapper theOther refers to; only the two native pointers
  /// are passed, so any exchange of contents happens between the native objects.
  /// </summary>
  public void Exchange(ref DE_ConfigurationVendorMap theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationVendorMap_Exchange(swigCPtr, DE_ConfigurationVendorMap.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DE_ConfigurationVendorMap Assign(DE_ConfigurationVendorMap theOther) {
    // The result does not own its pointer and keeps this wrapper as its parent. Disposing the
    // result never deletes the native object, and this map stays reachable for as long as the
    // result is alive.
    DE_ConfigurationVendorMap ret = new DE_ConfigurationVendorMap(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationVendorMap_Assign(swigCPtr, DE_ConfigurationVendorMap.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ReSize(int N) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationVendorMap_ReSize(swigCPtr, N);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The node is passed through Standard_Transient.getCPtr, so DE_ConfigurationNode must derive
  /// from Standard_Transient; the native int result is returned unchanged.
  /// </summary>
  public int Add(OCC.TCollection.TCollection_AsciiString theKey1, DE_ConfigurationNode theItem) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationVendorMap_Add(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey1), OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(OCC.TCollection.TCollection_AsciiString theKey1) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationVendorMap_Contains(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index arguments here and in Swap, RemoveFromIndex, FindKey, FindFromIndex and
  /// ChangeFromIndex go to the native side with no check in C#.
  /// </summary>
  public void Substitute(int theIndex, OCC.TCollection.TCollection_AsciiString theKey1, DE_ConfigurationNode theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationVendorMap_Substitute(swigCPtr, theIndex, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey1), OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Swap(int theIndex1, int theIndex2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationVendorMap_Swap(swigCPtr, theIndex1, theIndex2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveLast() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationVendorMap_RemoveLast(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveFromIndex(int theIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationVendorMap_RemoveFromIndex(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveKey(OCC.TCollection.TCollection_AsciiString theKey1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationVendorMap_RemoveKey(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TCollection.TCollection_AsciiString FindKey(int theIndex) {
    // The returned key is wrapped as owned, so disposing or finalizing it deletes the native
    // string behind that pointer.
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationVendorMap_FindKey(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DE_ConfigurationNode FindFromIndex(int theIndex) {
    // As with FindKey, the node wrapper is created with ownership set, so its Dispose releases the
    // pointer it was given, separately from this map wrapper.
    DE_ConfigurationNode ret = new DE_ConfigurationNode(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationVendorMap_FindFromIndex(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DE_ConfigurationNode ChangeFromIndex(int theIndex) {
    DE_ConfigurationNode ret = new DE_ConfigurationNode(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationVendorMap_ChangeFromIndex(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int FindIndex(OCC.TCollection.TCollection_AsciiString theKey1) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationVendorMap_FindIndex(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DE_ConfigurationNode FindFromKey(OCC.TCollection.TCollection_AsciiString theKey1) {
    DE_ConfigurationNode ret = new DE_ConfigurationNode(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationVendorMap_FindFromKey__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey1)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DE_ConfigurationNode ChangeFromKey(OCC.TCollection.TCollection_AsciiString theKey1) {
    DE_ConfigurationNode ret = new DE_ConfigurationNode(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationVendorMap_ChangeFromKey(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey1)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the one-argument FindFromKey, this overload creates no new node wrapper. It passes the
  /// native pointer of the caller's theValue along with the key and returns the native bool.
  /// </summary>
  public bool FindFromKey(OCC.TCollection.TCollection_AsciiString theKey1, DE_ConfigurationNode theValue) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationVendorMap_FindFromKey__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey1), OCC.Standard.Standard_Transient.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three Clear overloads are chosen by their argument list and each calls its own native
  /// entry point: one takes a release flag, one takes no argument, and one takes an allocator,
  /// where null becomes a null pointer.
  /// </summary>
  public void Clear(bool doReleaseMemory) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationVendorMap_Clear__SWIG_0(swigCPtr, doReleaseMemory);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationVendorMap_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationVendorMap_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the count from the native map on every call, since nothing is cached on the C# side.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationVendorMap_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
