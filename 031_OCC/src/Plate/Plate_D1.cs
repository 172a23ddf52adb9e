/*
 * Wraps a native Plate_D1 object built from two gp_XYZ values; DU and DV read them back as new
 * gp_XYZ wrappers. Each call passes swigCPtr to a P/Invoke entry point and then checks
 * SWIGPendingException, so a native error surfaces as a managed exception. swigCMemOwn decides
 * whether Dispose, directly or from the finalizer, deletes the native object. Objects from
 * MakeCopy and the copy constructor are always owned by their new wrapper.
 */
namespace OCC.Plate
{
    using System;
    using System.Runtime.InteropServices;

    public class Plate_D1 : IDisposable
    {
        /// <summary>
        /// A HandleRef keeps this wrapper reachable for the length of any P/Invoke call that uses
        /// the pointer. Dispose zeroes it.
        /// </summary>
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        protected object swigParent;

        public Plate_D1(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// For a borrowed pointer, holding Parent keeps that object reachable for as long as this
        /// wrapper uses its memory.
        /// </summary>
        public Plate_D1(IntPtr cPtr, bool cMemoryOwn, object Parent)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn)
            {
                swigParent = Parent;
            }
        }

        public static HandleRef getCPtr(Plate_D1 obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~Plate_D1()
        {
            Dispose();
        }

        /// <summary>
        /// Repeat calls do nothing. The ownership flag is cleared before the delete and the handle
        /// is zeroed afterwards, so the native object is freed at most once. A non-owning wrapper
        /// only drops its pointer.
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
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Plate_D1(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        public Plate_D1(OCC.gp.gp_XYZ du, OCC.gp.gp_XYZ dv) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_D1__SWIG_0(OCC.gp.gp_XYZ.getCPtr(du), OCC.gp.gp_XYZ.getCPtr(dv)), true)
        {
            // The check runs after the base constructor has already made this wrapper the owner,
            // so the exception is thrown with the native pointer already held.
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public Plate_D1(Plate_D1 arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_D1__SWIG_1(Plate_D1.getCPtr(arg0)), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public OCC.gp.gp_XYZ DU()
        {
            // The returned wrapper is marked as owner, so disposing it deletes its own native
            // object, not this one.
            OCC.gp.gp_XYZ ret = new OCC.gp.gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_D1_DU(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OCC.gp.gp_XYZ DV()
        {
            OCC.gp.gp_XYZ ret = new OCC.gp.gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_D1_DV(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Plate_D1 MakeCopy()
        {
            Plate_D1 ret = new Plate_D1(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_D1_MakeCopy(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// AsReference returns the same wrapper, so disposing it affects every holder. AsCopy
        /// returns an independently owned duplicate and throws NullReferenceException when Ptr is
        /// null.
        /// </summary>
        public struct CRef
        {
            public Plate_D1 Ptr;
            public CRef(Plate_D1 ptr) { Ptr = ptr; }
            public Plate_D1 AsReference() { return Ptr; }
            public Plate_D1 AsCopy() { return Ptr.MakeCopy(); }
        }
    }
}
