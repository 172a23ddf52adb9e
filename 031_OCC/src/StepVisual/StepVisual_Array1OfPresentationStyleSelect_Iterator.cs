/*
 * Walks a native StepVisual_PresentationStyleSelect array with a native iterator and adapts it to
 * IEnumerator, so the array works in foreach. The native iterator starts on the first element. The
 * myIsPreFirst flag therefore makes the first MoveNext only test More(), while each later call
 * runs Next() first. Ownership and disposal follow the same handle-and-flag pattern as the array
 * wrapper.
 */
namespace OCC.StepVisual {

    using System;
    using System.Runtime.InteropServices;

    public class StepVisual_Array1OfPresentationStyleSelect_Iterator : global::System.IDisposable, global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<StepVisual_PresentationStyleSelect>
    {
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;
        protected object swigParent;

        public StepVisual_Array1OfPresentationStyleSelect_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        public StepVisual_Array1OfPresentationStyleSelect_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepVisual_Array1OfPresentationStyleSelect_Iterator obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }        

        ~StepVisual_Array1OfPresentationStyleSelect_Iterator() {
           Dispose();
        }

        public virtual void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_Array1OfPresentationStyleSelect_Iterator(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Marking this Obsolete with error set makes direct calls fail to compile. foreach still
        /// works because it calls through the IEnumerator&lt;T&gt; that GetEnumerator returns. With
        /// two elements: call 1 clears the flag and More() is true; call 2 runs Next() and More()
        /// is true; call 3 runs Next() and More() is false.
        /// </summary>
        [System.Obsolete("Internal method for IEnumerator interface.", true)]
        public virtual bool MoveNext() {
            if (myIsPreFirst) { myIsPreFirst = false; return More(); }
            Next();
            return More();
        }
        
        [System.Obsolete("Internal method for IEnumerator interface.", true)]
        public virtual void Reset() {
            throw new System.InvalidOperationException("Not implemented");
        }

        /// <summary>
        /// True until the first MoveNext; both Current properties throw while it is set.
        /// </summary>
        private bool myIsPreFirst = true;
		
		[global::System.Obsolete("Internal method for IEnumerator interface.", true)]object global::System.Collections.IEnumerator.Current {  get { 
		    if (myIsPreFirst) { throw new System.InvalidOperationException("Enumerator at invalid position"); }
			return Value(); 
			}
		}
		
		[global::System.Obsolete("Internal method for IEnumerator interface.", true)] public StepVisual_PresentationStyleSelect Current {  get { 
		    if (myIsPreFirst) { throw new System.InvalidOperationException("Enumerator at invalid position"); }
			return Value(); 
			}
		}
		
		/// <summary>
		/// Unlike Current, this property has no position check and reads the native Value directly.
		/// </summary>
		public StepVisual_PresentationStyleSelect value {  get { return Value(); } }
	
    
        /// <summary>
        /// Builds and owns a native iterator over arg0's native array, positioned at its first
        /// element.
        /// </summary>
        public StepVisual_Array1OfPresentationStyleSelect_Iterator(StepVisual_Array1OfPresentationStyleSelect arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfPresentationStyleSelect_Iterator(StepVisual_Array1OfPresentationStyleSelect.getCPtr(arg0)), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public bool More() {
			bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleSelect_Iterator_More(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void Next() {
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleSelect_Iterator_Next(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returned wrappers do not own the element and hold this iterator as parent, not the
		/// array.
		/// </summary>
		public StepVisual_PresentationStyleSelect Value() {
			StepVisual_PresentationStyleSelect ret = new StepVisual_PresentationStyleSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleSelect_Iterator_Value(swigCPtr), false, this);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public StepVisual_PresentationStyleSelect ChangeValue() {
			StepVisual_PresentationStyleSelect ret = new StepVisual_PresentationStyleSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleSelect_Iterator_ChangeValue(swigCPtr), false, this);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
    
    }
}
