/*
 * Wraps a native one-dimensional array of StepVisual_PresentationStyleSelect values behind a
 * managed handle. Each operation is forwarded through OCCwrapCSharpPINVOKE, and right after each
 * call any exception the native side left pending is rethrown. The handle and the ownership flag
 * decide whether Dispose or the finalizer frees the native array. Element accessors and
 * Assign/Move return wrappers that do not own their native object and hold this array as their
 * parent. Enumeration goes through the companion iterator type, with one new native iterator per
 * GetEnumerator call.
 */
namespace OCC.StepVisual {

    using System;
    using System.Runtime.InteropServices;

    public class StepVisual_Array1OfPresentationStyleSelect : global::System.IDisposable, global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerable<StepVisual_PresentationStyleSelect>
    {
        /// <summary>
        /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable for the
        /// length of a P/Invoke call that uses it. It becomes a zero handle once disposed, which
        /// turns later Dispose calls into no-ops.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True only when this wrapper must delete the native array itself; wrappers built with
        /// false never call the native delete.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Set only for non-owning wrappers: the reference keeps the parent wrapper reachable, so
        /// its finalizer cannot run while this wrapper is still in use.
        /// </summary>
        protected object swigParent;

        public StepVisual_Array1OfPresentationStyleSelect(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        /// <summary>
        /// Parent is stored only when cMemoryOwn is false; an owning wrapper keeps no parent.
        /// </summary>
        public StepVisual_Array1OfPresentationStyleSelect(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        /// <summary>
        /// A null wrapper yields a zero handle, so the native side receives a null pointer instead
        /// of this line throwing NullReferenceException.
        /// </summary>
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepVisual_Array1OfPresentationStyleSelect obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }        

        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~StepVisual_Array1OfPresentationStyleSelect() {
           Dispose();
        }

        /// <summary>
        /// The ownership flag is cleared before the native delete, and the whole body runs under
        /// the lock, so a second call from another thread or the finalizer cannot delete twice. The
        /// handle is zeroed whether or not the wrapper owned it, so a non-owning wrapper is
        /// detached as well.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_Array1OfPresentationStyleSelect(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Each call creates a new native iterator that this enumerator owns; it is not shared
        /// between enumerations.
        /// </summary>
        public global::System.Collections.Generic.IEnumerator<StepVisual_PresentationStyleSelect> GetEnumerator() 
		{
			
            return new StepVisual_Array1OfPresentationStyleSelect_Iterator(this);
        }
		
		global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
			
            return new StepVisual_Array1OfPresentationStyleSelect_Iterator(this);
        }
		
