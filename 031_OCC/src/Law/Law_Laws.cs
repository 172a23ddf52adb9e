namespace OCC.Law
{
  /// <summary>
  /// Double-linked list
  /// </summary>
  public class Law_Laws : System.Collections.Generic.IEnumerable<OCC.Law.Law_Function>, System.Collections.IEnumerable, System.IDisposable
	{
		private System.Runtime.InteropServices.HandleRef swigCPtr;
		protected bool swigCMemOwn;
    protected object swigParent;

		/// <summary>
		/// A wrapper built this way has no parent; with cMemoryOwn false the native list has to
		/// outlive it.
		/// </summary>
		public Law_Laws(System.IntPtr cPtr, bool cMemoryOwn)
		{
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

    /// <summary>
    /// A parent is only stored for borrowed pointers, keeping the owning object reachable so the
    /// native list is not freed while in use.
    /// </summary>
    public Law_Laws(System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      if (!cMemoryOwn)
        swigParent = Parent;
    }

		/// <summary>
		/// A null list maps to a zero pointer, so the native call receives a null handle instead of
		/// throwing.
		/// </summary>
		public static System.Runtime.InteropServices.HandleRef getCPtr(OCC.Law.Law_Laws obj) {
			return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
		}

		~Law_Laws() {
			Dispose();
		}

		/// <summary>
		/// Locked and idempotent: the pointer is zeroed after the first call, so the finalizer or a
		/// second Dispose never deletes the list twice.
		/// </summary>
		public virtual void Dispose() {
			lock(this) {
				if(swigCPtr.Handle != System.IntPtr.Zero) {
				  // Only owning wrappers delete; borrowed lists, such as those from ChangeLaws or
				  // Assign, are left to their owner.
				  if (swigCMemOwn) {
				    swigCMemOwn = false;
				    OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Law_Laws(swigCPtr);
				  }
				  swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
				}
				System.GC.SuppressFinalize(this);
			}
		}


		/// <summary>
		/// Get the iterator
		/// </summary>
		/// <returns>
		/// System.Collections.IEnumerator
		/// </returns>
		public System.Collections.Generic.IEnumerator<OCC.Law.Law_Function> GetEnumerator() {
			// Each enumeration creates a fresh native iterator, since the iterator cannot be
			// reset.
			return new OCC.Law.Law_Laws_Iterator(this);
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return new OCC.Law.Law_Laws_Iterator(this);
		}
		/// <summary>
		/// Get the elements as a List
		/// </summary>
		/// <returns>
		/// The elements of the Enumerable as a List
		/// </returns>
		public System.Collections.Generic.List<OCC.Law.Law_Function> elementsAsList { get { var ret = new System.Collections.Generic.List<OCC.Law.Law_Function>();foreach (var i in this) ret.Add(i); return ret; } }

		/// <summary>
		/// The native list is created here and owned by this wrapper.
		/// </summary>
		public Law_Laws() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Law_Laws__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

		public Law_Laws(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Law_Laws__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

		/// <summary>
		/// Builds a separate owned list from theOther's contents; a null theOther is passed on as a
		/// zero pointer.
		/// </summary>
		public Law_Laws(OCC.Law.Law_Laws theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Law_Laws__SWIG_2(OCC.Law.Law_Laws.getCPtr(theOther)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

		/// <summary>
		/// Size - number of items
		/// </summary>
		public int Size() {
			int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Laws_Size(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

		/// <summary>
		/// Replace this list by the items of another list
		/// </summary>
		public OCC.Law.Law_Laws Assign(OCC.Law.Law_Laws theOther) {
			// Returns a borrowed wrapper over this same list, not a new copy, so disposing the
			// result never frees this list.
			OCC.Law.Law_Laws ret = new OCC.Law.Law_Laws(OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Laws_Assign(swigCPtr, OCC.Law.Law_Laws.getCPtr(theOther)), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

		/// <summary>
		/// Remove all items
		/// </summary>
		public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Laws_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

		/// <summary>
		/// Remove all items
		/// </summary>
		public void Clear() {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Laws_Clear__SWIG_1(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

		/// <summary>
		/// First item
		/// </summary>
		public OCC.Law.Law_Function First() {
			// Each call gives a new owning wrapper around the first item.
			OCC.Law.Law_Function ret = new OCC.Law.Law_Function(OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Laws_First(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

		/// <summary>
		/// Last item
		/// </summary>
		public OCC.Law.Law_Function Last() {
			OCC.Law.Law_Function ret = new OCC.Law.Law_Function(OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Laws_Last(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

		/// <summary>
		/// Append one item at the end
		/// </summary>
		public OCC.Law.Law_Function Append(OCC.Law.Law_Function theItem) {
			// The returned wrapper refers to the stored item and owns its own handle.
			OCC.Law.Law_Function ret = new OCC.Law.Law_Function(OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Laws_Append__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

		/// <summary>
		/// Append one item at the end
		/// </summary>
		public void Append(OCC.Law.Law_Function theItem, OCC.Law.Law_Laws_Iterator theIter) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Laws_Append__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem), OCC.Law.Law_Laws_Iterator.getCPtr(theIter));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

		/// <summary>
		/// Append another list at the end
		/// </summary>
    /// <param name="theOther">The list to remove from</param>
		public void Append(ref OCC.Law.Law_Laws theOther) {
			// The items are moved out of theOther, which is left empty.
			OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Laws_Append__SWIG_2(swigCPtr, OCC.Law.Law_Laws.getCPtr(theOther));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

		/// <summary>
		/// Prepend one item at the beginning
		/// </summary>
		public OCC.Law.Law_Function Prepend(OCC.Law.Law_Function theItem) {
			OCC.Law.Law_Function ret = new OCC.Law.Law_Function(OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Laws_Prepend__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

		/// <summary>
		/// Prepend another list at the beginning
		/// </summary>
		public void Prepend(ref OCC.Law.Law_Laws theOther) {
			// Moves the items in front of the existing ones and leaves theOther empty, like
			// Append.
			OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Laws_Prepend__SWIG_1(swigCPtr, OCC.Law.Law_Laws.getCPtr(theOther));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

		/// <summary>
		/// RemoveFirst one item
		/// </summary>
		public void RemoveFirst() {
			// Drops the head item of the list.
			OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Laws_RemoveFirst(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

		/// <summary>
		/// Remove one item
		/// </summary>
		public void Remove(OCC.Law.Law_Laws_Iterator theIter) {
			// After this call theIter points past the removed item, so keep iterating with the
			// same iterator rather than calling Next first.
			OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Laws_Remove(swigCPtr, OCC.Law.Law_Laws_Iterator.getCPtr(theIter));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

		/// <summary>
		/// Insert one item before specified iterator
		/// </summary>
    /// <param name="theItem">The item to insert</param>
		/// <param name="theIter">The iterator which defines insertion location</param>
		public OCC.Law.Law_Function InsertBefore(OCC.Law.Law_Function theItem, OCC.Law.Law_Laws_Iterator theIter) {
			OCC.Law.Law_Function ret = new OCC.Law.Law_Function(OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Laws_InsertBefore__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem), OCC.Law.Law_Laws_Iterator.getCPtr(theIter)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

		/// <summary>
		/// Insert list contents before specified iterator
		/// Warning: list <inserted> becomes invalid after this operation
		/// </summary>
		/// <param name="theOther">The list to remove from</param>
		/// <param name="theIter">The iterator which defines insertion location</param>
		public void InsertBefore(ref OCC.Law.Law_Laws theOther, OCC.Law.Law_Laws_Iterator theIter) {
			// The contents of theOther are spliced in, so theOther must not be used as it was
			// afterwards.
			OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Laws_InsertBefore__SWIG_1(swigCPtr, OCC.Law.Law_Laws.getCPtr(theOther), OCC.Law.Law_Laws_Iterator.getCPtr(theIter));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

		/// <summary>
		/// Insert one item after specified iterator
		/// </summary>
    /// <param name="theItem">The item to insert</param>
		/// <param name="theIter">The iterator which defines insertion location</param>
		public OCC.Law.Law_Function InsertAfter(OCC.Law.Law_Function theItem, OCC.Law.Law_Laws_Iterator theIter) {
			OCC.Law.Law_Function ret = new OCC.Law.Law_Function(OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Laws_InsertAfter__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem), OCC.Law.Law_Laws_Iterator.getCPtr(theIter)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

		/// <summary>
		/// Insert list contents after specified iterator
		/// Warning: list <inserted> becomes invalid after this operation
		/// </summary>
    /// <param name="theOther">The list to remove from</param>
		/// <param name="theIter">The iterator which defines insertion location</param>
		public void InsertAfter(ref OCC.Law.Law_Laws theOther, OCC.Law.Law_Laws_Iterator theIter) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Laws_InsertAfter__SWIG_1(swigCPtr, OCC.Law.Law_Laws.getCPtr(theOther), OCC.Law.Law_Laws_Iterator.getCPtr(theIter));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

		/// <summary>
		/// Reverse the order of elements in the sequence
		/// </summary>
		public void Reverse() {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Laws_Reverse(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

	}
}
