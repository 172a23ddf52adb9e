/*
 * Manages a native hash map that binds string keys to DE_ConfigurationVendorMap values, exposed
 * through IDisposable. The wrapper holds a HandleRef, an ownership flag and an optional parent.
 * The flag decides whether Dispose deletes the native map, and the parent keeps an owning object
 * reachable while this wrapper views memory it does not own. Each operation forwards to one native
 * entry and then rethrows any pending native exception. Find, ChangeFind and Assign hand back
 * non-owning wrappers tied to this map.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.DE {
public class DE_ConfigurationFormatMap : IDisposable {
  /// <summary>
  /// Handle passed to every native call through getCPtr; Dispose replaces it with a zero handle.
  /// </summary>
  internal HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native map. Dispose sets it to false before
  /// deleting, so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only when a wrapper does not own its native memory, so the owner stays reachable and is
  /// not finalized while this wrapper is alive.
  /// </summary>
  protected object swigParent;

  public DE_ConfigurationFormatMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is stored only when cMemoryOwn is false; an owning wrapper needs no one else kept
  /// alive.
  /// </summary>
  public DE_ConfigurationFormatMap(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native code receives a null pointer instead of the
  /// call failing in C# with a null reference.
  /// </summary>
  public static HandleRef getCPtr(DE_ConfigurationFormatMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fallback for wrappers that were never disposed explicitly; Dispose suppresses this finalizer
  /// once it has run.
  /// </summary>
  ~DE_ConfigurationFormatMap() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock on this, so the finalizer and an explicit call cannot delete twice. Example:
  /// a first call on an owned map deletes it and zeroes the handle; a second call finds IntPtr.Zero
  /// and only suppresses finalization again. A non-owning wrapper just drops its handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_DE_ConfigurationFormatMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public DE_ConfigurationFormatMap() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DE_ConfigurationFormatMap__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theAllocator is passed through Standard_Transient.getCPtr, so a null allocator arrives as a
  /// zero handle.
  /// </summary>
  public DE_ConfigurationFormatMap(int theNbBuckets, OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DE_ConfigurationFormatMap__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DE_ConfigurationFormatMap(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DE_ConfigurationFormatMap__SWIG_2(theNbBuckets), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: the new wrapper owns (true) the native object built from theOther.
  /// </summary>
  public DE_ConfigurationFormatMap(DE_ConfigurationFormatMap theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DE_ConfigurationFormatMap__SWIG_3(DE_ConfigurationFormatMap.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theOther is a ref parameter but is never reassigned. Any exchange happens inside the native
  /// objects behind the two handles, and both wrappers keep their own identity and ownership flags.
  /// </summary>
  public void Exchange(ref DE_ConfigurationFormatMap theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationFormatMap_Exchange(swigCPtr, DE_ConfigurationFormatMap.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is non-owning and has this map as parent. Disposing it never deletes a native map,
  /// and it keeps this wrapper reachable.
  /// </summary>
  public DE_ConfigurationFormatMap Assign(DE_ConfigurationFormatMap theOther) {
    DE_ConfigurationFormatMap ret = new DE_ConfigurationFormatMap(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationFormatMap_Assign(swigCPtr, DE_ConfigurationFormatMap.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ReSize(int N) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationFormatMap_ReSize(swigCPtr, N);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Any handling of a key that is already bound is left to the native map. The returned bool is
  /// the native result, and only a pending native exception throws here.
  /// </summary>
  public bool Bind(OCC.TCollection.TCollection_AsciiString theKey, DE_ConfigurationVendorMap theItem) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationFormatMap_Bind(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey), DE_ConfigurationVendorMap.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsBound(OCC.TCollection.TCollection_AsciiString theKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationFormatMap_IsBound(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool UnBind(OCC.TCollection.TCollection_AsciiString theKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationFormatMap_UnBind(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper does not own the VendorMap it points at, so disposing it frees nothing.
  /// This map is passed as its parent.
  /// </summary>
  public DE_ConfigurationVendorMap Find(OCC.TCollection.TCollection_AsciiString theKey) {
    DE_ConfigurationVendorMap ret = new DE_ConfigurationVendorMap(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationFormatMap_Find__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the handle of theValue is passed and the ref is never reassigned, so pass an existing
  /// VendorMap for the result to reach.
  /// </summary>
  public bool Find(OCC.TCollection.TCollection_AsciiString theKey, ref DE_ConfigurationVendorMap theValue) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationFormatMap_Find__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey), DE_ConfigurationVendorMap.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Find, returns a non-owning wrapper with this map as parent.
  /// </summary>
  public DE_ConfigurationVendorMap ChangeFind(OCC.TCollection.TCollection_AsciiString theKey) {
    DE_ConfigurationVendorMap ret = new DE_ConfigurationVendorMap(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationFormatMap_ChangeFind(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each Clear overload calls its own native entry: this one with a release flag, the next with
  /// none, the last with a replacement allocator.
  /// </summary>
  public void Clear(bool doReleaseMemory) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationFormatMap_Clear__SWIG_0(swigCPtr, doReleaseMemory);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationFormatMap_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationFormatMap_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationFormatMap_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
