/*
 * Wraps a native integer-map iterator in an IDisposable handle. The map constructor asks native
 * code for a new iterator that this wrapper owns. More, Next and Value pass that handle to native
 * calls and rethrow any exception the native side recorded.
 */
namespace OCC.TColStd {
	public class TColStd_MapOfInteger_Iterator : System.IDisposable {
		/// <summary>
		/// HandleRef keeps this wrapper reachable while a native call that receives the pointer is
		/// running.
		/// </summary>
		private global::System.Runtime.InteropServices.HandleRef swigCPtr;
		protected bool swigCMemOwn;
		protected object swigParent;
		public TColStd_MapOfInteger_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		}
		public TColStd_MapOfInteger_Iterator (global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
			if (!cMemoryOwn) {
				// Kept only for non-owning wrappers, so the owner of the native memory stays
				// reachable as long as this view does.
				swigParent = Parent;
			}
		}
		public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColStd_MapOfInteger_Iterator obj) {
			// A null wrapper becomes a zero handle instead of throwing, so native code receives a
			// null pointer.
			return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
		}
		~TColStd_MapOfInteger_Iterator() {
			Dispose();
		}
		public virtual void Dispose()
  {
  lock(this)
  {
     // A zero handle marks a disposed wrapper, so further Dispose calls, including one from the
     // finalizer, do nothing.
     if(swigCPtr.Handle != global::System.IntPtr.Zero)
  {
				if (swigCMemOwn) {
					// The flag is cleared before the delete, so this wrapper never asks to delete
					// the same pointer twice.
					swigCMemOwn = false;
					OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_MapOfInteger_Iterator(swigCPtr);
				}
				swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
			}
			global::System.GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Passes ownership true, so Dispose deletes the new iterator; only arg0's handle is passed and
	/// no reference to that map wrapper is kept.
	/// </summary>
	public TColStd_MapOfInteger_Iterator(OCC.TColStd.TColStd_MapOfInteger arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_MapOfInteger_Iterator(OCC.TColStd.TColStd_MapOfInteger.getCPtr(arg0)), true) {
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

	public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfInteger_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public void Next() {
     OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfInteger_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  
}

	public int Value() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfInteger_Iterator_Value(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	}
}
