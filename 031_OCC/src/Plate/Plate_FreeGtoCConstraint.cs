/*
 * Wraps a native Plate_FreeGtoCConstraint built from a 2D point and pairs of Plate_D1, Plate_D2
 * and Plate_D3 derivative objects, passed by handle. After construction, the native object exposes
 * two indexed collections: Plate_PinpointConstraint items counted by nb_PPC and read by GetPPC,
 * and Plate_LinearScalarConstraint items counted by nb_LSC and read by LSC. Each accessor returns
 * a fresh wrapper marked as owner. Lifetime follows the same swigCMemOwn and Dispose scheme as the
 * derivative classes.
 */
namespace OCC.Plate
{
    using System;
    using System.Runtime.InteropServices;

    public class Plate_FreeGtoCConstraint : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        protected object swigParent;

        public Plate_FreeGtoCConstraint(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// With a borrowed pointer, Parent is kept referenced so its native memory outlives this
        /// wrapper.
        /// </summary>
        public Plate_FreeGtoCConstraint(IntPtr cPtr, bool cMemoryOwn, object Parent)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn)
            {
                swigParent = Parent;
            }
        }

        public static HandleRef getCPtr(Plate_FreeGtoCConstraint obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~Plate_FreeGtoCConstraint()
        {
            Dispose();
        }

        /// <summary>
        /// Runs its delete at most once. The flag is reset before delete_Plate_FreeGtoCConstraint
        /// and the handle is zeroed, so a second call finds IntPtr.Zero and skips the delete.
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
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Plate_FreeGtoCConstraint(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// The nine constructors fall into three groups by derivative order: D1 only, D1 and D2, or
        /// D1, D2 and D3. Each group has three forms: with IncrementalLoad and orientation, with
        /// IncrementalLoad only, and with neither. Every form calls its own numbered native entry
        /// point, and omitted values are not passed at all.
        /// </summary>
        public Plate_FreeGtoCConstraint(OCC.gp.gp_XY point2d, Plate_D1 D1S, Plate_D1 D1T, double IncrementalLoad, int orientation) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_FreeGtoCConstraint__SWIG_0(OCC.gp.gp_XY.getCPtr(point2d), Plate_D1.getCPtr(D1S), Plate_D1.getCPtr(D1T), IncrementalLoad, orientation), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Drops orientation and calls entry point 1 instead of 0. No value is filled in on the
        /// managed side.
        /// </summary>
        public Plate_FreeGtoCConstraint(OCC.gp.gp_XY point2d, Plate_D1 D1S, Plate_D1 D1T, double IncrementalLoad) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_FreeGtoCConstraint__SWIG_1(OCC.gp.gp_XY.getCPtr(point2d), Plate_D1.getCPtr(D1S), Plate_D1.getCPtr(D1T), IncrementalLoad), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Drops both trailing scalars. Only the point and the two first-derivative handles cross
        /// the boundary.
        /// </summary>
        public Plate_FreeGtoCConstraint(OCC.gp.gp_XY point2d, Plate_D1 D1S, Plate_D1 D1T) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_FreeGtoCConstraint__SWIG_2(OCC.gp.gp_XY.getCPtr(point2d), Plate_D1.getCPtr(D1S), Plate_D1.getCPtr(D1T)), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Adds the second-derivative pair. D2S and D2T are passed by handle, so they must not be
        /// disposed before this call returns.
        /// </summary>
        public Plate_FreeGtoCConstraint(OCC.gp.gp_XY point2d, Plate_D1 D1S, Plate_D1 D1T, Plate_D2 D2S, Plate_D2 D2T, double IncrementalLoad, int orientation) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_FreeGtoCConstraint__SWIG_3(OCC.gp.gp_XY.getCPtr(point2d), Plate_D1.getCPtr(D1S), Plate_D1.getCPtr(D1T), Plate_D2.getCPtr(D2S), Plate_D2.getCPtr(D2T), IncrementalLoad, orientation), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public Plate_FreeGtoCConstraint(OCC.gp.gp_XY point2d, Plate_D1 D1S, Plate_D1 D1T, Plate_D2 D2S, Plate_D2 D2T, double IncrementalLoad) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_FreeGtoCConstraint__SWIG_4(OCC.gp.gp_XY.getCPtr(point2d), Plate_D1.getCPtr(D1S), Plate_D1.getCPtr(D1T), Plate_D2.getCPtr(D2S), Plate_D2.getCPtr(D2T), IncrementalLoad), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public Plate_FreeGtoCConstraint(OCC.gp.gp_XY point2d, Plate_D1 D1S, Plate_D1 D1T, Plate_D2 D2S, Plate_D2 D2T) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_FreeGtoCConstraint__SWIG_5(OCC.gp.gp_XY.getCPtr(point2d), Plate_D1.getCPtr(D1S), Plate_D1.getCPtr(D1T), Plate_D2.getCPtr(D2S), Plate_D2.getCPtr(D2T)), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Full form with all three derivative pairs plus both scalars. It maps to native entry
        /// point 6, while the two shorter forms in this group map to 7 and 8.
        /// </summary>
        public Plate_FreeGtoCConstraint(OCC.gp.gp_XY point2d, Plate_D1 D1S, Plate_D1 D1T, Plate_D2 D2S, Plate_D2 D2T, Plate_D3 D3S, Plate_D3 D3T, double IncrementalLoad, int orientation) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_FreeGtoCConstraint__SWIG_6(OCC.gp.gp_XY.getCPtr(point2d), Plate_D1.getCPtr(D1S), Plate_D1.getCPtr(D1T), Plate_D2.getCPtr(D2S), Plate_D2.getCPtr(D2T), Plate_D3.getCPtr(D3S), Plate_D3.getCPtr(D3T), IncrementalLoad, orientation), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public Plate_FreeGtoCConstraint(OCC.gp.gp_XY point2d, Plate_D1 D1S, Plate_D1 D1T, Plate_D2 D2S, Plate_D2 D2T, Plate_D3 D3S, Plate_D3 D3T, double IncrementalLoad) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_FreeGtoCConstraint__SWIG_7(OCC.gp.gp_XY.getCPtr(point2d), Plate_D1.getCPtr(D1S), Plate_D1.getCPtr(D1T), Plate_D2.getCPtr(D2S), Plate_D2.getCPtr(D2T), Plate_D3.getCPtr(D3S), Plate_D3.getCPtr(D3T), IncrementalLoad), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public Plate_FreeGtoCConstraint(OCC.gp.gp_XY point2d, Plate_D1 D1S, Plate_D1 D1T, Plate_D2 D2S, Plate_D2 D2T, Plate_D3 D3S, Plate_D3 D3T) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_FreeGtoCConstraint__SWIG_8(OCC.gp.gp_XY.getCPtr(point2d), Plate_D1.getCPtr(D1S), Plate_D1.getCPtr(D1T), Plate_D2.getCPtr(D2S), Plate_D2.getCPtr(D2T), Plate_D3.getCPtr(D3S), Plate_D3.getCPtr(D3T)), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Gives the count of pinpoint constraints held natively. GetPPC takes the index
        /// separately, with no link between the two calls in managed code.
        /// </summary>
        public int nb_PPC()
        {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_FreeGtoCConstraint_nb_PPC(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Plate_PinpointConstraint GetPPC(int Index)
        {
            // Index is passed through without a managed range check. Each call builds a new owning
            // wrapper, so two calls with the same index yield two objects to dispose.
            Plate_PinpointConstraint ret = new Plate_PinpointConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_FreeGtoCConstraint_GetPPC(swigCPtr, Index), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Gives the count of linear scalar constraints, the companion to LSC, just as nb_PPC is to
        /// GetPPC.
        /// </summary>
        public int nb_LSC()
        {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_FreeGtoCConstraint_nb_LSC(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Plate_LinearScalarConstraint LSC(int Index)
        {
            // As with GetPPC, Index goes to native code unchecked, and the result is a separately
            // owned Plate_LinearScalarConstraint wrapper.
            Plate_LinearScalarConstraint ret = new Plate_LinearScalarConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_FreeGtoCConstraint_LSC(swigCPtr, Index), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Plate_FreeGtoCConstraint MakeCopy()
        {
            // The copy is owned by the new wrapper, so it must be disposed independently of this
            // one.
            Plate_FreeGtoCConstraint ret = new Plate_FreeGtoCConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_FreeGtoCConstraint_MakeCopy(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// AsCopy yields an owned duplicate via MakeCopy, while AsReference shares this instance. A
        /// null Ptr makes AsCopy throw NullReferenceException.
        /// </summary>
        public struct CRef
        {
            public Plate_FreeGtoCConstraint Ptr;
            public CRef(Plate_FreeGtoCConstraint ptr) { Ptr = ptr; }
            public Plate_FreeGtoCConstraint AsReference() { return Ptr; }
            public Plate_FreeGtoCConstraint AsCopy() { return Ptr.MakeCopy(); }
        }
    }
}