		/// <summary>
		/// Builds a new List on every read by walking the whole array. The items are non-owning
		/// wrappers parented to the iterator used for that walk, not to this array.
		/// </summary>
		public global::System.Collections.Generic.List<StepVisual_PresentationStyleSelect> elementsAsList {
			get {
				global::System.Collections.Generic.List<StepVisual_PresentationStyleSelect> lst = new global::System.Collections.Generic.List<StepVisual_PresentationStyleSelect> ();
				foreach (StepVisual_PresentationStyleSelect v in this) {
					lst.Add (v);
				}
				return lst;
			}
		}


    
		/// <summary>
		/// Every constructor below creates the native array, wraps it as owner (true), and throws
		/// any pending native exception before the caller can use the object.
		/// </summary>
		public StepVisual_Array1OfPresentationStyleSelect() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfPresentationStyleSelect__SWIG_0(), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// theLower and theUpper are the first and last valid indices used by Value and SetValue;
		/// for example, (1, 3) gives Lower() 1, Upper() 3 and Length() 3.
		/// </summary>
		public StepVisual_Array1OfPresentationStyleSelect(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfPresentationStyleSelect__SWIG_1(theLower, theUpper), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// theAlloc crosses as its raw handle; a null theAlloc becomes a null pointer through
		/// getCPtr.
		/// </summary>
		public StepVisual_Array1OfPresentationStyleSelect(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_StepVisual_PresentationStyleSelect_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfPresentationStyleSelect__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_StepVisual_PresentationStyleSelect_t.getCPtr(theAlloc), theLower, theUpper), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// theBegin crosses as a native pointer, and theUseBuffer is forwarded unchanged to the
		/// native constructor.
		/// </summary>
		public StepVisual_Array1OfPresentationStyleSelect(StepVisual_PresentationStyleSelect theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfPresentationStyleSelect__SWIG_3(StepVisual_PresentationStyleSelect.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public StepVisual_Array1OfPresentationStyleSelect(StepVisual_PresentationStyleSelect theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfPresentationStyleSelect__SWIG_4(StepVisual_PresentationStyleSelect.getCPtr(theBegin), theLower, theUpper), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Built from theOther's native array; the result is owned by the new wrapper, so disposing
		/// it deletes only its own native array.
		/// </summary>
		public StepVisual_Array1OfPresentationStyleSelect(StepVisual_Array1OfPresentationStyleSelect theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfPresentationStyleSelect__SWIG_5(StepVisual_Array1OfPresentationStyleSelect.getCPtr(theOther)), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Passes theValue's native pointer to the native Init for this array; a null theValue
		/// becomes a null pointer.
		/// </summary>
		public void Init(StepVisual_PresentationStyleSelect theValue) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleSelect_Init(swigCPtr, StepVisual_PresentationStyleSelect.getCPtr(theValue));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public int Size() {
			int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleSelect_Size(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public int Length() {
			int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleSelect_Length(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public bool IsEmpty() {
			bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleSelect_IsEmpty(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Lower and Upper bound the indices accepted by Value, ChangeValue and SetValue.
		/// </summary>
		public int Lower() {
			int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleSelect_Lower(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public int Upper() {
			int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleSelect_Upper(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The returned wrapper does not own the native object it points to and holds this array as
		/// parent, so disposing it only detaches its handle.
		/// </summary>
		public StepVisual_Array1OfPresentationStyleSelect Assign(StepVisual_Array1OfPresentationStyleSelect theOther) {
			StepVisual_Array1OfPresentationStyleSelect ret = new StepVisual_Array1OfPresentationStyleSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleSelect_Assign(swigCPtr, StepVisual_Array1OfPresentationStyleSelect.getCPtr(theOther)), false, this);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Same ownership rule as Assign: the result is non-owning and parented to this array.
		/// </summary>
		public StepVisual_Array1OfPresentationStyleSelect Move(StepVisual_Array1OfPresentationStyleSelect theOther) {
			StepVisual_Array1OfPresentationStyleSelect ret = new StepVisual_Array1OfPresentationStyleSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleSelect_Move__SWIG_0(swigCPtr, StepVisual_Array1OfPresentationStyleSelect.getCPtr(theOther)), false, this);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// ChangeFirst, ChangeLast, Value and ChangeValue all wrap the returned native element
		/// pointer with ownership false and this array as parent, which keeps the array reachable
		/// while the element wrapper is.
		/// </summary>
		public StepVisual_PresentationStyleSelect ChangeFirst() {
			StepVisual_PresentationStyleSelect ret = new StepVisual_PresentationStyleSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleSelect_ChangeFirst(swigCPtr), false, this);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public StepVisual_PresentationStyleSelect ChangeLast() {
			StepVisual_PresentationStyleSelect ret = new StepVisual_PresentationStyleSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleSelect_ChangeLast(swigCPtr), false, this);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// theIndex is not checked on the managed side; only an exception left pending by the
		/// native call is rethrown here.
		/// </summary>
		public StepVisual_PresentationStyleSelect Value(int theIndex) {
			StepVisual_PresentationStyleSelect ret = new StepVisual_PresentationStyleSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleSelect_Value(swigCPtr, theIndex), false, this);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public StepVisual_PresentationStyleSelect ChangeValue(int theIndex) {
			StepVisual_PresentationStyleSelect ret = new StepVisual_PresentationStyleSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleSelect_ChangeValue(swigCPtr, theIndex), false, this);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// theItem crosses as its native pointer; a null theItem becomes a null pointer through
		/// getCPtr.
		/// </summary>
		public void SetValue(int theIndex, StepVisual_PresentationStyleSelect theItem) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleSelect_SetValue(swigCPtr, theIndex, StepVisual_PresentationStyleSelect.getCPtr(theItem));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void UpdateLowerBound(int theLower) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleSelect_UpdateLowerBound(swigCPtr, theLower);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void UpdateUpperBound(int theUpper) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleSelect_UpdateUpperBound(swigCPtr, theUpper);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The new bounds and theToCopyData are forwarded unchanged to the native Resize.
		/// </summary>
		public void Resize(int theLower, int theUpper, bool theToCopyData) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleSelect_Resize(swigCPtr, theLower, theUpper, theToCopyData);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public bool IsDeletable() {
			bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleSelect_IsDeletable(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

    
    }
}
