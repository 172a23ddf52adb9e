/*
 * Wraps a native one-dimensional array of StepVisual_TessellatedEdgeOrVertex items, and an
 * iterator over it, by sending every operation to OCCwrapCSharpPINVOKE together with the wrapped
 * native pointer. Each wrapper holds a HandleRef and an ownership flag. Objects built by the
 * public constructors own their native memory and delete it on Dispose or finalization. Objects
 * returned from Value, Assign, ChangeFirst and similar methods only borrow memory and keep a
 * reference to the object that produced them. Enumeration builds a native iterator from the array
 * and drives it through More, Next and Value, and any exception recorded by the native side is
 * rethrown after each call.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.StepVisual {
	using OCC.SWIG;

using System.Collections;
using System.Collections.Generic;

	/// <summary>
	/// Indices given to Value, ChangeValue and SetValue are forwarded unchanged to the native
	/// array, whose bounds are reported by Lower and Upper; the managed side does no range check.
	/// </summary>
	public class StepVisual_Array1OfTessellatedEdgeOrVertex : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<StepVisual_TessellatedEdgeOrVertex> {
		/// <summary>
		/// Native pointer for every call; Dispose replaces it with a zero handle, so later getCPtr
		/// calls return that zero handle.
		/// </summary>
		private global::System.Runtime.InteropServices.HandleRef swigCPtr;
		/// <summary>
		/// True only when this wrapper must delete the native array; Dispose clears it before
		/// deleting, so the delete can run at most once.
		/// </summary>
		protected bool swigCMemOwn;
		/// <summary>
		/// Set only for borrowed wrappers; holding the producing object keeps it, and the native
		/// memory it owns, reachable for the garbage collector while this view is in use.
		/// </summary>
		protected object swigParent;

		public StepVisual_Array1OfTessellatedEdgeOrVertex(global::System.IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		/// <summary>
		/// Parent is stored only when the wrapper does not own its memory, because an owning
		/// wrapper depends on no other object.
		/// </summary>
		public StepVisual_Array1OfTessellatedEdgeOrVertex(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
			if (!cMemoryOwn) {
				swigParent = Parent;
			}
		}

		/// <summary>
		/// A null wrapper maps to a zero-pointer HandleRef, so callers can pass null arguments to
		/// native calls without a NullReferenceException here.
		/// </summary>
		public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepVisual_Array1OfTessellatedEdgeOrVertex obj) {
			return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Frees owned native memory when the caller never called Dispose; Dispose then suppresses
		/// any further finalization.
		/// </summary>
		~StepVisual_Array1OfTessellatedEdgeOrVertex() {
			Dispose();
		}

		/// <summary>
		/// Repeated calls are harmless: once the handle is zero, only SuppressFinalize runs, and
		/// the lock serializes concurrent calls on the same wrapper.
		/// </summary>
		public virtual void Dispose() {
			lock(this) {
				if (swigCPtr.Handle != global::System.IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						OCCwrapCSharpPINVOKE.delete_StepVisual_Array1OfTessellatedEdgeOrVertex(swigCPtr);
					}
					swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
				}
				global::System.GC.SuppressFinalize(this);
			}
		}

		/// <summary>
		/// Each call creates a new iterator that owns its native counterpart; foreach disposes it
		/// when the loop ends.
		/// </summary>
		public global::System.Collections.Generic.IEnumerator<StepVisual_TessellatedEdgeOrVertex> GetEnumerator() {
			return new StepVisual_Array1OfTessellatedEdgeOrVertex_Iterator(this);
		}

		global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
			return new StepVisual_Array1OfTessellatedEdgeOrVertex_Iterator(this);
		}

		/// <summary>
		/// Builds a new list on every read by enumerating the array; each item is a borrowed
		/// wrapper whose parent is the iterator that produced it.
		/// </summary>
		public List<StepVisual_TessellatedEdgeOrVertex> elementsAsList {
			get {
				List<StepVisual_TessellatedEdgeOrVertex> list = new List<StepVisual_TessellatedEdgeOrVertex>();
				foreach (StepVisual_TessellatedEdgeOrVertex item in this) {
					list.Add(item);
				}
				return list;
			}
		}

		/// <summary>
		/// The resulting wrapper owns the native array created here and deletes it on Dispose.
		/// </summary>
		public StepVisual_Array1OfTessellatedEdgeOrVertex() : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfTessellatedEdgeOrVertex__SWIG_0(), true) {
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// theLower and theUpper go to the native constructor unchanged; the wrapper owns the
		/// result.
		/// </summary>
		public StepVisual_Array1OfTessellatedEdgeOrVertex(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfTessellatedEdgeOrVertex__SWIG_1(theLower, theUpper), true) {
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The allocator is passed as a native pointer through getCPtr, so a null allocator arrives
		/// as a zero pointer.
		/// </summary>
		public StepVisual_Array1OfTessellatedEdgeOrVertex(SWIGTYPE_p_NCollection_AllocatorT_StepVisual_TessellatedEdgeOrVertex_t theAlloc, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfTessellatedEdgeOrVertex__SWIG_2(SWIGTYPE_p_NCollection_AllocatorT_StepVisual_TessellatedEdgeOrVertex_t.getCPtr(theAlloc), theLower, theUpper), true) {
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// theBegin is converted with getCPtr, so null becomes a zero pointer; the new wrapper owns
		/// the native array.
		/// </summary>
		public StepVisual_Array1OfTessellatedEdgeOrVertex(StepVisual_TessellatedEdgeOrVertex theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfTessellatedEdgeOrVertex__SWIG_3(StepVisual_TessellatedEdgeOrVertex.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Same as the previous constructor but without theUseBuffer; the wrapper owns the result.
		/// </summary>
		public StepVisual_Array1OfTessellatedEdgeOrVertex(StepVisual_TessellatedEdgeOrVertex theBegin, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfTessellatedEdgeOrVertex__SWIG_4(StepVisual_TessellatedEdgeOrVertex.getCPtr(theBegin), theLower, theUpper), true) {
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The native constructor receives theOther's pointer, and the wrapper created here owns
		/// the native array it returns.
		/// </summary>
		public StepVisual_Array1OfTessellatedEdgeOrVertex(StepVisual_Array1OfTessellatedEdgeOrVertex theOther) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfTessellatedEdgeOrVertex__SWIG_5(StepVisual_Array1OfTessellatedEdgeOrVertex.getCPtr(theOther)), true) {
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Forwards theValue's pointer to the native Init; any failure surfaces as the rethrown
		/// pending exception.
		/// </summary>
		public void Init(StepVisual_TessellatedEdgeOrVertex theValue) {
			OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedEdgeOrVertex_Init(swigCPtr, StepVisual_TessellatedEdgeOrVertex.getCPtr(theValue));
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The value comes straight from the native Size call; nothing is cached, so it reflects
		/// any earlier Resize or bound update.
		/// </summary>
		public int Size() {
			int retValue = OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedEdgeOrVertex_Size(swigCPtr);
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return retValue;
		}

		public int Length() {
			int retValue = OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedEdgeOrVertex_Length(swigCPtr);
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return retValue;
		}

		public bool IsEmpty() {
			bool retValue = OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedEdgeOrVertex_IsEmpty(swigCPtr);
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return retValue;
		}

		/// <summary>
		/// Read from the native array on each call, so it follows UpdateLowerBound and Resize.
		/// </summary>
		public int Lower() {
			int retValue = OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedEdgeOrVertex_Lower(swigCPtr);
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return retValue;
		}

		public int Upper() {
			int retValue = OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedEdgeOrVertex_Upper(swigCPtr);
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return retValue;
		}

		/// <summary>
		/// Returns a borrowed wrapper around the pointer the native call hands back, with this
		/// array as parent, so disposing the result never deletes native memory.
		/// </summary>
		public StepVisual_Array1OfTessellatedEdgeOrVertex Assign(StepVisual_Array1OfTessellatedEdgeOrVertex theOther) {
			StepVisual_Array1OfTessellatedEdgeOrVertex retValue = new StepVisual_Array1OfTessellatedEdgeOrVertex(OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedEdgeOrVertex_Assign(swigCPtr, StepVisual_Array1OfTessellatedEdgeOrVertex.getCPtr(theOther)), false, this);
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return retValue;
		}

		/// <summary>
		/// Like Assign, the returned wrapper does not own memory and keeps this array reachable
		/// through its parent field.
		/// </summary>
		public StepVisual_Array1OfTessellatedEdgeOrVertex Move(StepVisual_Array1OfTessellatedEdgeOrVertex theOther) {
			StepVisual_Array1OfTessellatedEdgeOrVertex retValue = new StepVisual_Array1OfTessellatedEdgeOrVertex(OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedEdgeOrVertex_Move__SWIG_0(swigCPtr, StepVisual_Array1OfTessellatedEdgeOrVertex.getCPtr(theOther)), false, this);
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return retValue;
		}

		/// <summary>
		/// The returned element wrapper borrows native memory and keeps this array reachable while
		/// it is referenced.
		/// </summary>
		public StepVisual_TessellatedEdgeOrVertex ChangeFirst() {
			StepVisual_TessellatedEdgeOrVertex retValue = new StepVisual_TessellatedEdgeOrVertex(OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedEdgeOrVertex_ChangeFirst(swigCPtr), false, this);
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return retValue;
		}

		public StepVisual_TessellatedEdgeOrVertex ChangeLast() {
			StepVisual_TessellatedEdgeOrVertex retValue = new StepVisual_TessellatedEdgeOrVertex(OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedEdgeOrVertex_ChangeLast(swigCPtr), false, this);
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return retValue;
		}

		/// <summary>
		/// theIndex is passed unchanged; the result is a borrowed wrapper whose parent is this
		/// array.
		/// </summary>
		public StepVisual_TessellatedEdgeOrVertex Value(int theIndex) {
			StepVisual_TessellatedEdgeOrVertex retValue = new StepVisual_TessellatedEdgeOrVertex(OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedEdgeOrVertex_Value(swigCPtr, theIndex), false, this);
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return retValue;
		}

		public StepVisual_TessellatedEdgeOrVertex ChangeValue(int theIndex) {
			StepVisual_TessellatedEdgeOrVertex retValue = new StepVisual_TessellatedEdgeOrVertex(OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedEdgeOrVertex_ChangeValue(swigCPtr, theIndex), false, this);
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return retValue;
		}

		/// <summary>
		/// theItem is converted with getCPtr, so a null item reaches the native call as a zero
		/// pointer.
		/// </summary>
		public void SetValue(int theIndex, StepVisual_TessellatedEdgeOrVertex theItem) {
			OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedEdgeOrVertex_SetValue(swigCPtr, theIndex, StepVisual_TessellatedEdgeOrVertex.getCPtr(theItem));
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void UpdateLowerBound(int theLower) {
			OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedEdgeOrVertex_UpdateLowerBound(swigCPtr, theLower);
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void UpdateUpperBound(int theUpper) {
			OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedEdgeOrVertex_UpdateUpperBound(swigCPtr, theUpper);
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// All three arguments go to the native Resize unchanged; element wrappers taken earlier
		/// still point at whatever native address they were given.
		/// </summary>
		public void Resize(int theLower, int theUpper, bool theToCopyData) {
			OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedEdgeOrVertex_Resize(swigCPtr, theLower, theUpper, theToCopyData);
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public bool IsDeletable() {
			bool retValue = OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedEdgeOrVertex_IsDeletable(swigCPtr);
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return retValue;
		}

	}

	/// <summary>
	/// Adapts the native More, Next and Value calls to IEnumerator, so foreach and elementsAsList
	/// can walk the array.
	/// </summary>
	public class StepVisual_Array1OfTessellatedEdgeOrVertex_Iterator : global::System.IDisposable, global::System.Collections.Generic.IEnumerator<StepVisual_TessellatedEdgeOrVertex>
	{
		private global::System.Runtime.InteropServices.HandleRef swigCPtr;
		protected bool swigCMemOwn;
		protected object swigParent;

		public StepVisual_Array1OfTessellatedEdgeOrVertex_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		public StepVisual_Array1OfTessellatedEdgeOrVertex_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
			if (!cMemoryOwn) {
				swigParent = Parent;
			}
		}

		public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepVisual_Array1OfTessellatedEdgeOrVertex_Iterator obj) {
			return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
		}

		~StepVisual_Array1OfTessellatedEdgeOrVertex_Iterator() {
			Dispose();
		}

		public virtual void Dispose() {
			lock(this) {
				if (swigCPtr.Handle != global::System.IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						OCCwrapCSharpPINVOKE.delete_StepVisual_Array1OfTessellatedEdgeOrVertex_Iterator(swigCPtr);
					}
					swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
				}
				global::System.GC.SuppressFinalize(this);
			}
		}

		/// <summary>
		/// Makes the first MoveNext only test More, while later calls advance first. For an array
		/// with two items: the first call returns More (true, first item), the second runs Next and
		/// returns true, and the third runs Next and returns whatever More reports.
		/// </summary>
		private bool myIsPreFirst = true;
		/// <summary>
		/// Because of the error flag, calling these members directly through this class type does
		/// not compile; calls through the enumerator interfaces still work.
		/// </summary>
		[global::System.Obsolete("Internal method for IEnumerator interface.",true)]
		public virtual bool MoveNext() {
			if (myIsPreFirst) { myIsPreFirst = false; return More(); }
			Next();
			return More();
		}

		[global::System.Obsolete("Internal method for IEnumerator interface.",true)]
		public virtual void Reset() {
			throw new System.InvalidOperationException("Not implemented");
		}

		[global::System.Obsolete("Internal method for IEnumerator interface.",true)]
		object global::System.Collections.IEnumerator.Current { get {
			// Guards only the position before the first MoveNext; past that point, the native
			// Value result is returned without a check.
			if (myIsPreFirst) throw new System.InvalidOperationException("Enumerator at invalid position");
			return Value();
		} }

		[global::System.Obsolete("Internal method for IEnumerator interface.",true)]
		public StepVisual_TessellatedEdgeOrVertex Current { get {
			if (myIsPreFirst) throw new System.InvalidOperationException("Enumerator at invalid position");
			return Value();
		} }

		/// <summary>
		/// Returns the same thing as Value, without the pre-first guard that Current applies.
		/// </summary>
		public StepVisual_TessellatedEdgeOrVertex value { get {
			return Value();
		} }

		/// <summary>
		/// The array is passed only as a native pointer, and this wrapper stores no managed
		/// reference to it; the new native iterator is owned and deleted on Dispose.
		/// </summary>
		public StepVisual_Array1OfTessellatedEdgeOrVertex_Iterator(StepVisual_Array1OfTessellatedEdgeOrVertex arg0) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfTessellatedEdgeOrVertex_Iterator(StepVisual_Array1OfTessellatedEdgeOrVertex.getCPtr(arg0)), true) {
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public bool More() {
			bool retValue = OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedEdgeOrVertex_Iterator_More(swigCPtr);
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return retValue;
		}

		public void Next() {
			OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedEdgeOrVertex_Iterator_Next(swigCPtr);
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The returned wrapper borrows native memory and has this iterator as its parent.
		/// </summary>
		public StepVisual_TessellatedEdgeOrVertex Value() {
			StepVisual_TessellatedEdgeOrVertex retValue = new StepVisual_TessellatedEdgeOrVertex(OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedEdgeOrVertex_Iterator_Value(swigCPtr), false, this);
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return retValue;
		}

		/// <summary>
		/// Like Value, it returns a borrowed wrapper with this iterator as parent, built from the
		/// native ChangeValue result.
		/// </summary>
		public StepVisual_TessellatedEdgeOrVertex ChangeValue() {
			StepVisual_TessellatedEdgeOrVertex retValue = new StepVisual_TessellatedEdgeOrVertex(OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedEdgeOrVertex_Iterator_ChangeValue(swigCPtr), false, this);
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return retValue;
		}

	}

}
