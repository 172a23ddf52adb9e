/*
 * Exposes a native forward iterator over a gp_XY array as a .NET IEnumerator<gp_XY>. It follows
 * the same protocol as the XYZ iterator: a pre-first flag makes the first MoveNext test More
 * without moving, and later calls step with Next first. Current and value return owning wrappers
 * from Value. ChangeValue returns a borrowing wrapper that keeps this iterator reachable.
 */
namespace OCC.TColgp {
    public class TColgp_Array1OfXY_Iterator : global::System.Collections.Generic.IEnumerator<OCC.gp.gp_XY>, global::System.IDisposable, global::System.Collections.IEnumerator {
		
		private System.Runtime.InteropServices.HandleRef swigCPtr;
		protected bool swigCMemOwn;
		protected object swigParent;

		/// <summary>
		/// Marks the position before the first item; it is cleared by the first MoveNext, and
		/// Current refuses to read while it is set.
		/// </summary>
		private bool myIsPreFirst = true;
		public TColgp_Array1OfXY_Iterator(nint cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		}
		public TColgp_Array1OfXY_Iterator(nint cPtr, bool cMemoryOwn, object Parent) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
			if (!cMemoryOwn)
				swigParent = Parent;
		}
		
		/// <summary>
		/// A null iterator becomes a zero handle, so native code sees a null pointer.
		/// </summary>
		public static System.Runtime.InteropServices.HandleRef getCPtr(TColgp_Array1OfXY_Iterator obj) {
			return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
		}

		~TColgp_Array1OfXY_Iterator() {
			Dispose();
		}

		/// <summary>
		/// Idempotent: a second call finds the zero handle and skips the delete. Clearing
		/// swigCMemOwn before the native delete keeps the iterator from being freed twice.
		/// </summary>
		public virtual void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColgp_Array1OfXY_Iterator(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
		}
		/// <summary>
		/// With one item, the first call returns More (true) without moving, and the second calls
		/// Next and returns false; with no items, the first call already returns false.
		/// </summary>
		[System.Obsolete("Internal method for IEnumerator interface.", true)]
		public virtual bool MoveNext() {
            if (myIsPreFirst) { 
	            myIsPreFirst = false;
	            return More ();
            }
            Next ();
            return More ();
		} 
	  	[System.Obsolete("Internal method for IEnumerator interface.", true)]
	  	public virtual void Reset() {
	    	// Restarting is not supported; get a new enumerator from the array instead.
	    	throw new global::System.InvalidOperationException("Not implemented");
	  	}
	  	[System.Obsolete("Internal method for IEnumerator interface.", true)]
	  	object global::System.Collections.IEnumerator.Current {
	  		get {
	            if (myIsPreFirst) {
	                throw (new global::System.InvalidOperationException("Enumerator at invalid position"));
	            }
		    	return Value();
	    	}
	  	}
	  	[System.Obsolete("Internal method for IEnumerator interface.", true)]
	  	public OCC.gp.gp_XY Current {
	  		get {
	            if (myIsPreFirst) {
	                throw (new global::System.InvalidOperationException("Enumerator at invalid position"));
	            }
		    	return Value();
	    	}
	  	}
		/// <summary>
		/// Skips the pre-first guard, so reading it before MoveNext asks the native iterator
		/// directly.
		/// </summary>
		public OCC.gp.gp_XY value {
			get {
				return Value();
			}
		}

		/// <summary>
		/// The native iterator created here is owned by this wrapper and deleted on Dispose or
		/// finalization.
		/// </summary>
		public TColgp_Array1OfXY_Iterator(TColgp_Array1OfXY arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array1OfXY_Iterator(TColgp_Array1OfXY.getCPtr(arg0)), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public bool More() {
			bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_Iterator_More(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void Next() {
			OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_Iterator_Next(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public OCC.gp.gp_XY Value() {
			// Owning wrapper with no parent link, freed by its own Dispose or finalizer.
			OCC.gp.gp_XY ret = new OCC.gp.gp_XY(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_Iterator_Value(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public OCC.gp.gp_XY.CRef ChangeValue() {
			// Borrowing wrapper that references this iterator as its parent; disposing it frees
			// nothing.
			OCC.gp.gp_XY tempRef = new OCC.gp.gp_XY(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_Iterator_ChangeValue(swigCPtr), false, this);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return new OCC.gp.gp_XY.CRef(tempRef);
		}
	}
}
