namespace OCC.TColStd {
    /// <summary>
    /// Native iterator wrapped as a .NET enumerator. It starts on the first element, not before it,
    /// so MoveNext must avoid advancing on its first call.
    /// </summary>
    public class TColStd_Array1OfTransient_Iterator : System.Collections.Generic.IEnumerator<OCC.Standard.Standard_Transient>, System.IDisposable, System.Collections.IEnumerator {
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Do not use - internal direct pointer access!
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Do not use - internal parent access - to avoid Dispose order problem!
        /// </summary>
        protected object swigParent;
        /// <summary>
        /// Marks that MoveNext has not yet been called. Current is invalid until it has.
        /// </summary>
        bool myIsPreFirst = true;
        
        public TColStd_Array1OfTransient_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// As in the array wrapper, the parent is held only when the pointer is borrowed.
        /// </summary>
        public TColStd_Array1OfTransient_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            if( ! cMemoryOwn ) { swigParent = Parent; }
        }

        /// <summary>
        /// Direct pointer access for calls to C++ dll
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColStd_Array1OfTransient_Iterator obj) {
            // A null iterator maps to a zero handle.
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// The destructor called from the garbage collection.
        /// </summary>
        ~TColStd_Array1OfTransient_Iterator() {
            Dispose();
        }
        
        /// <summary>
        /// Explicitly called from the user code (or Dispose pattern) to release ressources.
        /// </summary>
        public virtual void Dispose() {
            // Same release rules as the array wrapper: a lock, ownership cleared before the
            // delete, and the handle zeroed.
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_Array1OfTransient_Iterator(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Internal method for IEnumerator interface.
        /// </summary>
        [System.Obsolete("Internal method for IEnumerator interface.", true)]        
        public virtual bool MoveNext() {
            // On the first call the native iterator already points at the first element, so it is
            // only checked, not advanced. For an empty array this returns false at once.
            if (myIsPreFirst)
            {
                myIsPreFirst = false;
                return More();
            }
            // Later calls advance and then report whether the new position is still inside the
            // array.
            Next();
            return More();
        }

        /// <summary>
        /// Internal method for IEnumerator interface.
        /// </summary>
        [System.Obsolete("Internal method for IEnumerator interface.", true)]        
        public virtual void Reset() {
            // Reset is not supported. To enumerate again, call GetEnumerator for a new enumerator.
            throw new System.InvalidOperationException("Not implemented");
        }

        /// <summary>
        /// Internal method for IEnumerator interface.
        /// </summary>
        [System.Obsolete("Internal method for IEnumerator interface.", true)]        
        object System.Collections.IEnumerator.Current { get {
            // Reading Current before the first MoveNext throws here rather than reading native
            // memory at an unchecked position.
            if (myIsPreFirst) {
                throw new System.InvalidOperationException("Enumerator at invalid position");
            }
            return Value();
        } }

        /// <summary>
        /// Internal method for IEnumerator interface.
        /// </summary>
        [System.Obsolete("Internal method for IEnumerator interface.", true)]        
        public OCC.Standard.Standard_Transient Current { get {
            if (myIsPreFirst) {
                throw new System.InvalidOperationException("Enumerator at invalid position");
            }
            return Value();
        } }

        /// <summary>
        /// Returns value at the current position
        /// </summary>
        public OCC.Standard.Standard_Transient value {
            // Unlike Current, this has no pre-first check; it reads the native position directly.
            get {
                return Value();
            }
        }

        /// <summary>
        /// Constructor - initialize array and position
        /// </summary>
        public TColStd_Array1OfTransient_Iterator(TColStd_Array1OfTransient arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfTransient_Iterator(TColStd_Array1OfTransient.getCPtr(arg0)), true) {
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Is the iterator at valid position
        /// </summary>
        public bool More() {
            // False once the position has moved past the last element, or from the start when the
            // array is empty.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfTransient_Iterator_More(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Advances to the next element
        /// </summary>
        public void Next() {
            // Calling this when More is false is not guarded here; any native error comes back as
            // the pending exception.
            OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfTransient_Iterator_Next(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Constant value access
        /// </summary>
        public OCC.Standard.Standard_Transient Value() {
            OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfTransient_Iterator_Value(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Variable value access
        /// </summary>
        public OCC.Standard.Standard_Transient ChangeValue() {
            OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfTransient_Iterator_ChangeValue(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }

}
