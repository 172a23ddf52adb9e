/*
 * Wraps a native error record that stores a code, a source value and a message. It reports them
 * through Error, Failed and Perror, and can be cleared with Reset. Every call forwards swigCPtr to
 * OCCwrapCSharpPINVOKE and rethrows any pending native exception. The public constructor always
 * owns the object it creates, and Dispose or the finalizer deletes it once.
 */
namespace OCC.OSD {
    using System;
    using System.Runtime.InteropServices;

    public class OSD_Error : IDisposable {
        private  global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Set from cMemoryOwn. Dispose clears it before deleting, so the delete happens at most
        /// once.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Only assigned when not owning, so Parent outlives this wrapper's use of its pointer.
        /// </summary>
        protected object swigParent;
        public OSD_Error(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public OSD_Error(IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        /// <summary>
        /// Returns a zero handle for null input.
        /// </summary>
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(OSD_Error obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~OSD_Error() {
            Dispose();
        }

        /// <summary>
        /// The lock plus the zero-handle check make repeated or concurrent calls harmless after the
        /// first.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_OSD_Error(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// The only public creating constructor. It passes true, so the wrapper owns the new native
        /// error.
        /// </summary>
        public OSD_Error() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Error(), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

        
        public void Perror() {
          OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Error_Perror(swigCPtr);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        /// <summary>
        /// Errcode and From go across as plain ints. Message goes as a handle, and the caller's
        /// string wrapper keeps its ownership.
        /// </summary>
        public void SetValue(int Errcode, int From, OCC.TCollection.TCollection_AsciiString Message) {
          OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Error_SetValue(swigCPtr, Errcode, From, OCC.TCollection.TCollection_AsciiString.getCPtr(Message));
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        /// <summary>
        /// Returns the native int unchanged.
        /// </summary>
        public int Error() {
          int retVal = OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Error_Error(swigCPtr);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return retVal;
        }

        
        /// <summary>
        /// Queried from native state on each call, with no managed cache that could drift from it.
        /// </summary>
        public bool Failed() {
          bool retVal = OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Error_Failed(swigCPtr);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return retVal;
        }

        
        /// <summary>
        /// Native side only; the managed fields and handle stay as they are.
        /// </summary>
        public void Reset() {
          OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Error_Reset(swigCPtr);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        /// <summary>
        /// The copy is wrapped as owning, so it is released separately from this instance.
        /// </summary>
        public OSD_Error MakeCopy() {
          OSD_Error retVal = new OSD_Error(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Error_MakeCopy(swigCPtr), true);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return retVal;
        }



		public struct CRef {
			public OSD_Error Ptr;
			public CRef(OSD_Error ptr) {
				this.Ptr = ptr;
			}
			public OSD_Error AsReference() {
				return Ptr;
			}
			/// <summary>
			/// Calls MakeCopy on Ptr, so a null Ptr throws NullReferenceException.
			/// </summary>
			public OSD_Error AsCopy() {
				return this.Ptr.MakeCopy();
			}
		}
	}
}
