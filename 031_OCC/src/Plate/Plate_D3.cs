/*
 * Wraps a native Plate_D3 object created from four gp_XYZ values. Construction and MakeCopy yield
 * owned wrappers whose native object is deleted on Dispose. Every native call is followed by a
 * SWIGPendingException check that rethrows native errors. Like Plate_D2, it exposes no getters and
 * is passed by handle to the larger Plate_FreeGtoCConstraint overloads.
 */
namespace OCC.Plate
{
    using System;
    using System.Runtime.InteropServices;

    public class Plate_D3 : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        protected object swigParent;

        public Plate_D3(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Keeping Parent only when the pointer is borrowed keeps the owning object reachable while
        /// this wrapper is in use.
        /// </summary>
        public Plate_D3(IntPtr cPtr, bool cMemoryOwn, object Parent)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn)
            {
                swigParent = Parent;
            }
        }

        public static HandleRef getCPtr(Plate_D3 obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~Plate_D3()
        {
            Dispose();
        }

        /// <summary>
        /// Clearing swigCMemOwn before delete and zeroing the handle make later calls harmless.
        /// SuppressFinalize runs on every call, so the finalizer is skipped after an explicit
        /// Dispose.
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
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Plate_D3(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// The four pointers are taken from the arguments at call time. Disposing an argument
        /// before this line would pass a zero handle.
        /// </summary>
        public Plate_D3(OCC.gp.gp_XYZ duuu, OCC.gp.gp_XYZ duuv, OCC.gp.gp_XYZ duvv, OCC.gp.gp_XYZ dvvv) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_D3__SWIG_0(OCC.gp.gp_XYZ.getCPtr(duuu), OCC.gp.gp_XYZ.getCPtr(duuv), OCC.gp.gp_XYZ.getCPtr(duvv), OCC.gp.gp_XYZ.getCPtr(dvvv)), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public Plate_D3(Plate_D3 arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_D3__SWIG_1(Plate_D3.getCPtr(arg0)), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public Plate_D3 MakeCopy()
        {
            Plate_D3 ret = new Plate_D3(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_D3_MakeCopy(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// AsReference returns the same instance. AsCopy calls MakeCopy and so needs Ptr to be
        /// non-null.
        /// </summary>
        public struct CRef
        {
            public Plate_D3 Ptr;
            public CRef(Plate_D3 ptr) { Ptr = ptr; }
            public Plate_D3 AsReference() { return Ptr; }
            public Plate_D3 AsCopy() { return Ptr.MakeCopy(); }
        }
    }
}
