/*
 * Exposes the fields of a native record as get and set properties that read and write native
 * memory on every access, with nothing cached in managed code. Scalar properties copy values
 * across the boundary, while the two vector properties wrap the pointer the native getter returns
 * without taking ownership. MakeCopy and the nested CRef struct let a caller choose between
 * sharing one instance and taking an owned copy. Disposal follows the same swigCMemOwn rule as the
 * other wrappers.
 */
using OCC.Graphic3d;
using OCC.SWIG;
using OCC.TCollection;
using System;

namespace OCC.Aspect {

	/// <summary>
	/// Analog input state.
	/// </summary>
	public class Aspect_XRAnalogActionData : IDisposable {
		private System.Runtime.InteropServices.HandleRef swigCPtr;
		/// <summary>
		/// When false, Dispose only forgets the pointer and leaves the native record for its owner
		/// to free.
		/// </summary>
		protected Boolean swigCMemOwn;
		protected Object swigParent;

		public Aspect_XRAnalogActionData(IntPtr cPtr, Boolean cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		public Aspect_XRAnalogActionData(IntPtr cPtr, Boolean cMemoryOwn, Object Parent) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
			// Storing the parent keeps the owning wrapper reachable, so its finalizer cannot free
			// the native object while this one is referenced.
			if (!cMemoryOwn) { swigParent = Parent; }
		}
		public static System.Runtime.InteropServices.HandleRef getCPtr(Aspect_XRAnalogActionData obj) {
			return (obj == null)
				? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero)
				: obj.swigCPtr;
		}
		~Aspect_XRAnalogActionData() {
			Dispose();
		}

		/// <summary>
		/// The lock, together with clearing swigCMemOwn before the native delete, means a record is
		/// deleted at most once even if Dispose and the finalizer race.
		/// </summary>
		public virtual void Dispose() {
			lock (this)
			{
				if (swigCPtr.Handle != IntPtr.Zero)
				{
					if (swigCMemOwn)
					{
						swigCMemOwn = false;
						OCCwrapCSharpPINVOKE.delete_Aspect_XRAnalogActionData(swigCPtr);
					}
					swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
				}
				global::System.GC.SuppressFinalize(this);
			}
		}

		/// <summary>
		/// Scalar properties move values by copy, and setting one writes straight into the native
		/// record.
		/// </summary>
		public UInt64 ActiveOrigin {
			get {
				ulong ret = OCCwrapCSharpPINVOKE.Aspect_XRAnalogActionData_ActiveOrigin_get(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
			} set {
				OCCwrapCSharpPINVOKE.Aspect_XRAnalogActionData_ActiveOrigin_set(swigCPtr, value);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		public float UpdateTime {
			get {
				float ret = OCCwrapCSharpPINVOKE.Aspect_XRAnalogActionData_UpdateTime_get(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
			} set {
				OCCwrapCSharpPINVOKE.Aspect_XRAnalogActionData_UpdateTime_set(swigCPtr, value);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		public Graphic3d_Vec3 VecXYZ {
			get {
				// Returns null when the native getter yields a zero pointer; otherwise it returns
				// a wrapper that neither owns the memory nor holds a parent, so use it only while
				// this record is alive and undisposed.
				IntPtr cPtr = OCCwrapCSharpPINVOKE.Aspect_XRAnalogActionData_VecXYZ_get(swigCPtr);
				Graphic3d_Vec3 ret = (cPtr == IntPtr.Zero) ? null : new Graphic3d_Vec3(cPtr, false);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
			} set {
				// The setter passes the vector's handle to native code; a null value passes a null
				// pointer.
				OCCwrapCSharpPINVOKE.Aspect_XRAnalogActionData_VecXYZ_set(swigCPtr, Graphic3d_Vec3.getCPtr(value));
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		public Graphic3d_Vec3 DeltaXYZ {
			get {
				IntPtr cPtr = OCCwrapCSharpPINVOKE.Aspect_XRAnalogActionData_DeltaXYZ_get(swigCPtr);
				// Same wrapping as VecXYZ: the returned vector does not own its pointer and keeps
				// no parent.
				Graphic3d_Vec3 ret = (cPtr == IntPtr.Zero) ? null : new Graphic3d_Vec3(cPtr, false);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
			} set {
				OCCwrapCSharpPINVOKE.Aspect_XRAnalogActionData_DeltaXYZ_set(swigCPtr, Graphic3d_Vec3.getCPtr(value));
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		public Boolean IsActive {
			get {
				bool ret = OCCwrapCSharpPINVOKE.Aspect_XRAnalogActionData_IsActive_get(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
			} set {
				OCCwrapCSharpPINVOKE.Aspect_XRAnalogActionData_IsActive_set(swigCPtr, value);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		/// <summary>
		/// Return TRUE if data has been changed.
		/// </summary>
		public Boolean IsChanged() {
			bool ret = OCCwrapCSharpPINVOKE.Aspect_XRAnalogActionData_IsChanged(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
		}

		public Aspect_XRAnalogActionData()
			: this(OCCwrapCSharpPINVOKE.new_Aspect_XRAnalogActionData(), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public Aspect_XRAnalogActionData MakeCopy() {
			// Unlike the vector getters, the copy is wrapped as owner, so disposing it frees the
			// copy and not this record.
			Aspect_XRAnalogActionData ret = new Aspect_XRAnalogActionData(OCCwrapCSharpPINVOKE.Aspect_XRAnalogActionData_MakeCopy(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
		}

		/// <summary>
		/// Holds either a shared reference or, on request, an owned copy. For a default CRef, Ptr
		/// is null: AsReference then returns null, and AsCopy throws NullReferenceException.
		/// </summary>
		public struct CRef {
			public Aspect_XRAnalogActionData Ptr;

			public CRef(Aspect_XRAnalogActionData ptr) {
				this.Ptr = ptr;
			}

			/// <summary>
			/// Returns the same wrapper, so writes through it change the record that Ptr refers to.
			/// </summary>
			public Aspect_XRAnalogActionData AsReference() {
				return Ptr;
			}

			/// <summary>
			/// Each call goes through MakeCopy, which produces a new native record with an owning
			/// wrapper.
			/// </summary>
			public Aspect_XRAnalogActionData AsCopy() {
				return Ptr.MakeCopy();
			}
		}
	}

}
