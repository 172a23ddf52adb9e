/*
 * Wraps a native disk object so .NET code can build it empty, from an OSD_Path or from a path
 * string, then query and release it. Every query forwards swigCPtr to its OCCwrapCSharpPINVOKE
 * entry and rethrows any pending native exception before returning. The cMemoryOwn flag set at
 * construction decides whether Dispose or the finalizer deletes the native object, and all three
 * public constructors pass true. Name returns a new owning wrapper on each call. CRef chooses
 * between sharing this wrapper and copying it.
 */
namespace OCC.OSD {
    using System;
    using System.Runtime.InteropServices;

    public class OSD_Disk : IDisposable {
        private  global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Guards the native delete in Dispose. It is cleared before the delete, so a later Dispose
        /// finds nothing to free.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Kept only when the wrapper does not own its pointer, so Parent stays reachable as long
        /// as this wrapper is.
        /// </summary>
        protected object swigParent;
        public OSD_Disk(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public OSD_Disk(IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        /// <summary>
        /// Null maps to a zero handle, so a null OSD_Disk can be passed straight to native calls.
        /// </summary>
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(OSD_Disk obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~OSD_Disk() {
            Dispose();
        }

        /// <summary>
        /// The lock and the zero-handle check together ensure repeated or concurrent calls delete
        /// at most once. The finalizer reaches this same path.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_OSD_Disk(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        public OSD_Disk() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Disk__SWIG_0(), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

        
        public OSD_Disk(OSD_Path Name) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Disk__SWIG_1(OSD_Path.getCPtr(Name)), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

        
        /// <summary>
        /// The string is marshaled by the interop layer, and the resulting wrapper owns the new
        /// native disk.
        /// </summary>
        public OSD_Disk(string PathName) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Disk__SWIG_2(PathName), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

        
        /// <summary>
        /// Builds a fresh owning OSD_Path wrapper on every call, which the caller disposes
        /// independently of this disk.
        /// </summary>
        public OSD_Path Name() {
          OSD_Path retVal = new OSD_Path(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Disk_Name(swigCPtr), true);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return retVal;
        }

        
        /// <summary>
        /// Passes the path as a handle. The caller's OSD_Path wrapper keeps its own ownership.
        /// </summary>
        public void SetName(OSD_Path Name) {
          OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Disk_SetName(swigCPtr, OSD_Path.getCPtr(Name));
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        /// <summary>
        /// The native int is returned unchanged, with no scaling or unit conversion on the managed
        /// side.
        /// </summary>
        public int DiskSize() {
          int retVal = OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Disk_DiskSize(swigCPtr);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return retVal;
        }

        
        public int DiskFree() {
          int retVal = OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Disk_DiskFree(swigCPtr);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return retVal;
        }

        
        /// <summary>
        /// Failed, Reset, Perror and Error forward directly with no managed caching, so each call
        /// reaches the native object.
        /// </summary>
        public bool Failed() {
          bool retVal = OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Disk_Failed(swigCPtr);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return retVal;
        }

        
        public void Reset() {
          OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Disk_Reset(swigCPtr);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        public void Perror() {
          OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Disk_Perror(swigCPtr);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        public int Error() {
          int retVal = OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Disk_Error(swigCPtr);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return retVal;
        }

        
        /// <summary>
        /// The copy is wrapped with ownership true, independent of whether this wrapper owns its
        /// own pointer.
        /// </summary>
        public OSD_Disk MakeCopy() {
          OSD_Disk retVal = new OSD_Disk(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Disk_MakeCopy(swigCPtr), true);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return retVal;
        }



		public struct CRef {
			public OSD_Disk Ptr;
			public CRef(OSD_Disk ptr) {
				this.Ptr = ptr;
			}
			public OSD_Disk AsReference() {
				return Ptr;
			}
			/// <summary>
			/// Calls MakeCopy on Ptr, so a null Ptr throws NullReferenceException.
			/// </summary>
			public OSD_Disk AsCopy() {
				return this.Ptr.MakeCopy();
			}
		}
	}
}
