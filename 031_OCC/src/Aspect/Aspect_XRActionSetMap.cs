/*
 * Wraps a native map whose entries can be reached both by a TCollection_AsciiString key and by an
 * integer index, with Aspect_XRActionSet items as values. Every member passes the handle held in
 * swigCPtr to a matching OCCwrapCSharpPINVOKE entry point. It then checks SWIGPendingException and
 * rethrows any exception the native side flagged, so errors surface as managed exceptions right
 * after the call. Add and FindIndex give an index, and FindKey and FindFromIndex read entries back
 * by that index. Dispose frees the native map only while swigCMemOwn is set.
 */
using OCC.Graphic3d;
using OCC.NCollection;
using OCC.SWIG;
using OCC.Standard;
using OCC.TCollection;
using System;

namespace OCC.Aspect {

	public class Aspect_XRActionSetMap : IDisposable {
		/// <summary>
		/// Native pointer paired with this wrapper; after Dispose it becomes a zero handle, and
		/// later calls then pass a null pointer to the native side.
		/// </summary>
		private System.Runtime.InteropServices.HandleRef swigCPtr;
		/// <summary>
		/// True when this wrapper is responsible for deleting the native map; Dispose clears it
		/// before the delete, so the delete runs at most once.
		/// </summary>
		protected Boolean swigCMemOwn;
		/// <summary>
		/// Set only for non-owning wrappers; holding the owner here keeps it reachable, so its
		/// finalizer cannot free the native object while this wrapper is still referenced.
		/// </summary>
		protected Object swigParent;

		public Aspect_XRActionSetMap(IntPtr cPtr, Boolean cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		/// <summary>
		/// Used for results that belong to another object, as Assign does; the parent is stored
		/// only when cMemoryOwn is false.
		/// </summary>
		public Aspect_XRActionSetMap(IntPtr cPtr, Boolean cMemoryOwn, Object Parent) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
			if (!cMemoryOwn) { swigParent = Parent; }
		}
		/// <summary>
		/// A null wrapper maps to a zero handle, so passing null to any method here hands native
		/// code a null pointer instead of failing in managed code.
		/// </summary>
		public static System.Runtime.InteropServices.HandleRef getCPtr(Aspect_XRActionSetMap obj) {
			return (obj == null)
				? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero)
				: obj.swigCPtr;
		}
		/// <summary>
		/// Finalizer path runs the same cleanup as an explicit Dispose; once Dispose has run,
		/// SuppressFinalize stops this from running again.
		/// </summary>
		~Aspect_XRActionSetMap() {
			Dispose();
		}

		/// <summary>
		/// The lock keeps a Dispose call and the finalizer from both seeing a non-zero handle; a
		/// second call finds the zero handle and only suppresses finalization again, and a
		/// non-owning wrapper just forgets its pointer.
		/// </summary>
		public virtual void Dispose() {
			lock (this)
			{
				if (swigCPtr.Handle != IntPtr.Zero)
				{
					if (swigCMemOwn)
					{
						swigCMemOwn = false;
						OCCwrapCSharpPINVOKE.delete_Aspect_XRActionSetMap(swigCPtr);
					}
					swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
				}
				global::System.GC.SuppressFinalize(this);
			}
		}

