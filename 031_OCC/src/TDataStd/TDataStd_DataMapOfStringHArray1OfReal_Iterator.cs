/*
 * Walks the entries of a native string-to-real-array map by keeping a native iterator behind a
 * pointer that this wrapper owns. The expected call order is More to test for a current entry, Key
 * and Value to read it, then Next to advance. Every call forwards the iterator pointer to native
 * code and rethrows any pending native error at once. Keys and arrays are returned as new owning
 * wrappers.
 */
using OCC.Standard;
using OCC.TColStd;
using OCC.SWIG;
using OCC.TCollection;

namespace OCC.TDataStd {
    /// <summary>
    /// Holds a native iterator pointer and deletes it in Dispose when it owns it.
    /// </summary>
    public class TDataStd_DataMapOfStringHArray1OfReal_Iterator : System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;

        protected object swigParent;

        public TDataStd_DataMapOfStringHArray1OfReal_Iterator (nint cPtr, bool cMemoryOwn) {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A parent is kept only for borrowed pointers, so the native owner stays alive while this
        /// wrapper can still reach it.
        /// </summary>
        public TDataStd_DataMapOfStringHArray1OfReal_Iterator (nint cPtr, bool cMemoryOwn, object Parent) {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                this.swigParent = Parent;
            }
        }

/// <summary>
/// A null iterator becomes a zero handle instead of a managed exception.
/// </summary>
public static System.Runtime.InteropServices.HandleRef getCPtr (TDataStd_DataMapOfStringHArray1OfReal_Iterator obj) {
	return (obj == null) ? new System.Runtime.InteropServices.HandleRef (null, System.IntPtr.Zero) : obj.swigCPtr;
}

~TDataStd_DataMapOfStringHArray1OfReal_Iterator () {
      Dispose ();
}

/// <summary>
/// Zeroing the handle under the lock means a later Dispose or finalizer run finds nothing to
/// delete.
/// </summary>
public virtual void Dispose () {
	lock (this) {
		if (this.swigCPtr.Handle != System.IntPtr.Zero) {
			if (this.swigCMemOwn) {
						this.swigCMemOwn = false;
				OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TDataStd_DataMapOfStringHArray1OfReal_Iterator (this.swigCPtr);
			}
			this.swigCPtr = new System.Runtime.InteropServices.HandleRef (null, System.IntPtr.Zero);
		}
		System.GC.SuppressFinalize (this);
	}
}

  /// <summary>
  /// Only the map's native pointer is passed and the map wrapper is not stored, so the caller must
  /// keep the map alive and undisposed while iterating.
  /// </summary>
  public TDataStd_DataMapOfStringHArray1OfReal_Iterator(TDataStd_DataMapOfStringHArray1OfReal arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_DataMapOfStringHArray1OfReal_Iterator(TDataStd_DataMapOfStringHArray1OfReal.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Call before Key, Value or ChangeValue; a typical loop is while (it.More()) { read Key() and
  /// Value(); it.Next(); }.
  /// </summary>
  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfReal_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  /// <summary>
  /// Advances the native iterator; it returns nothing, so call More again to learn whether an entry
  /// remains.
  /// </summary>
  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfReal_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the returned pointer in a fresh owning string wrapper, so two calls give two
  /// separate objects.
  /// </summary>
  public TCollection_ExtendedString Key() {
    TCollection_ExtendedString ret = new TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfReal_Iterator_Key(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The array comes back in a new wrapper that owns the returned pointer.
  /// </summary>
  public TColStd_HArray1OfReal Value() {
    TColStd_HArray1OfReal ret = new TColStd_HArray1OfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfReal_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same wrapping as Value but through the native ChangeValue entry point.
  /// </summary>
  public TColStd_HArray1OfReal ChangeValue() {
    TColStd_HArray1OfReal ret = new TColStd_HArray1OfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfReal_Iterator_ChangeValue(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
