/*
 * Wraps a native hash map from extended-string keys to arrays of reals, so managed code can build,
 * query, resize and clear it through the P/Invoke layer. Each instance holds a native pointer and
 * a flag that says whether it must delete that pointer when disposed. Every method passes that
 * pointer to one native entry point and then checks the pending-exception slot, so a native error
 * is raised as a managed exception before any result is used. Values and the pointers from Assign
 * come back as new wrapper objects around native memory.
 */
using OCC.SWIG;
using OCC.Standard;
using OCC.NCollection;
using OCC.TCollection;
using OCC.TColStd;

namespace OCC.TDataStd {
    /// <summary>
    /// Owns or borrows one native map; which one is set by the constructor's flag and enforced only
    /// in Dispose.
    /// </summary>
    public class TDataStd_DataMapOfStringHArray1OfReal : System.IDisposable {
        /// <summary>
        /// Pairing the pointer with this wrapper in a HandleRef keeps the wrapper from being
        /// collected, and finalized, while a native call that receives the pointer is still
        /// running.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True only when this wrapper must delete the native map; Dispose clears it before
        /// deleting, so the delete runs at most once.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Holds the owner of borrowed memory so the garbage collector keeps that owner, and the
        /// native map it owns, alive as long as this wrapper is reachable.
        /// </summary>
        protected object swigParent;

        public TDataStd_DataMapOfStringHArray1OfReal (nint cPtr, bool cMemoryOwn) {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// The parent is stored only for non-owning wrappers; an owning wrapper has no need to keep
        /// anything else alive.
        /// </summary>
        public TDataStd_DataMapOfStringHArray1OfReal (nint cPtr, bool cMemoryOwn, object Parent) {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                this.swigParent = Parent;
            }
        }

/// <summary>
/// A null wrapper maps to a zero handle, so passing null forwards a null native pointer rather than
/// throwing in managed code.
/// </summary>
public static System.Runtime.InteropServices.HandleRef getCPtr (TDataStd_DataMapOfStringHArray1OfReal obj) {
	return (obj == null) ? new System.Runtime.InteropServices.HandleRef (null, System.IntPtr.Zero) : obj.swigCPtr;
}

/// <summary>
/// The finalizer reuses Dispose, so an owned map that was never disposed is still deleted when the
/// wrapper is collected.
/// </summary>
~TDataStd_DataMapOfStringHArray1OfReal () {
      Dispose ();
}

/// <summary>
/// Locking on the instance stops an explicit Dispose and the finalizer, or two threads, from
/// deleting the same native map twice.
/// </summary>
public virtual void Dispose () {
	lock (this) {
		// A zero handle means the wrapper is already disposed. Example: a second Dispose call sees
		// zero, skips the delete and only suppresses finalization again.
		if (this.swigCPtr.Handle != System.IntPtr.Zero) {
			if (this.swigCMemOwn) {
						this.swigCMemOwn = false;
				OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TDataStd_DataMapOfStringHArray1OfReal (this.swigCPtr);
			}
			// The handle is zeroed even for borrowed memory, so this wrapper stops pointing at
			// native memory it no longer manages.
			this.swigCPtr = new System.Runtime.InteropServices.HandleRef (null, System.IntPtr.Zero);
		}
		// After disposal the finalizer has nothing left to release.
		System.GC.SuppressFinalize (this);
	}
}

  /// <summary>
  /// The native constructor runs first through the chained constructor; the wrapper then owns the
  /// new map, and a pending native error is rethrown here.
  /// </summary>
  public TDataStd_DataMapOfStringHArray1OfReal() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_DataMapOfStringHArray1OfReal__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bucket count and allocator are forwarded unchanged; a null allocator becomes a zero
  /// pointer through getCPtr.
  /// </summary>
  public TDataStd_DataMapOfStringHArray1OfReal(int theNbBuckets, NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_DataMapOfStringHArray1OfReal__SWIG_1(theNbBuckets, Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TDataStd_DataMapOfStringHArray1OfReal(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_DataMapOfStringHArray1OfReal__SWIG_2(theNbBuckets), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new, owned native map from the other map's contents; the two wrappers afterwards
  /// point at different native objects.
  /// </summary>
  public TDataStd_DataMapOfStringHArray1OfReal(TDataStd_DataMapOfStringHArray1OfReal theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_DataMapOfStringHArray1OfReal__SWIG_3(TDataStd_DataMapOfStringHArray1OfReal.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the two native maps are swapped; the managed reference passed by ref is not reassigned,
  /// so both wrappers keep their own pointers.
  /// </summary>
  public void Exchange(ref TDataStd_DataMapOfStringHArray1OfReal theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfReal_Exchange(swigCPtr, TDataStd_DataMapOfStringHArray1OfReal.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result wraps the pointer returned by the native assignment without owning it and keeps
  /// this map as its parent, so disposing the result never deletes the map.
  /// </summary>
  public new TDataStd_DataMapOfStringHArray1OfReal Assign(TDataStd_DataMapOfStringHArray1OfReal theOther) {
    TDataStd_DataMapOfStringHArray1OfReal ret = new TDataStd_DataMapOfStringHArray1OfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfReal_Assign(swigCPtr, TDataStd_DataMapOfStringHArray1OfReal.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  /// <summary>
  /// N is passed straight to the native resize; no range check is done in managed code.
  /// </summary>
  public void ReSize(int N) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfReal_ReSize(swigCPtr, N);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The item is passed as its native handle pointer, and the returned flag is the native bind
  /// result.
  /// </summary>
  public bool Bind(TCollection_ExtendedString theKey, TColStd_HArray1OfReal theItem) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfReal_Bind(swigCPtr, TCollection_ExtendedString.getCPtr(theKey), Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  public bool IsBound(TCollection_ExtendedString theKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfReal_IsBound(swigCPtr, TCollection_ExtendedString.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  public bool UnBind(TCollection_ExtendedString theKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfReal_UnBind(swigCPtr, TCollection_ExtendedString.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  /// <summary>
  /// The found array is returned in a new wrapper that owns its pointer, so the caller should
  /// dispose it.
  /// </summary>
  public TColStd_HArray1OfReal Find(TCollection_ExtendedString theKey) {
    TColStd_HArray1OfReal ret = new TColStd_HArray1OfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfReal_Find__SWIG_0(swigCPtr, TCollection_ExtendedString.getCPtr(theKey)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload returns only the native success flag; theValue is passed as a pointer and the
  /// wrapper object is not replaced.
  /// </summary>
  public bool Find(TCollection_ExtendedString theKey, TColStd_HArray1OfReal theValue) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfReal_Find__SWIG_1(swigCPtr, TCollection_ExtendedString.getCPtr(theKey), Standard_Transient.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  /// <summary>
  /// Like Find, the result is a new owning wrapper around the pointer the native call returns.
  /// </summary>
  public TColStd_HArray1OfReal ChangeFind(TCollection_ExtendedString theKey) {
    TColStd_HArray1OfReal ret = new TColStd_HArray1OfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfReal_ChangeFind(swigCPtr, TCollection_ExtendedString.getCPtr(theKey)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is forwarded unchanged; the other Clear overloads reach different native entry
  /// points.
  /// </summary>
  public void Clear(bool doReleaseMemory) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfReal_Clear__SWIG_0(swigCPtr, doReleaseMemory);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfReal_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null allocator is forwarded as a zero pointer.
  /// </summary>
  public void Clear(NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfReal_Clear__SWIG_2(swigCPtr, Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native entry count; no count is cached on the managed side.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfReal_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

}
}