		/// <summary>
		/// Each public constructor creates a new native map and takes ownership; the
		/// pending-exception check runs after the chained constructor has already stored the
		/// pointer.
		/// </summary>
		public Aspect_XRActionSetMap()
			: this(OCCwrapCSharpPINVOKE.new_Aspect_XRActionSetMap__SWIG_0(), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// theNbBuckets and theAllocator go straight to native code, and a null allocator becomes a
		/// null pointer through getCPtr.
		/// </summary>
		public Aspect_XRActionSetMap(int theNbBuckets, NCollection_BaseAllocator theAllocator)
			: this(OCCwrapCSharpPINVOKE.new_Aspect_XRActionSetMap__SWIG_1(theNbBuckets, Standard_Transient.getCPtr(theAllocator)), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public Aspect_XRActionSetMap(int theNbBuckets)
			: this(OCCwrapCSharpPINVOKE.new_Aspect_XRActionSetMap__SWIG_2(theNbBuckets), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Copy constructor: native code builds a map from theOther's handle, and this wrapper owns
		/// the result.
		/// </summary>
		public Aspect_XRActionSetMap(Aspect_XRActionSetMap theOther)
			: this(OCCwrapCSharpPINVOKE.new_Aspect_XRActionSetMap__SWIG_3(Aspect_XRActionSetMap.getCPtr(theOther)), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Only the two native handles are passed; the theOther variable itself is not reassigned
		/// here.
		/// </summary>
		public void Exchange(ref Aspect_XRActionSetMap theOther) {
			OCCwrapCSharpPINVOKE.Aspect_XRActionSetMap_Exchange(swigCPtr, Aspect_XRActionSetMap.getCPtr(theOther));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

		/// <summary>
		/// The returned wrapper does not own its pointer and keeps this instance as parent, so
		/// disposing it leaves the native map alive, and this map stays reachable while the result
		/// is referenced.
		/// </summary>
		public Aspect_XRActionSetMap Assign(Aspect_XRActionSetMap theOther) {
			Aspect_XRActionSetMap ret = new Aspect_XRActionSetMap(OCCwrapCSharpPINVOKE.Aspect_XRActionSetMap_Assign(swigCPtr, Aspect_XRActionSetMap.getCPtr(theOther)), false, this);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
		}

		public void ReSize(int N) {
			OCCwrapCSharpPINVOKE.Aspect_XRActionSetMap_ReSize(swigCPtr, N);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the int produced by the native Add; FindKey, FindFromIndex and the other
		/// index-based members accept such an index.
		/// </summary>
		public int Add(TCollection_AsciiString theKey1, Aspect_XRActionSet theItem) {
			int ret = OCCwrapCSharpPINVOKE.Aspect_XRActionSetMap_Add(swigCPtr, TCollection_AsciiString.getCPtr(theKey1), Standard_Transient.getCPtr(theItem));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
		}

		public Boolean Contains(TCollection_AsciiString theKey1) {
			bool ret = OCCwrapCSharpPINVOKE.Aspect_XRActionSetMap_Contains(swigCPtr, TCollection_AsciiString.getCPtr(theKey1));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
		}

		/// <summary>
		/// Substitute, Swap and RemoveFromIndex take the same indices that Add and FindIndex
		/// return, and the managed side does no range check before calling native code.
		/// </summary>
		public void Substitute(int theIndex, TCollection_AsciiString theKey1, Aspect_XRActionSet theItem) {
			OCCwrapCSharpPINVOKE.Aspect_XRActionSetMap_Substitute(swigCPtr, theIndex, TCollection_AsciiString.getCPtr(theKey1), Standard_Transient.getCPtr(theItem));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void Swap(int theIndex1, int theIndex2) {
			OCCwrapCSharpPINVOKE.Aspect_XRActionSetMap_Swap(swigCPtr, theIndex1, theIndex2);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void RemoveLast() {
			OCCwrapCSharpPINVOKE.Aspect_XRActionSetMap_RemoveLast(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void RemoveFromIndex(int theIndex) {
			OCCwrapCSharpPINVOKE.Aspect_XRActionSetMap_RemoveFromIndex(swigCPtr, theIndex);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void RemoveKey(TCollection_AsciiString theKey1) {
			OCCwrapCSharpPINVOKE.Aspect_XRActionSetMap_RemoveKey(swigCPtr, TCollection_AsciiString.getCPtr(theKey1));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The returned key is wrapped with its ownership flag set to true, so each call yields a
		/// new managed wrapper.
		/// </summary>
		public TCollection_AsciiString FindKey(int theIndex) {
			TCollection_AsciiString ret = new TCollection_AsciiString(OCCwrapCSharpPINVOKE.Aspect_XRActionSetMap_FindKey(swigCPtr, theIndex), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
		}

		/// <summary>
		/// The Find and Change variants wrap the returned pointer the same way, with the ownership
		/// flag true, so the managed side treats read and modify results alike.
		/// </summary>
		public Aspect_XRActionSet FindFromIndex(int theIndex) {
			Aspect_XRActionSet ret = new Aspect_XRActionSet(OCCwrapCSharpPINVOKE.Aspect_XRActionSetMap_FindFromIndex(swigCPtr, theIndex), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
		}

		public Aspect_XRActionSet ChangeFromIndex(int theIndex) {
			Aspect_XRActionSet ret = new Aspect_XRActionSet(OCCwrapCSharpPINVOKE.Aspect_XRActionSetMap_ChangeFromIndex(swigCPtr, theIndex), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
		}

		public int FindIndex(TCollection_AsciiString theKey1) {
			int ret = OCCwrapCSharpPINVOKE.Aspect_XRActionSetMap_FindIndex(swigCPtr, TCollection_AsciiString.getCPtr(theKey1));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
		}

		public Aspect_XRActionSet FindFromKey(TCollection_AsciiString theKey1) {
			Aspect_XRActionSet ret = new Aspect_XRActionSet(OCCwrapCSharpPINVOKE.Aspect_XRActionSetMap_FindFromKey__SWIG_0(swigCPtr, TCollection_AsciiString.getCPtr(theKey1)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
		}

		public Aspect_XRActionSet ChangeFromKey(TCollection_AsciiString theKey1) {
			Aspect_XRActionSet ret = new Aspect_XRActionSet(OCCwrapCSharpPINVOKE.Aspect_XRActionSetMap_ChangeFromKey(swigCPtr, TCollection_AsciiString.getCPtr(theKey1)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
		}

		/// <summary>
		/// Overload told apart by the extra theValue argument: it passes theValue's handle to
		/// native code and returns a bool instead of a wrapped item.
		/// </summary>
		public Boolean FindFromKey(TCollection_AsciiString theKey1, Aspect_XRActionSet theValue) {
			bool ret = OCCwrapCSharpPINVOKE.Aspect_XRActionSetMap_FindFromKey__SWIG_1(swigCPtr, TCollection_AsciiString.getCPtr(theKey1), Standard_Transient.getCPtr(theValue));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
		}

		/// <summary>
		/// The three Clear overloads map to separate native entry points: one with a release flag,
		/// one with no argument, and one with a new allocator.
		/// </summary>
		public void Clear(Boolean doReleaseMemory) {
			OCCwrapCSharpPINVOKE.Aspect_XRActionSetMap_Clear__SWIG_0(swigCPtr, doReleaseMemory);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void Clear() {
			OCCwrapCSharpPINVOKE.Aspect_XRActionSetMap_Clear__SWIG_1(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void Clear(NCollection_BaseAllocator theAllocator) {
			OCCwrapCSharpPINVOKE.Aspect_XRActionSetMap_Clear__SWIG_2(swigCPtr, Standard_Transient.getCPtr(theAllocator));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Read from native code on every call; the wrapper caches nothing.
		/// </summary>
		public int Size() {
			int ret = OCCwrapCSharpPINVOKE.Aspect_XRActionSetMap_Size(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
		}

	}

}
