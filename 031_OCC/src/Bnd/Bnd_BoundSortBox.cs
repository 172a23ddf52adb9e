/*
 * Wraps a native box-sorting object behind a managed class that forwards each call through
 * P/Invoke by its stored handle. Construction either creates a new native instance this wrapper
 * owns or adopts an existing pointer. Initialize and Add load boxes, Compare queries them, and
 * Dispose or the finalizer releases the native side. After every native call a pending native
 * exception is rethrown in managed code before any result is used.
 */
namespace OCC.Bnd {
    using System;
    
    public class Bnd_BoundSortBox : IDisposable {
        /// <summary>
        /// Native pointer for every call; reset to a zero handle once disposed, which marks the
        /// wrapper as released.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True only when this wrapper must delete the native object; cleared before deletion so a
        /// repeated Dispose cannot delete it twice.
        /// </summary>
        protected bool swigCMemOwn;
        protected object swigParent;
        
        public Bnd_BoundSortBox(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Borrowed pointers keep a reference to Parent so the owning managed object, and through
        /// it the native memory, stays alive as long as this wrapper does.
        /// </summary>
        public Bnd_BoundSortBox(IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn)
                swigParent = Parent;
        }

        /// <summary>
        /// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
        /// a managed NullReferenceException.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(Bnd_BoundSortBox obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~Bnd_BoundSortBox() {
            Dispose();
        }

        /// <summary>
        /// Locking makes concurrent Dispose calls take turns; once the handle is zero, later calls
        /// only suppress finalization.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Bnd_BoundSortBox(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Owns the new native instance, so disposing this wrapper deletes it.
        /// </summary>
        public Bnd_BoundSortBox() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Bnd_BoundSortBox(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Initialize(OCC.Bnd.Bnd_Box CompleteBox, OCC.Bnd.Bnd_HArray1OfBox SetOfBox) {
            // SetOfBox is passed as a Standard_Transient pointer, its handle-managed base.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_BoundSortBox_Initialize__SWIG_0(swigCPtr, OCC.Bnd.Bnd_Box.getCPtr(CompleteBox), OCC.Standard.Standard_Transient.getCPtr(SetOfBox));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Initialize(OCC.Bnd.Bnd_HArray1OfBox SetOfBox) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_BoundSortBox_Initialize__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(SetOfBox));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Initialize(OCC.Bnd.Bnd_Box CompleteBox, int nbComponents) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_BoundSortBox_Initialize__SWIG_2(swigCPtr, OCC.Bnd.Bnd_Box.getCPtr(CompleteBox), nbComponents);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Add(OCC.Bnd.Bnd_Box theBox, int boxIndex) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_BoundSortBox_Add(swigCPtr, OCC.Bnd.Bnd_Box.getCPtr(theBox), boxIndex);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public OCC.TColStd.TColStd_ListOfInteger Compare(OCC.Bnd.Bnd_Box theBox) {
            // The returned list does not own its native memory and holds this sorter as parent, so
            // the sorter outlives the list.
            OCC.TColStd.TColStd_ListOfInteger ret = new OCC.TColStd.TColStd_ListOfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_BoundSortBox_Compare__SWIG_0(swigCPtr, OCC.Bnd.Bnd_Box.getCPtr(theBox)), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OCC.TColStd.TColStd_ListOfInteger Compare(OCC.gp.gp_Pln P) {
            OCC.TColStd.TColStd_ListOfInteger ret = new OCC.TColStd.TColStd_ListOfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_BoundSortBox_Compare__SWIG_1(swigCPtr, OCC.gp.gp_Pln.getCPtr(P)), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Dump() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_BoundSortBox_Dump(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Destroy() {
            // Leaves swigCPtr and swigCMemOwn unchanged, so a later Dispose still deletes the
            // native object when this wrapper owns it.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_BoundSortBox_Destroy(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

    }

}
