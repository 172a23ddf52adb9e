/*
 * Enumerates a StepVisual_Array1OfInvisibleItem through a native iterator and adapts its More,
 * Next and Value calls to the .NET IEnumerator pattern. A flag holds off the first Next so that
 * the first element is not skipped. Each element comes back as a non-owning wrapper tied to this
 * iterator. Reset is not supported, so a fresh iterator from the array's GetEnumerator is needed
 * to enumerate again.
 */
namespace OCC.StepVisual
{

	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Collections.Generic;

	public class StepVisual_Array1OfInvisibleItem_Iterator : global::System.Collections.IEnumerator, global::System.IDisposable, global::System.Collections.Generic.IEnumerator<OCC.StepVisual.StepVisual_InvisibleItem> {
		/// <summary>
		/// Native iterator address. As in the array wrapper, the flag and parent fields decide
		/// whether Dispose frees it and which object stays reachable.
		/// </summary>
		private global::System.Runtime.InteropServices.HandleRef swigCPtr;
		protected bool swigCMemOwn;
		protected object swigParent;

		public StepVisual_Array1OfInvisibleItem_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		public StepVisual_Array1OfInvisibleItem_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
			if (!cMemoryOwn)
				swigParent = Parent;
		}

		public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepVisual_Array1OfInvisibleItem_Iterator obj) {
			return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
		}

		~StepVisual_Array1OfInvisibleItem_Iterator() 
		{
			Dispose();		}

		/// <summary>
		/// Frees the native iterator only when owned. A repeat call finds a zero handle and only
		/// suppresses finalization.
		/// </summary>
		public virtual void Dispose() {
			lock(this) {
				if(swigCPtr.Handle != global::System.IntPtr.Zero) {
					if(swigCMemOwn) {
						swigCMemOwn = false;
						OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_Array1OfInvisibleItem_Iterator(swigCPtr);
					}
					swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
				}
				global::System.GC.SuppressFinalize(this);
			}
		}

		/// <summary>
		/// True until the first MoveNext, which must not call Next because the native iterator
		/// already starts on the first element.
		/// </summary>
		private bool myIsPreFirst = true;
		/// <summary>
		/// Marked obsolete as an error, so naming it directly in C# fails to compile, while foreach
		/// still reaches it through the interface. For two elements: call 1 returns More() = true,
		/// call 2 runs Next and returns true, call 3 runs Next and returns false.
		/// </summary>
		[global::System.Obsolete("Internal method for IEnumerator interface.", true)]
		public virtual bool MoveNext()
		{
			if ( myIsPreFirst ) {
				myIsPreFirst = false;
				return More();
			}

			Next();
			return More();
		}

		/// <summary>
		/// Always throws, so an enumerator cannot be rewound.
		/// </summary>
		[global::System.Obsolete("Internal method for IEnumerator interface.", true)]
		public virtual void Reset()
		{
			throw new global::System.InvalidOperationException("Not implemented");
		}

		/// <summary>
		/// Before the first MoveNext there is no current element, so reading it throws instead of
		/// querying the native iterator.
		/// </summary>
		[global::System.Obsolete("Internal method for IEnumerator interface.", true)]
		object global::System.Collections.IEnumerator.Current {
			get {
				if ( myIsPreFirst )
					throw new global::System.InvalidOperationException("Enumerator at invalid position");

				return Value();
			}
		}

		[global::System.Obsolete("Internal method for IEnumerator interface.", true)]
		public StepVisual_InvisibleItem Current {
			get {
				if ( myIsPreFirst )
					throw new global::System.InvalidOperationException("Enumerator at invalid position");

				return Value();
			}
		}

		/// <summary>
		/// Unlike Current, this has no position check and queries the native iterator directly.
		/// </summary>
		public StepVisual_InvisibleItem value {
			get {
				return Value();
			}
		}

		/// <summary>
		/// Wraps a new owning native iterator over arg0, and Dispose frees the iterator. It stores
		/// no reference to arg0.
		/// </summary>
		public StepVisual_Array1OfInvisibleItem_Iterator(StepVisual_Array1OfInvisibleItem arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfInvisibleItem_Iterator(StepVisual_Array1OfInvisibleItem.getCPtr(arg0)), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Reports whether the native iterator still points at an element. MoveNext relies on it
		/// after each step.
		/// </summary>
		public bool More() {
			bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfInvisibleItem_Iterator_More(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void Next() {
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfInvisibleItem_Iterator_Next(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Each call makes a new non-owning wrapper whose parent is this iterator, not the array.
		/// </summary>
		public StepVisual_InvisibleItem Value() {
			OCC.StepVisual.StepVisual_InvisibleItem ret = new OCC.StepVisual.StepVisual_InvisibleItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfInvisibleItem_Iterator_Value(swigCPtr), false, this);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Like Value, it returns a non-owning wrapper with this iterator as parent, taken from the
		/// native ChangeValue accessor.
		/// </summary>
		public StepVisual_InvisibleItem ChangeValue() {
			OCC.StepVisual.StepVisual_InvisibleItem ret = new OCC.StepVisual.StepVisual_InvisibleItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfInvisibleItem_Iterator_ChangeValue(swigCPtr), false, this);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

	}

}
