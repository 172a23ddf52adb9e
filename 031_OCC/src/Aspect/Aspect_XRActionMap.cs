/*
 * Wraps a native keyed map of XR actions, addressed both by string key and by position, so managed
 * code can build, query and edit it. Each method hands the native pointer held in swigCPtr to a
 * matching OCCwrapCSharpPINVOKE entry point. It then checks SWIGPendingException and rethrows any
 * exception the native side recorded, so a failure surfaces in C# right after the call. Ownership
 * is fixed at construction: owning instances delete the native map in Dispose or the finalizer,
 * while non-owning ones keep a parent object referenced instead. Dispose zeroes the handle, so
 * every later call passes a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.Aspect {
public class Aspect_XRActionMap : IDisposable {
  /// <summary>
  /// The native pointer is wrapped in a HandleRef so this wrapper stays reachable while a P/Invoke
  /// call is using it. It is reset to zero once the wrapper is disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native map. Dispose clears it before deleting, so a
  /// second Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Held only by non-owning wrappers, so the object whose native memory backs this map is not
  /// collected first. That object is this map for Assign's result, and the set for
  /// Aspect_XRActionSet.Actions.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Wraps an existing native pointer without a parent. With cMemoryOwn false, the caller must keep
  /// whatever owns the native map alive.
  /// </summary>
  public Aspect_XRActionMap(global::System.IntPtr cPtr, bool cMemoryOwn)
	: this(cPtr, cMemoryOwn, null) {
  }

  public Aspect_XRActionMap(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // Only non-owning wrappers record the parent; an owning wrapper frees its own memory and needs
    // no anchor.
    if (!cMemoryOwn)
    {
      swigParent = Parent;
    }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Aspect_XRActionMap obj) {
    // A null wrapper maps to a HandleRef carrying IntPtr.Zero, so native entry points receive a
    // null pointer instead of a NullReferenceException being raised here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer covers wrappers that were never disposed explicitly. It runs the same Dispose
  /// logic, including the native delete when this wrapper owns the map.
  /// </summary>
  ~Aspect_XRActionMap() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on this serialises an explicit Dispose against the finalizer or another thread, so
    // the ownership flag and the handle are read and cleared together.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {  if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Aspect_XRActionMap(swigCPtr);
        }
        // Zeroing the handle makes Dispose idempotent, because the next call skips the whole
        // block. Non-owning wrappers also pass through here without deleting anything.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // This runs on every Dispose, so once a wrapper is disposed explicitly its finalizer no
      // longer runs.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a new native map that this wrapper owns. The pending-exception check runs only after
  /// the chained constructor has already wrapped the returned pointer.
  /// </summary>
  public Aspect_XRActionMap() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_XRActionMap__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned native map from theNbBuckets and the allocator. A null allocator goes through
  /// Standard_Transient.getCPtr and is sent as a zero pointer.
  /// </summary>
  public Aspect_XRActionMap(int theNbBuckets, OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_XRActionMap__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Aspect_XRActionMap(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_XRActionMap__SWIG_2(theNbBuckets), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native map from theOther and owns it, so disposing theOther's wrapper does not
  /// dispose this one.
  /// </summary>
  public Aspect_XRActionMap(Aspect_XRActionMap theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_XRActionMap__SWIG_3(Aspect_XRActionMap.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only theOther's handle is passed. The managed reference behind ref is never reassigned, so
  /// both wrappers keep their own swigCPtr values.
  /// </summary>
  public void Exchange(ref Aspect_XRActionMap theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRActionMap_Exchange(swigCPtr, Aspect_XRActionMap.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Aspect_XRActionMap Assign(Aspect_XRActionMap theOther) {
    // The result is non-owning and keeps this map as its parent. Disposing it never deletes native
    // memory, and this map stays reachable while the result is in use.
    Aspect_XRActionMap ret = new Aspect_XRActionMap(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRActionMap_Assign(swigCPtr, Aspect_XRActionMap.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ReSize(int N) {
    // No range check on N is made here; whatever the native side raises comes back through the
    // pending-exception check.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRActionMap_ReSize(swigCPtr, N);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Add(OCC.TCollection.TCollection_AsciiString theKey1, Aspect_XRAction theItem) {
    // The native int result is returned unchanged. theItem goes through
    // Standard_Transient.getCPtr, so a null item is sent as a zero pointer.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRActionMap_Add(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey1), OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(OCC.TCollection.TCollection_AsciiString theKey1) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRActionMap_Contains(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Substitute(int theIndex, OCC.TCollection.TCollection_AsciiString theKey1, Aspect_XRAction theItem) {
    // theIndex is forwarded as given, with no check on this side.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRActionMap_Substitute(swigCPtr, theIndex, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey1), OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Swap(int theIndex1, int theIndex2) {
    // Both indices are forwarded unchecked.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRActionMap_Swap(swigCPtr, theIndex1, theIndex2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveLast() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRActionMap_RemoveLast(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveFromIndex(int theIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRActionMap_RemoveFromIndex(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveKey(OCC.TCollection.TCollection_AsciiString theKey1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRActionMap_RemoveKey(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TCollection.TCollection_AsciiString FindKey(int theIndex) {
    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRActionMap_FindKey(swigCPtr, theIndex);
    // The key is wrapped as owning (true), so it is disposed separately from this map. Because the
    // wrapper is built before the pending-exception check, on failure it is dropped unreturned and
    // left to its finalizer.
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(cPtr, true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Aspect_XRAction FindFromIndex(int theIndex) {
    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRActionMap_FindFromIndex(swigCPtr, theIndex);
    Aspect_XRAction ret = new Aspect_XRAction(cPtr, true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Aspect_XRAction ChangeFromIndex(int theIndex) {
    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRActionMap_ChangeFromIndex(swigCPtr, theIndex);
    // Wrapped exactly like FindFromIndex's result; the two methods differ only in the native entry
    // point that supplies the pointer.
    Aspect_XRAction ret = new Aspect_XRAction(cPtr, true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int FindIndex(OCC.TCollection.TCollection_AsciiString theKey1) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRActionMap_FindIndex(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Aspect_XRAction FindFromKey(OCC.TCollection.TCollection_AsciiString theKey1) {
    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRActionMap_FindFromKey__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey1));
    Aspect_XRAction ret = new Aspect_XRAction(cPtr, true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Aspect_XRAction ChangeFromKey(OCC.TCollection.TCollection_AsciiString theKey1) {
    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRActionMap_ChangeFromKey(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey1));
    Aspect_XRAction ret = new Aspect_XRAction(cPtr, true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool FindFromKey(OCC.TCollection.TCollection_AsciiString theKey1, Aspect_XRAction theValue) {
    // This overload returns a bool and passes theValue's handle in, sending a null theValue as a
    // zero pointer. Anything written into theValue is decided natively.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRActionMap_FindFromKey__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey1), OCC.Standard.Standard_Transient.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear(bool doReleaseMemory) {
    // The three Clear overloads call three separate native entry points, and only this one
    // forwards doReleaseMemory.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRActionMap_Clear__SWIG_0(swigCPtr, doReleaseMemory);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRActionMap_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRActionMap_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    // Size is read from the native side on every call and nothing is cached here, so it reflects
    // changes made through any wrapper of the same native map.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRActionMap_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
