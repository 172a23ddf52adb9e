/*
 * Adapts a native list iterator to the .NET IEnumerator pattern, so that foreach over Law_Laws
 * yields each Law_Function through More, Next and Value. MoveNext does not step on its first call,
 * so enumeration begins at the item the native iterator starts on. Dispose frees the native
 * iterator only when this wrapper owns it, and the finalizer routes through Dispose. Reset is
 * unsupported, so a second pass needs a new iterator.
 */
namespace OCC.Law
{
  public class Law_Laws_Iterator : System.Collections.Generic.IEnumerator<OCC.Law.Law_Function>, System.IDisposable, System.Collections.IEnumerator
	{
		/// <summary>
		/// Native iterator handle; Dispose sets it to zero, which makes any later Dispose do
		/// nothing.
		/// </summary>
		private System.Runtime.InteropServices.HandleRef swigCPtr;
		/// <summary>
		/// When true, this wrapper deletes the native iterator. The flag is cleared before the
		/// delete, so the delete runs at most once.
		/// </summary>
		protected bool swigCMemOwn;
    protected object swigParent;

		public Law_Laws_Iterator(System.IntPtr cPtr, bool cMemoryOwn)
		{
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

    public Law_Laws_Iterator(System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      // The parent is kept only for non-owning wrappers, which keeps the owner reachable while
      // this wrapper uses its memory.
      if (!cMemoryOwn)
        swigParent = Parent;
    }

		public static System.Runtime.InteropServices.HandleRef getCPtr(OCC.Law.Law_Laws_Iterator obj) {
			// A null wrapper maps to a zero handle rather than throwing.
			return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
		}

		~Law_Laws_Iterator() {
			Dispose();
		}

		public virtual void Dispose() {
			// The lock keeps an explicit Dispose and the finalizer from both deleting the native
			// iterator.
			lock(this) {
				if(swigCPtr.Handle != System.IntPtr.Zero) {
				  if (swigCMemOwn) {
				    swigCMemOwn = false;
				    OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Law_Laws_Iterator(swigCPtr);
				  }
				  swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
				}
				System.GC.SuppressFinalize(this);
			}
		}


		/// <summary>
		/// True until the first MoveNext; both Current getters throw while it is set.
		/// </summary>
		private bool myIsPreFirst = true;

		/// <summary>
		/// Internal method for IEnumerator interface
		/// </summary>
		[System.Obsolete("Internal method for IEnumerator interface.", true)]
		public virtual bool MoveNext() {
			if (myIsPreFirst) {
				myIsPreFirst = false;
				// The first call only checks More. On an empty list it returns false, so foreach
				// runs zero times.
				return More();
			}
			// Each later call steps first and then reports whether an item remains.
			Next();
			return More();
		}

		/// <summary>
		/// Internal method for IEnumerator interface
		/// </summary>
		[System.Obsolete("Internal method for IEnumerator interface.", true)]
		public virtual void Reset() {
			throw new System.InvalidOperationException("Not implemented");
		}

		/// <summary>
		/// Internal method for IEnumerator interface
		/// </summary>
		[System.Obsolete("Internal method for IEnumerator interface.", true)]
		object System.Collections.IEnumerator.Current
		{
			get {
				if (myIsPreFirst) throw new System.InvalidOperationException ("Enumerator at invalid position");
				return Value();
			}
		}

		/// <summary>
		/// Internal method for IEnumerator interface
		/// </summary>
		[System.Obsolete("Internal method for IEnumerator interface.", true)]
		public OCC.Law.Law_Function Current {
			get {
				if (myIsPreFirst) throw new System.InvalidOperationException ("Enumerator at invalid position");
				return Value();
			}
		}

		public OCC.Law.Law_Function value { get { return Value(); } }

		public Law_Laws_Iterator(OCC.Law.Law_Laws arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Law_Laws_Iterator(OCC.Law.Law_Laws.getCPtr(arg0)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

		/// <summary>
		/// Check end
		/// </summary>
		public bool More() {
			bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Laws_Iterator_More(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

		/// <summary>
		/// Make step
		/// </summary>
		public void Next() {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Laws_Iterator_Next(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

		/// <summary>
		/// Const value access
		/// </summary>
		public OCC.Law.Law_Function Value() {
			// Every call builds a new owning wrapper, so two calls give two distinct objects.
			OCC.Law.Law_Function ret = new OCC.Law.Law_Function(OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Laws_Iterator_Value(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

		/// <summary>
		/// Non-const value access
		/// </summary>
		public OCC.Law.Law_Function ChangeValue() {
			OCC.Law.Law_Function ret = new OCC.Law.Law_Function(OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Laws_Iterator_ChangeValue(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

	}
}
