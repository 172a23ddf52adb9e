/*
 * Wraps a native hash map from extended-string keys to double values, so managed code can bind,
 * find, remove and count entries. A wrapper either owns its native map and deletes it once on
 * disposal, or borrows one and keeps a parent object alive. Each method forwards the stored
 * pointer to a single native function and then rethrows any exception the native side left
 * pending. Doubles cross the boundary by value, apart from the ref overload of Find.
 */
using OCC.SWIG;
using OCC.Standard;
using OCC.NCollection;
using OCC.TCollection;

namespace OCC.TDataStd {
    /// <summary>
    /// Lifetime is managed by the owner flag and Dispose; the finalizer is a fallback.
    /// </summary>
    public class TDataStd_DataMapOfStringReal : System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;

        protected object swigParent;

        /// <summary>
        /// The flag decides whether Dispose deletes the native map; it is not checked anywhere
        /// else.
        /// </summary>
        public TDataStd_DataMapOfStringReal (nint cPtr, bool cMemoryOwn) {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Storing the parent only when not owning ties a borrowed map's lifetime to the object
        /// that owns it.
        /// </summary>
        public TDataStd_DataMapOfStringReal (nint cPtr, bool cMemoryOwn, object Parent) {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                this.swigParent = Parent;
            }
        }

public static System.Runtime.InteropServices.HandleRef getCPtr (TDataStd_DataMapOfStringReal obj) {
	return (obj == null) ? new System.Runtime.InteropServices.HandleRef (null, System.IntPtr.Zero) : obj.swigCPtr;
}

~TDataStd_DataMapOfStringReal () {
      Dispose ();
}

/// <summary>
/// The lock and zero-handle check make repeated Dispose calls harmless: only the first one with an
/// owned pointer reaches the native delete.
/// </summary>
public virtual void Dispose () {
	lock (this) {
		if (this.swigCPtr.Handle != System.IntPtr.Zero) {
			if (this.swigCMemOwn) {
						// Clearing the flag before the native delete keeps a later call from
						// deleting again even if this one fails partway.
						this.swigCMemOwn = false;
				OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TDataStd_DataMapOfStringReal (this.swigCPtr);
			}
			this.swigCPtr = new System.Runtime.InteropServices.HandleRef (null, System.IntPtr.Zero);
		}
		System.GC.SuppressFinalize (this);
	}
}

  /// <summary>
  /// The chained constructor takes ownership of the freshly created native map before the pending
  /// error is checked.
  /// </summary>
  public TDataStd_DataMapOfStringReal() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_DataMapOfStringReal__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null allocator becomes a zero pointer through getCPtr before the native call.
  /// </summary>
  public TDataStd_DataMapOfStringReal(int theNbBuckets, NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_DataMapOfStringReal__SWIG_1(theNbBuckets, Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TDataStd_DataMapOfStringReal(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_DataMapOfStringReal__SWIG_2(theNbBuckets), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is a distinct native map that this wrapper owns.
  /// </summary>
  public TDataStd_DataMapOfStringReal(TDataStd_DataMapOfStringReal theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_DataMapOfStringReal__SWIG_3(TDataStd_DataMapOfStringReal.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The swap happens between the native maps; the ref argument itself is left pointing at the same
  /// wrapper.
  /// </summary>
  public void Exchange(ref TDataStd_DataMapOfStringReal theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringReal_Exchange(swigCPtr, TDataStd_DataMapOfStringReal.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper borrows the native result and holds this map as parent, so it must not be
  /// used to delete the map.
  /// </summary>
  public new TDataStd_DataMapOfStringReal Assign(TDataStd_DataMapOfStringReal theOther) {
    TDataStd_DataMapOfStringReal ret = new TDataStd_DataMapOfStringReal(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringReal_Assign(swigCPtr, TDataStd_DataMapOfStringReal.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  public void ReSize(int N) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringReal_ReSize(swigCPtr, N);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The double is passed by value and the native result flag is returned as is.
  /// </summary>
  public bool Bind(TCollection_ExtendedString theKey, double theItem) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringReal_Bind(swigCPtr, TCollection_ExtendedString.getCPtr(theKey), theItem);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  public bool IsBound(TCollection_ExtendedString theKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringReal_IsBound(swigCPtr, TCollection_ExtendedString.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  public bool UnBind(TCollection_ExtendedString theKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringReal_UnBind(swigCPtr, TCollection_ExtendedString.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  /// <summary>
  /// The returned double is a copy, so changing it does not change the map.
  /// </summary>
  public double Find(TCollection_ExtendedString theKey) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringReal_Find__SWIG_0(swigCPtr, TCollection_ExtendedString.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  /// <summary>
  /// theValue is passed by ref, so the native call can write the found number into it; the bool is
  /// the native success flag.
  /// </summary>
  public bool Find(TCollection_ExtendedString theKey, ref double theValue) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringReal_Find__SWIG_1(swigCPtr, TCollection_ExtendedString.getCPtr(theKey), ref theValue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  /// <summary>
  /// The result is a plain double, so assigning to it in managed code writes nothing back into the
  /// map.
  /// </summary>
  public double ChangeFind(TCollection_ExtendedString theKey) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringReal_ChangeFind(swigCPtr, TCollection_ExtendedString.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  /// <summary>
  /// doReleaseMemory is forwarded unchanged to the first native Clear entry point.
  /// </summary>
  public void Clear(bool doReleaseMemory) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringReal_Clear__SWIG_0(swigCPtr, doReleaseMemory);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringReal_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringReal_Clear__SWIG_2(swigCPtr, Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The count is read from native code on each call.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringReal_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

}
}
