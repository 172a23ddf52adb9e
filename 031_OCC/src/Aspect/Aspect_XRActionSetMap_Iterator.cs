/*
 * Walks the entries of an Aspect_XRActionSetMap through a native iterator object that this wrapper
 * owns and deletes on Dispose. The iterator is built from the map's native handle, and More, Next,
 * Key and Value each forward to native code and rethrow any pending native exception. The
 * constructor stores no reference to the map wrapper, so keep the map referenced and undisposed
 * for as long as the iterator is used.
 */
using OCC.SWIG;
using OCC.TCollection;
using System;

namespace OCC.Aspect {

	public class Aspect_XRActionSetMap_Iterator : IDisposable {
		private System.Runtime.InteropServices.HandleRef swigCPtr;
		/// <summary>
		/// True for iterators made by the map-taking constructor; the IntPtr constructors let the
		/// caller choose.
		/// </summary>
		protected Boolean swigCMemOwn;
		protected Object swigParent;

		public Aspect_XRActionSetMap_Iterator(IntPtr cPtr, Boolean cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		public Aspect_XRActionSetMap_Iterator(IntPtr cPtr, Boolean cMemoryOwn, Object Parent) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
			if (!cMemoryOwn) { swigParent = Parent; }
		}
		public static System.Runtime.InteropServices.HandleRef getCPtr(Aspect_XRActionSetMap_Iterator obj) {
			return (obj == null)
				? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero)
				: obj.swigCPtr;
		}
		~Aspect_XRActionSetMap_Iterator() {
			Dispose();
		}

		/// <summary>
		/// Ownership is cleared before the native delete, so repeated or concurrent Dispose and
		/// finalizer calls delete the iterator once.
		/// </summary>
		public virtual void Dispose() {
			lock (this)
			{
				if (swigCPtr.Handle != IntPtr.Zero)
				{
					if (swigCMemOwn)
					{
						swigCMemOwn = false;
						OCCwrapCSharpPINVOKE.delete_Aspect_XRActionSetMap_Iterator(swigCPtr);
					}
					swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
				}
				global::System.GC.SuppressFinalize(this);
			}
		}

		/// <summary>
		/// A null arg0 gives the native constructor a null pointer through getCPtr.
		/// </summary>
		public Aspect_XRActionSetMap_Iterator(Aspect_XRActionSetMap arg0)
			: this(OCCwrapCSharpPINVOKE.new_Aspect_XRActionSetMap_Iterator(Aspect_XRActionSetMap.getCPtr(arg0)), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public Boolean More() {
			bool ret = OCCwrapCSharpPINVOKE.Aspect_XRActionSetMap_Iterator_More(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
		}

		public void Next() {
			OCCwrapCSharpPINVOKE.Aspect_XRActionSetMap_Iterator_Next(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Key, Value and ChangeValue wrap their result with the ownership flag true, so each call
		/// returns a new managed wrapper whose Dispose calls the native delete.
		/// </summary>
		public TCollection_AsciiString Key() {
			TCollection_AsciiString ret = new TCollection_AsciiString(OCCwrapCSharpPINVOKE.Aspect_XRActionSetMap_Iterator_Key(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
		}

		public Aspect_XRActionSet Value() {
			Aspect_XRActionSet ret = new Aspect_XRActionSet(OCCwrapCSharpPINVOKE.Aspect_XRActionSetMap_Iterator_Value(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
		}

		public Aspect_XRActionSet ChangeValue() {
			Aspect_XRActionSet ret = new Aspect_XRActionSet(OCCwrapCSharpPINVOKE.Aspect_XRActionSetMap_Iterator_ChangeValue(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
		}

	}

}
