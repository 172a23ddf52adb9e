/*
 * Wraps a native iterator over a map of Standard_Transient keys, owned by this wrapper from
 * construction until Dispose. Callers pair More with Value and Next; each forwards the handle to
 * native code and rethrows any exception recorded there. The finalizer calls Dispose, so an
 * iterator that was never disposed still has its native object deleted once it is collected.
 */
namespace OCC.TColStd {
	public class TColStd_MapOfTransient_Iterator : System.IDisposable {
		private global::System.Runtime.InteropServices.HandleRef swigCPtr;
		protected bool swigCMemOwn;
		protected object swigParent;
		public TColStd_MapOfTransient_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		}
		public TColStd_MapOfTransient_Iterator (global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
			if (!cMemoryOwn) {
				swigParent = Parent;
			}
		}
		public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColStd_MapOfTransient_Iterator obj) {
			return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
		}
		~TColStd_MapOfTransient_Iterator() {
			Dispose();
		}
		public virtual void Dispose()
  {
  // Locking serializes an explicit Dispose with one from the finalizer thread.
  lock(this)
  {
     if(swigCPtr.Handle != global::System.IntPtr.Zero)
  {
				if (swigCMemOwn) {
					swigCMemOwn = false;
					OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_MapOfTransient_Iterator(swigCPtr);
				}
				swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
			}
			// Runs even when the handle was already zero, so the finalizer never calls Dispose
			// after an explicit call.
			global::System.GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// The iterator gets only arg0's handle; this wrapper holds no reference to the map, so the
	/// caller decides how long that map lives.
	/// </summary>
	public TColStd_MapOfTransient_Iterator(OCC.TColStd.TColStd_MapOfTransient arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_MapOfTransient_Iterator(OCC.TColStd.TColStd_MapOfTransient.getCPtr(arg0)), true) {
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

	public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfTransient_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public void Next() {
     OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfTransient_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  
}

	public OCC.Standard.Standard_Transient Value() {
    // Each call builds a new Standard_Transient wrapper with ownership true around the returned
    // pointer, so repeated calls for the same position give distinct wrapper objects.
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfTransient_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	}
}
