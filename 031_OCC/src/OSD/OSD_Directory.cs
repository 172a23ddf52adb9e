/*
 * Wraps a native directory object as a subclass of OSD_FileNode and keeps its own handle next to
 * the base class's handle. Construction passes an upcast pointer to the base and stores the
 * original pointer here. Disposal deletes through the directory entry point and then calls the
 * base Dispose. BuildTemporary and MakeCopy return new owning wrappers.
 */
namespace OCC.OSD {
    public class OSD_Directory : OSD_FileNode {
        /// <summary>
        /// Hides the base class's handle: this field holds the pointer as received, while the base
        /// holds the result of OSD_Directory_SWIGUpcast.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// The base receives the upcast pointer and the ownership flag; this class then keeps the
        /// unconverted pointer for its own native calls.
        /// </summary>
        public OSD_Directory(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Directory_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public OSD_Directory(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Directory_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public static global::System.Runtime.InteropServices.HandleRef getCPtr(OSD_Directory obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~OSD_Directory() {
            Dispose();
        }

        public override void Dispose() {
            lock (this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    // swigCMemOwn is the inherited flag, and clearing it before the delete means
                    // base.Dispose afterwards sees a non-owning wrapper.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_OSD_Directory(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
                // Runs inside the same lock, after this class's handle has been zeroed.
                base.Dispose();
            }
        }

        public static OSD_Directory BuildTemporary() {
            // Static factory; the wrapper owns the returned native object.
            OSD_Directory ret = new OSD_Directory(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Directory_BuildTemporary(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OSD_Directory() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Directory__SWIG_0(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// theName is passed as its native handle through OSD_Path.getCPtr, and the resulting
        /// object is owned by this wrapper.
        /// </summary>
        public OSD_Directory(OSD_Path theName) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Directory__SWIG_1(OSD_Path.getCPtr(theName)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Build(OSD_Protection Protect) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Directory_Build(swigCPtr, OSD_Protection.getCPtr(Protect));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public OSD_Directory MakeCopy() {
            OSD_Directory ret = new OSD_Directory(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Directory_MakeCopy(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public struct CRef {
            public OSD_Directory Ptr;
            public CRef(OSD_Directory ptr) {
                Ptr = ptr;
            }

            public OSD_Directory AsReference() {
                return Ptr;
            }

            public OSD_Directory AsCopy() {
                // Delegates to MakeCopy, so a CRef whose Ptr is null throws NullReferenceException
                // here.
                return Ptr.MakeCopy();
            }
        }
    }
}
