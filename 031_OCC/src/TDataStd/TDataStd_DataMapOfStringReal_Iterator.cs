/*
 * Steps through the entries of a native string-to-double map by means of a native iterator that
 * this wrapper owns. Call More before reading Key or Value and Next to move on. Each method passes
 * the iterator pointer to native code and then rethrows any pending native error. Values come back
 * as doubles by value, keys as new owning string wrappers.
 */
using OCC.Standard;
using OCC.SWIG;
using OCC.TCollection;

namespace OCC.TDataStd {
    /// <summary>
    /// Owns the native iterator when built from a map and deletes it once on disposal.
    /// </summary>
    public class TDataStd_DataMapOfStringReal_Iterator : System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;

        protected object swigParent;

        public TDataStd_DataMapOfStringReal_Iterator (nint cPtr, bool cMemoryOwn) {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Keeps the parent only for a borrowed pointer so the native owner outlives this wrapper.
        /// </summary>
        public TDataStd_DataMapOfStringReal_Iterator (nint cPtr, bool cMemoryOwn, object Parent) {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                this.swigParent = Parent;
            }
        }

public static System.Runtime.InteropServices.HandleRef getCPtr (TDataStd_DataMapOfStringReal_Iterator obj) {
	return (obj == null) ? new System.Runtime.InteropServices.HandleRef (null, System.IntPtr.Zero) : obj.swigCPtr;
}

/// <summary>
/// The finalizer calls Dispose, so an undisposed owned iterator is still deleted when collected.
/// </summary>
~TDataStd_DataMapOfStringReal_Iterator () {
      Dispose ();
}

/// <summary>
/// The lock, the zero-handle check and the handle reset make a second Dispose skip the native
/// delete.
/// </summary>
public virtual void Dispose () {
	lock (this) {
		if (this.swigCPtr.Handle != System.IntPtr.Zero) {
			if (this.swigCMemOwn) {
						this.swigCMemOwn = false;
				OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TDataStd_DataMapOfStringReal_Iterator (this.swigCPtr);
			}
			this.swigCPtr = new System.Runtime.InteropServices.HandleRef (null, System.IntPtr.Zero);
		}
		System.GC.SuppressFinalize (this);
	}
}

  /// <summary>
  /// The map wrapper is not stored, so the map must stay alive and undisposed until iteration ends.
  /// </summary>
  public TDataStd_DataMapOfStringReal_Iterator(TDataStd_DataMapOfStringReal arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_DataMapOfStringReal_Iterator(TDataStd_DataMapOfStringReal.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native answer; check it before each Key or Value call.
  /// </summary>
  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringReal_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  /// <summary>
  /// Moves the native iterator forward; call More again before reading.
  /// </summary>
  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringReal_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new owning string wrapper that the caller should dispose.
  /// </summary>
  public TCollection_ExtendedString Key() {
    TCollection_ExtendedString ret = new TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringReal_Iterator_Key(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A copy of the current double; changing it leaves the map unchanged.
  /// </summary>
  public double Value() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringReal_Iterator_Value(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  /// <summary>
  /// Returns a plain double, so writing to the result does not update the map entry.
  /// </summary>
  public double ChangeValue() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringReal_Iterator_ChangeValue(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

}
}
