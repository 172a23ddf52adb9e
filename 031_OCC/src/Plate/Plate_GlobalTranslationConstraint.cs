/*
 * Wraps a native Plate_GlobalTranslationConstraint built from a TColgp_SequenceOfXY of 2D points.
 * Its one query, LXYZC, returns the constraint as a Plate_LinearXYZConstraint in a newly owned
 * wrapper. Construction, queries and MakeCopy each check SWIGPendingException right after the
 * native call. Lifetime is governed by swigCMemOwn, and Dispose frees the native object only when
 * this wrapper owns it.
 */
namespace OCC.Plate
{
    using System;
    using System.Runtime.InteropServices;

    public class Plate_GlobalTranslationConstraint : IDisposable
    {
        /// <summary>
        /// Stays zero after Dispose. Later calls such as LXYZC would then pass a zero handle to
        /// native code.
        /// </summary>
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        protected object swigParent;

        public Plate_GlobalTranslationConstraint(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A borrowed wrapper keeps Parent referenced, tying the owner's lifetime to this view.
        /// </summary>
        public Plate_GlobalTranslationConstraint(IntPtr cPtr, bool cMemoryOwn, object Parent)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn)
            {
                swigParent = Parent;
            }
        }

        public static HandleRef getCPtr(Plate_GlobalTranslationConstraint obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~Plate_GlobalTranslationConstraint()
        {
            Dispose();
        }

        /// <summary>
        /// Zeroing the handle and clearing ownership before returning make repeat calls, including
        /// the finalizer's, skip the delete.
        /// </summary>
        public virtual void Dispose()
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Plate_GlobalTranslationConstraint(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// The sequence is handed over by handle, so SOfXY must still be undisposed when this call
        /// runs.
        /// </summary>
        public Plate_GlobalTranslationConstraint(OCC.TColgp.TColgp_SequenceOfXY SOfXY) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_GlobalTranslationConstraint(OCC.TColgp.TColgp_SequenceOfXY.getCPtr(SOfXY)), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public Plate_LinearXYZConstraint LXYZC()
        {
            // A new owning wrapper is created on every call. Callers dispose each returned
            // Plate_LinearXYZConstraint separately from this object.
            Plate_LinearXYZConstraint ret = new Plate_LinearXYZConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_GlobalTranslationConstraint_LXYZC(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Plate_GlobalTranslationConstraint MakeCopy()
        {
            // The duplicate gets its own owning wrapper and outlives a Dispose of the original.
            Plate_GlobalTranslationConstraint ret = new Plate_GlobalTranslationConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_GlobalTranslationConstraint_MakeCopy(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// AsReference shares this wrapper and its lifetime. AsCopy makes a separately owned
        /// duplicate and needs Ptr to be non-null.
        /// </summary>
        public struct CRef
        {
            public Plate_GlobalTranslationConstraint Ptr;
            public CRef(Plate_GlobalTranslationConstraint ptr) { Ptr = ptr; }
            public Plate_GlobalTranslationConstraint AsReference() { return Ptr; }
            public Plate_GlobalTranslationConstraint AsCopy() { return Ptr.MakeCopy(); }
        }
    }
}
