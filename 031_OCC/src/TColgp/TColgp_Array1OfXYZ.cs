/*
 * Wraps a native one-dimensional array of gp_XYZ items in a managed class. Each method passes the
 * wrapped native pointer to a matching P/Invoke entry, then rethrows any exception the native call
 * left pending. A wrapper either owns its native array and deletes it once, in Dispose or the
 * finalizer, or borrows a pointer and holds the owning managed object in a parent field so the GC
 * keeps that object reachable. Enumeration, including the foreach in elementsAsList, goes through
 * TColgp_Array1OfXYZ_Iterator. The Change... accessors and the Assign and Move results return
 * borrowing wrappers tied to this array, while Value returns an owning one.
 */
namespace OCC.TColgp {
    public class TColgp_Array1OfXYZ : global::System.Collections.Generic.IEnumerable<OCC.gp.gp_XYZ>, global::System.IDisposable {
		
		/// <summary>
		/// Pairs the native pointer with this wrapper so the wrapper stays reachable during each
		/// P/Invoke call; a zero handle marks a disposed or null wrapper.
		/// </summary>
		private System.Runtime.InteropServices.HandleRef swigCPtr;
		/// <summary>
		/// When true, Dispose deletes the native array; the flag is cleared before the delete so
		/// the array is freed at most once.
		/// </summary>
		protected bool swigCMemOwn;
		/// <summary>
		/// Set only for borrowing wrappers; the reference stops the GC from finalizing the parent,
		/// whose finalizer could otherwise delete the memory this wrapper points into.
		/// </summary>
		protected object swigParent;

		/// <summary>
		/// Wraps an existing native pointer with no parent; cMemoryOwn decides whether this wrapper
		/// deletes it.
		/// </summary>
		public TColgp_Array1OfXYZ(nint cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		}
		/// <summary>
		/// A Parent passed with cMemoryOwn true is ignored, because an owning wrapper needs nothing
		/// else kept alive.
		/// </summary>
		public TColgp_Array1OfXYZ(nint cPtr, bool cMemoryOwn, object Parent) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
			if (!cMemoryOwn)
				swigParent = Parent;
		}
		
