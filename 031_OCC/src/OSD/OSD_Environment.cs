/*
 * Exposes a native object that holds a name and a value, created empty, from a name, or from both,
 * behind an owning HandleRef wrapper. The setters pass TCollection_AsciiString handles in, and the
 * getters wrap each returned pointer as a new owning string. Build and Remove receive only the
 * handle, so anything they use comes from state set earlier through the constructors or setters.
 * After every native call the code checks SWIGPendingException and rethrows. Only wrappers created
 * with cMemoryOwn true delete the native object, on Dispose or finalization.
 */
namespace OCC.OSD {
    using System;
    using System.Runtime.InteropServices;

    public class OSD_Environment : IDisposable {
        private  global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Decides whether Dispose calls delete_OSD_Environment. It is cleared just before that
        /// call.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Assigned only when the wrapper is not owning, keeping Parent reachable for this
        /// wrapper's lifetime.
        /// </summary>
        protected object swigParent;
        public OSD_Environment(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public OSD_Environment(IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        /// <summary>
        /// Null becomes a zero handle rather than an exception.
        /// </summary>
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(OSD_Environment obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs only if Dispose never ran, because Dispose suppresses finalization.
        /// </summary>
        ~OSD_Environment() {
            Dispose();
        }

        /// <summary>
        /// Safe to call repeatedly: once the handle is zero the delete branch is skipped. The lock
        /// keeps two threads from both passing the ownership check.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_OSD_Environment(swigCPtr);
                    }
                    // Reset even for non-owning wrappers, so this wrapper no longer points at the
                    // native object afterwards.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        public OSD_Environment() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Environment__SWIG_0(), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

        
        /// <summary>
        /// The wrapper owns the native object created here. The caller's Name wrapper keeps its own
        /// ownership.
        /// </summary>
        public OSD_Environment(OCC.TCollection.TCollection_AsciiString Name) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Environment__SWIG_1(OCC.TCollection.TCollection_AsciiString.getCPtr(Name)), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

        
        /// <summary>
        /// Same as the one-name constructor, with Value passed as a second handle. A native
        /// exception surfaces after the wrapper is built.
        /// </summary>
        public OSD_Environment(OCC.TCollection.TCollection_AsciiString Name, OCC.TCollection.TCollection_AsciiString Value) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Environment__SWIG_2(OCC.TCollection.TCollection_AsciiString.getCPtr(Name), OCC.TCollection.TCollection_AsciiString.getCPtr(Value)), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

        
        /// <summary>
        /// Forwards the value handle only. Any effect beyond the native object needs a later call
        /// such as Build.
        /// </summary>
        public void SetValue(OCC.TCollection.TCollection_AsciiString Value) {
          OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Environment_SetValue(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(Value));
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        /// <summary>
        /// Each call returns a separate owning string wrapper, so repeated calls yield distinct
        /// objects to dispose.
        /// </summary>
        public OCC.TCollection.TCollection_AsciiString Value() {
          OCC.TCollection.TCollection_AsciiString retVal = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Environment_Value(swigCPtr), true);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return retVal;
        }

        
        /// <summary>
        /// Mirrors SetValue for the name, passing the handle without changing the caller's
        /// ownership.
        /// </summary>
        public void SetName(OCC.TCollection.TCollection_AsciiString name) {
          OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Environment_SetName(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(name));
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        /// <summary>
        /// Like Value, every call creates a new owning TCollection_AsciiString wrapper.
        /// </summary>
        public OCC.TCollection.TCollection_AsciiString Name() {
          OCC.TCollection.TCollection_AsciiString retVal = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Environment_Name(swigCPtr), true);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return retVal;
        }

        
        /// <summary>
        /// Takes no arguments, so the name and value it works with must already be in place.
        /// </summary>
        public void Build() {
          OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Environment_Build(swigCPtr);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        /// <summary>
        /// Also argument-free; it acts on whatever state the native object currently holds.
        /// </summary>
        public void Remove() {
          OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Environment_Remove(swigCPtr);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        /// <summary>
        /// Failed, Reset, Perror and Error read or clear native state directly on each call, with
        /// nothing cached here.
        /// </summary>
        public bool Failed() {
          bool retVal = OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Environment_Failed(swigCPtr);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return retVal;
        }

        
        public void Reset() {
          OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Environment_Reset(swigCPtr);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        public void Perror() {
          OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Environment_Perror(swigCPtr);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        public int Error() {
          int retVal = OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Environment_Error(swigCPtr);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return retVal;
        }

        
        /// <summary>
        /// Returns an independent owning wrapper around the native copy.
        /// </summary>
        public OSD_Environment MakeCopy() {
          OSD_Environment retVal = new OSD_Environment(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Environment_MakeCopy(swigCPtr), true);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return retVal;
        }



		public struct CRef {
			public OSD_Environment Ptr;
			public CRef(OSD_Environment ptr) {
				this.Ptr = ptr;
			}
			public OSD_Environment AsReference() {
				return Ptr;
			}
			/// <summary>
			/// Calls MakeCopy on Ptr, so a null Ptr throws NullReferenceException.
			/// </summary>
			public OSD_Environment AsCopy() {
				return this.Ptr.MakeCopy();
			}
		}
	}
}
