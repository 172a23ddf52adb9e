/*
 * Wraps a native directory iterator in a HandleRef so .NET code can create it, step through it and
 * release it. Each public operation passes swigCPtr to its OCCwrapCSharpPINVOKE entry point. It
 * then checks SWIGPendingException.Pending and rethrows anything the native side recorded during
 * that call. The cMemoryOwn flag given at construction decides ownership, and only an owning
 * wrapper deletes the native object, through Dispose or the finalizer. CRef lets a caller either
 * share this wrapper or duplicate it through MakeCopy.
 */
namespace OCC.OSD {
    using System;
    using System.Runtime.InteropServices;

    public class OSD_DirectoryIterator : IDisposable {
        /// <summary>
        /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable while the
        /// pointer is inside a platform call, and Dispose resets it to zero.
        /// </summary>
        private  global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object. Dispose clears it before calling
        /// delete_OSD_DirectoryIterator.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Set only by the three-argument constructor when the wrapper does not own its pointer. It
        /// holds a reference so Parent is not collected while this wrapper is reachable.
        /// </summary>
        protected object swigParent;
        public OSD_DirectoryIterator(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public OSD_DirectoryIterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        /// <summary>
        /// Returns a zero handle for null, so a missing iterator can be passed to native code
        /// without a separate null check.
        /// </summary>
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(OSD_DirectoryIterator obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs only if Dispose was not called first, because Dispose suppresses finalization.
        /// </summary>
        ~OSD_DirectoryIterator() {
            Dispose();
        }

        /// <summary>
        /// The lock serializes concurrent calls. After the first run the handle is zero, so later
        /// calls skip straight to SuppressFinalize and never delete twice.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_OSD_DirectoryIterator(swigCPtr);
                    }
                    // Cleared for non-owning wrappers too, so the wrapper stops referring to the
                    // native object after Dispose.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Both public constructors create the native object and pass true, so the wrapper owns it.
        /// A recorded native exception is thrown only after this(...) has already wrapped the
        /// returned pointer.
        /// </summary>
        public OSD_DirectoryIterator() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_DirectoryIterator__SWIG_0(), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

        
        /// <summary>
        /// where and Mask go across as handles. The caller's wrappers keep their own ownership
        /// flags unchanged.
        /// </summary>
        public OSD_DirectoryIterator(OSD_Path where, OCC.TCollection.TCollection_AsciiString Mask) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_DirectoryIterator__SWIG_1(OSD_Path.getCPtr(where), OCC.TCollection.TCollection_AsciiString.getCPtr(Mask)), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

        
        public void Destroy() {
          OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_DirectoryIterator_Destroy(swigCPtr);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        public void Initialize(OSD_Path where, OCC.TCollection.TCollection_AsciiString Mask) {
          OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_DirectoryIterator_Initialize(swigCPtr, OSD_Path.getCPtr(where), OCC.TCollection.TCollection_AsciiString.getCPtr(Mask));
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        public bool More() {
          bool retVal = OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_DirectoryIterator_More(swigCPtr);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return retVal;
        }

        
        public void Next() {
          OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_DirectoryIterator_Next(swigCPtr);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        /// <summary>
        /// Each call wraps the returned pointer as an owning OSD_Directory, so every result is
        /// disposed or finalized on its own.
        /// </summary>
        public OSD_Directory Values() {
          OSD_Directory retVal = new OSD_Directory(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_DirectoryIterator_Values(swigCPtr), true);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return retVal;
        }

        
        public bool Failed() {
          bool retVal = OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_DirectoryIterator_Failed(swigCPtr);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return retVal;
        }

        
        public void Reset() {
          OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_DirectoryIterator_Reset(swigCPtr);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        public void Perror() {
          OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_DirectoryIterator_Perror(swigCPtr);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        public int Error() {
          int retVal = OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_DirectoryIterator_Error(swigCPtr);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return retVal;
        }

        
        /// <summary>
        /// The copy gets its own wrapper with ownership set to true, independent of this instance's
        /// swigCMemOwn.
        /// </summary>
        public OSD_DirectoryIterator MakeCopy() {
          OSD_DirectoryIterator retVal = new OSD_DirectoryIterator(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_DirectoryIterator_MakeCopy(swigCPtr), true);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return retVal;
        }



		/// <summary>
		/// Small holder that lets a caller choose between sharing the wrapped instance and
		/// duplicating it.
		/// </summary>
		public struct CRef {
			public OSD_DirectoryIterator Ptr;
			public CRef(OSD_DirectoryIterator ptr) {
				this.Ptr = ptr;
			}
			/// <summary>
			/// Returns the same wrapper, so every holder of Ptr works on one native object.
			/// </summary>
			public OSD_DirectoryIterator AsReference() {
				return Ptr;
			}
			/// <summary>
			/// Calls MakeCopy on Ptr, so a null Ptr throws NullReferenceException here.
			/// </summary>
			public OSD_DirectoryIterator AsCopy() {
				return this.Ptr.MakeCopy();
			}
		}
	}
}
