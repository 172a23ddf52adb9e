/*
 * Wraps a native Plate_D2 object created from three gp_XYZ values. It follows the same ownership
 * scheme as Plate_D1: swigCPtr holds the pointer, swigCMemOwn decides whether Dispose deletes it,
 * and every native call is followed by a SWIGPendingException check. Only construction, copying
 * and disposal are exposed, so instances mostly serve as arguments to constraint constructors such
 * as Plate_FreeGtoCConstraint.
 */
namespace OCC.Plate
{
    using System;
    using System.Runtime.InteropServices;

    public class Plate_D2 : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        protected object swigParent;

        public Plate_D2(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A non-owning wrapper keeps Parent referenced so the object whose memory it points into
        /// stays alive.
        /// </summary>
        public Plate_D2(IntPtr cPtr, bool cMemoryOwn, object Parent)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn)
            {
                swigParent = Parent;
            }
        }

        public static HandleRef getCPtr(Plate_D2 obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~Plate_D2()
        {
            Dispose();
        }

        /// <summary>
        /// Safe to call more than once. After the first call the handle is zero and nothing is
        /// deleted again. Wrappers that never owned their pointer only clear it.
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
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Plate_D2(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Any of the three arguments may be null here; getCPtr on gp_XYZ decides what pointer
        /// reaches native code.
        /// </summary>
        public Plate_D2(OCC.gp.gp_XYZ duu, OCC.gp.gp_XYZ duv, OCC.gp.gp_XYZ dvv) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_D2__SWIG_0(OCC.gp.gp_XYZ.getCPtr(duu), OCC.gp.gp_XYZ.getCPtr(duv), OCC.gp.gp_XYZ.getCPtr(dvv)), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public Plate_D2(Plate_D2 arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_D2__SWIG_1(Plate_D2.getCPtr(arg0)), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public Plate_D2 MakeCopy()
        {
            Plate_D2 ret = new Plate_D2(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_D2_MakeCopy(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// AsCopy goes through MakeCopy, giving a separately owned object, while AsReference shares
        /// this wrapper and its lifetime.
        /// </summary>
        public struct CRef
        {
            public Plate_D2 Ptr;
            public CRef(Plate_D2 ptr) { Ptr = ptr; }
            public Plate_D2 AsReference() { return Ptr; }
            public Plate_D2 AsCopy() { return Ptr.MakeCopy(); }
        }
    }
}