		/// <summary>
		/// A null wrapper becomes a zero handle, so native code receives a null pointer instead of
		/// the call failing in managed code.
		/// </summary>
		public static System.Runtime.InteropServices.HandleRef getCPtr(TColgp_Array1OfXYZ obj) {
			return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Runs only for wrappers that were never disposed, since Dispose suppresses finalization.
		/// </summary>
		~TColgp_Array1OfXYZ() {
			Dispose();
		}

		/// <summary>
		/// Can be called more than once: after the first call the handle is zero and the body only
		/// suppresses finalization again. A borrowing wrapper forgets its pointer without deleting
		/// it.
		/// </summary>
		public virtual void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColgp_Array1OfXYZ(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
		}

		/// <summary>
		/// Each call creates a new native iterator that starts before the first item; the iterator
		/// cannot be reset, so a second pass needs a second call.
		/// </summary>
		public System.Collections.Generic.IEnumerator<OCC.gp.gp_XYZ> GetEnumerator() {
			return new TColgp_Array1OfXYZ_Iterator(this);
		}

		global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
		  	return new TColgp_Array1OfXYZ_Iterator(this);
		}
		/// <summary>
		/// Builds a new list on every read by enumerating the whole array; each element is an
		/// owning wrapper from the iterator's Value, which frees its own native object.
		/// </summary>
		public global::System.Collections.Generic.List<OCC.gp.gp_XYZ> elementsAsList {
			get {
				System.Collections.Generic.List<OCC.gp.gp_XYZ> list = new System.Collections.Generic.List<OCC.gp.gp_XYZ>();
				foreach (OCC.gp.gp_XYZ v in this) {
					list.Add(v);
				}
				return list;
			}
		}
		/// <summary>
		/// Empty array constructor.
		/// </summary>
		public TColgp_Array1OfXYZ() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array1OfXYZ__SWIG_0(), true) {
			// Every constructor creates a native array that this wrapper owns, then rethrows any
			// error raised while building it, so a failed construction surfaces here as an
			// exception.
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public TColgp_Array1OfXYZ(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array1OfXYZ__SWIG_1(theLower, theUpper), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The allocator is passed by its native pointer; a null allocator reaches native code as a
		/// null pointer through getCPtr.
		/// </summary>
		public TColgp_Array1OfXYZ(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_gp_XYZ_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array1OfXYZ__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_gp_XYZ_t.getCPtr(theAlloc), theLower, theUpper), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Array1 constructor
		/// </summary>
		public TColgp_Array1OfXYZ(OCC.gp.gp_XYZ theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array1OfXYZ__SWIG_3(OCC.gp.gp_XYZ.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
			// theBegin is passed by its native pointer together with the bounds and theUseBuffer,
			// which the native constructor interprets; the three-argument overload below leaves
			// out the flag.
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public TColgp_Array1OfXYZ(OCC.gp.gp_XYZ theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array1OfXYZ__SWIG_4(OCC.gp.gp_XYZ.getCPtr(theBegin), theLower, theUpper), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Copy constructor - performs deep copy
		/// </summary>
		public TColgp_Array1OfXYZ(TColgp_Array1OfXYZ theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array1OfXYZ__SWIG_5(TColgp_Array1OfXYZ.getCPtr(theOther)), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Initialize all items of array by specified value
		/// </summary>
		public void Init(OCC.gp.gp_XYZ theValue) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXYZ_Init(swigCPtr, OCC.gp.gp_XYZ.getCPtr(theValue));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Size query
		/// </summary>
		public int Size() {
			int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXYZ_Size(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Length query (the same)
		/// </summary>
		public int Length() {
			int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXYZ_Length(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Query, is empty
		/// </summary>
		public bool IsEmpty() {
			bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXYZ_IsEmpty(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// returns the Lower index of the array or a section
		/// </summary>
		public int Lower() {
			int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXYZ_Lower(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// returns the Upper index of the array or a section
		/// </summary>
		public int Upper() {
			int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXYZ_Upper(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Assign operator - performs deep copy
		/// </summary>
		public TColgp_Array1OfXYZ Assign(TColgp_Array1OfXYZ theOther) {
			// The native assignment returns a pointer this wrapper does not own, so the result is
			// a borrowing wrapper with this array as parent: disposing it deletes nothing, and it
			// keeps this array reachable.
			TColgp_Array1OfXYZ ret = new TColgp_Array1OfXYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXYZ_Assign(swigCPtr, TColgp_Array1OfXYZ.getCPtr(theOther)), false, this);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Array move - transfers data from another instance to this one
		/// </summary>
		public TColgp_Array1OfXYZ Move(TColgp_Array1OfXYZ theOther) {
			// Same ownership as Assign: the returned wrapper only borrows the native pointer and
			// references this array as its parent.
			TColgp_Array1OfXYZ ret = new TColgp_Array1OfXYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXYZ_Move__SWIG_0(swigCPtr, TColgp_Array1OfXYZ.getCPtr(theOther)), false, this);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// First item access
		/// </summary>
		public OCC.gp.gp_XYZ.CRef ChangeFirst() {
			// The element wrapper borrows storage inside this array and references the array as
			// its parent; disposing it frees nothing. It is returned inside a CRef.
			OCC.gp.gp_XYZ tempRef = new OCC.gp.gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXYZ_ChangeFirst(swigCPtr), false, this);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return new OCC.gp.gp_XYZ.CRef(tempRef);
		}

		/// <summary>
		/// Last item access
		/// </summary>
		public OCC.gp.gp_XYZ.CRef ChangeLast() {
			OCC.gp.gp_XYZ tempRef = new OCC.gp.gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXYZ_ChangeLast(swigCPtr), false, this);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return new OCC.gp.gp_XYZ.CRef(tempRef);
		}

		/// <summary>
		/// const Value access by index
		/// </summary>
		public OCC.gp.gp_XYZ Value(int theIndex) {
			// Unlike ChangeValue, this returns a wrapper that owns its native object, frees it on
			// Dispose or finalization, and has no parent link to this array.
			OCC.gp.gp_XYZ ret = new OCC.gp.gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXYZ_Value(swigCPtr, theIndex), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Value access by index
		/// </summary>
		public OCC.gp.gp_XYZ.CRef ChangeValue(int theIndex) {
			// A borrowing wrapper, as in ChangeFirst, for the item at theIndex; any native error
			// for theIndex reaches the caller as the pending exception.
			OCC.gp.gp_XYZ tempRef = new OCC.gp.gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXYZ_ChangeValue(swigCPtr, theIndex), false, this);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return new OCC.gp.gp_XYZ.CRef(tempRef);
		}

		/// <summary>
		/// SetValue.
		/// </summary>
		public void SetValue(int theIndex, OCC.gp.gp_XYZ theItem) {
			// theItem is passed by its native pointer, so a null item reaches native code as a
			// null pointer.
			OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXYZ_SetValue(swigCPtr, theIndex, OCC.gp.gp_XYZ.getCPtr(theItem));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void UpdateLowerBound(int theLower) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXYZ_UpdateLowerBound(swigCPtr, theLower);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void UpdateUpperBound(int theUpper) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXYZ_UpdateUpperBound(swigCPtr, theUpper);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Method to Resize an array to new bounds with option  not to copy the data
		/// </summary>
		public void Resize(int theLower, int theUpper, bool theToCopyData) {
			// theToCopyData is forwarded unchanged, and the native side decides what survives the
			// resize.
			OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXYZ_Resize(swigCPtr, theLower, theUpper, theToCopyData);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns Standard_True if the array is deletable
		/// </summary>
		public bool IsDeletable() {
			bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXYZ_IsDeletable(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
	}
}
