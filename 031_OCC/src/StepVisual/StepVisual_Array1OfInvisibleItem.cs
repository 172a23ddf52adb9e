/*
 * Wraps a native array of StepVisual_InvisibleItem behind a managed handle, so every member
 * forwards to a native routine through OCCwrapCSharpPINVOKE. After each native call, the wrapper
 * checks for a pending native exception and rethrows it in .NET. The ownership flag decides
 * whether Dispose frees the native array or only drops the pointer. Element accessors, Assign and
 * Move return non-owning wrappers that keep this array in their parent field. Enumeration is
 * handed to StepVisual_Array1OfInvisibleItem_Iterator, which walks the native array in place.
 */
namespace OCC.StepVisual
{

	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Collections.Generic;

	public class StepVisual_Array1OfInvisibleItem : global::System.Collections.IEnumerable, global::System.IDisposable, global::System.Collections.Generic.IEnumerable<OCC.StepVisual.StepVisual_InvisibleItem> {
		/// <summary>
		/// Native address of the array. Dispose sets it to zero, and every later native call
		/// receives that zero handle.
		/// </summary>
		private global::System.Runtime.InteropServices.HandleRef swigCPtr;
		/// <summary>
		/// True only when this wrapper must free the native array. Dispose clears it before
		/// deleting, so the native delete runs at most once.
		/// </summary>
		protected bool swigCMemOwn;
		/// <summary>
		/// Holds the object this wrapper was taken from, so that object stays reachable for the GC
		/// while this view of its memory is alive.
		/// </summary>
		protected object swigParent;

		/// <summary>
		/// Wraps an existing native pointer without recording a parent. Pass cMemoryOwn as true
		/// only if this wrapper alone should free the array.
		/// </summary>
		public StepVisual_Array1OfInvisibleItem(global::System.IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		/// <summary>
		/// The parent is stored only when cMemoryOwn is false, because an owning wrapper does not
		/// depend on another object's memory.
		/// </summary>
		public StepVisual_Array1OfInvisibleItem(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
			if (!cMemoryOwn)
				swigParent = Parent;
		}

		/// <summary>
		/// Passing null yields a HandleRef to IntPtr.Zero rather than throwing, so a null argument
		/// reaches the native side as a null pointer.
		/// </summary>
		public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepVisual_Array1OfInvisibleItem obj) {
			return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Runs only if Dispose was never called, because Dispose suppresses finalization.
		/// </summary>
		~StepVisual_Array1OfInvisibleItem() 
		{
			Dispose();		}

		/// <summary>
		/// Can be called repeatedly: after the first call the handle is zero and the body skips to
		/// SuppressFinalize. The lock keeps an explicit Dispose and the finalizer from both
		/// deleting the array.
		/// </summary>
		public virtual void Dispose() {
			lock(this) {
				if(swigCPtr.Handle != global::System.IntPtr.Zero) {
					if(swigCMemOwn) {
						swigCMemOwn = false;
						OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_Array1OfInvisibleItem(swigCPtr);
					}
					// The handle is cleared even for non-owning wrappers, so a disposed view no
					// longer points into its parent's memory.
					swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
				}
				global::System.GC.SuppressFinalize(this);
			}
		}

		/// <summary>
		/// Each call creates a new native iterator positioned on the first element, so separate
		/// foreach loops do not share position.
		/// </summary>
		public IEnumerator<StepVisual_InvisibleItem> GetEnumerator() {
			return new StepVisual_Array1OfInvisibleItem_Iterator(this);
		}

		global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
			return new StepVisual_Array1OfInvisibleItem_Iterator(this);
		}

		// Returns a generic List filled with iterated list elements
		public List<StepVisual_InvisibleItem> elementsAsList {
			// Each read enumerates the whole array again and returns a new List of wrappers. Those
			// wrappers have the iterator as parent, not this array.
			get {
				List<StepVisual_InvisibleItem> aList = new List<StepVisual_InvisibleItem>();
				foreach (StepVisual_InvisibleItem anElement in this)
					aList.Add (anElement);
				return aList;	
			}
		}

		/// <summary>
		/// This and the other public constructors pass true for ownership, so the created native
		/// array is freed by Dispose or the finalizer. If the native constructor reports an error,
		/// it is thrown here.
		/// </summary>
		public StepVisual_Array1OfInvisibleItem() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfInvisibleItem__SWIG_0(), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The bounds are passed to the native constructor unchanged, so the indexes later given to
		/// Value and SetValue are taken in the range set by these bounds.
		/// </summary>
		public StepVisual_Array1OfInvisibleItem(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfInvisibleItem__SWIG_1(theLower, theUpper), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// getCPtr turns a null allocator into a null native pointer.
		/// </summary>
		public StepVisual_Array1OfInvisibleItem(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_StepVisual_InvisibleItem_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfInvisibleItem__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_StepVisual_InvisibleItem_t.getCPtr(theAlloc), theLower, theUpper), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The first item's native address is passed with the bounds and theUseBuffer flag. What
		/// the native side does with them is decided there.
		/// </summary>
		public StepVisual_Array1OfInvisibleItem(StepVisual_InvisibleItem theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfInvisibleItem__SWIG_3(StepVisual_InvisibleItem.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public StepVisual_Array1OfInvisibleItem(StepVisual_InvisibleItem theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfInvisibleItem__SWIG_4(StepVisual_InvisibleItem.getCPtr(theBegin), theLower, theUpper), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// A new owning array is built natively from theOther. Disposing one of the two wrappers
		/// does not free the other.
		/// </summary>
		public StepVisual_Array1OfInvisibleItem(StepVisual_Array1OfInvisibleItem theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfInvisibleItem__SWIG_5(StepVisual_Array1OfInvisibleItem.getCPtr(theOther)), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Forwards theValue to the native Init for the whole array.
		/// </summary>
		public void Init(StepVisual_InvisibleItem theValue) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfInvisibleItem_Init(swigCPtr, StepVisual_InvisibleItem.getCPtr(theValue));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public int Size() {
			int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfInvisibleItem_Size(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public int Length() {
			int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfInvisibleItem_Length(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public bool IsEmpty() {
			bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfInvisibleItem_IsEmpty(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Lower and Upper are read from the native array on each call, so they reflect
		/// UpdateLowerBound, UpdateUpperBound and Resize.
		/// </summary>
		public int Lower() {
			int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfInvisibleItem_Lower(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public int Upper() {
			int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfInvisibleItem_Upper(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The returned wrapper does not own its pointer and holds this array as parent. Disposing
		/// it never frees native memory.
		/// </summary>
		public StepVisual_Array1OfInvisibleItem Assign(StepVisual_Array1OfInvisibleItem theOther) {
			OCC.StepVisual.StepVisual_Array1OfInvisibleItem ret = new OCC.StepVisual.StepVisual_Array1OfInvisibleItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfInvisibleItem_Assign(swigCPtr, StepVisual_Array1OfInvisibleItem.getCPtr(theOther)), false, this);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Like Assign, the result is a non-owning view tied to this array.
		/// </summary>
		public StepVisual_Array1OfInvisibleItem Move(StepVisual_Array1OfInvisibleItem theOther) {
			OCC.StepVisual.StepVisual_Array1OfInvisibleItem ret = new OCC.StepVisual.StepVisual_Array1OfInvisibleItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfInvisibleItem_Move__SWIG_0(swigCPtr, StepVisual_Array1OfInvisibleItem.getCPtr(theOther)), false, this);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The item wrapper refers to native element storage and keeps this array alive through its
		/// parent. Disposing the item does not free the element.
		/// </summary>
		public StepVisual_InvisibleItem ChangeFirst() {
			OCC.StepVisual.StepVisual_InvisibleItem ret = new OCC.StepVisual.StepVisual_InvisibleItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfInvisibleItem_ChangeFirst(swigCPtr), false, this);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public StepVisual_InvisibleItem ChangeLast() {
			OCC.StepVisual.StepVisual_InvisibleItem ret = new OCC.StepVisual.StepVisual_InvisibleItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfInvisibleItem_ChangeLast(swigCPtr), false, this);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The index goes to the native side unchanged. An index the native code rejects surfaces
		/// as the rethrown pending exception.
		/// </summary>
		public StepVisual_InvisibleItem Value(int theIndex) {
			OCC.StepVisual.StepVisual_InvisibleItem ret = new OCC.StepVisual.StepVisual_InvisibleItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfInvisibleItem_Value(swigCPtr, theIndex), false, this);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public StepVisual_InvisibleItem ChangeValue(int theIndex) {
			OCC.StepVisual.StepVisual_InvisibleItem ret = new OCC.StepVisual.StepVisual_InvisibleItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfInvisibleItem_ChangeValue(swigCPtr, theIndex), false, this);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The item's native address is passed, and null becomes a null pointer through getCPtr.
		/// </summary>
		public void SetValue(int theIndex, StepVisual_InvisibleItem theItem) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfInvisibleItem_SetValue(swigCPtr, theIndex, StepVisual_InvisibleItem.getCPtr(theItem));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Only the native bound changes. Wrappers obtained earlier from Value or ChangeValue still
		/// point at their native addresses.
		/// </summary>
		public void UpdateLowerBound(int theLower) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfInvisibleItem_UpdateLowerBound(swigCPtr, theLower);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void UpdateUpperBound(int theUpper) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfInvisibleItem_UpdateUpperBound(swigCPtr, theUpper);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The new bounds and theToCopyData go straight to the native Resize. Item wrappers taken
		/// before the call are not refreshed.
		/// </summary>
		public void Resize(int theLower, int theUpper, bool theToCopyData) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfInvisibleItem_Resize(swigCPtr, theLower, theUpper, theToCopyData);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The answer comes from the native array's own state, not from swigCMemOwn.
		/// </summary>
		public bool IsDeletable() {
			bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfInvisibleItem_IsDeletable(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

	}

}
