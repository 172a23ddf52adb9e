/*
 * Wraps a native sampled-curve constraint built from a sequence of pinpoint constraints and an
 * integer n, for passing to Plate_Plate.Load. It uses the same ownership scheme as Plate_Plate:
 * swigCMemOwn decides whether Dispose deletes the native object, swigParent keeps an owner alive
 * for borrowed wrappers, and every native call is followed by a pending-exception check.
 */
namespace OCC.Plate
{
    public class Plate_SampledCurveConstraint : System.IDisposable
    {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;
        protected object swigParent;

        public Plate_SampledCurveConstraint(System.IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public Plate_SampledCurveConstraint(System.IntPtr cPtr, bool cMemoryOwn, object Parent)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn)
            {
                swigParent = Parent;
            }
        }

        public static System.Runtime.InteropServices.HandleRef getCPtr(Plate_SampledCurveConstraint obj)
        {
            // A null argument yields a zero handle, which is how a missing constraint would reach
            // Load.
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~Plate_SampledCurveConstraint()
        {
            Dispose();
        }
        public virtual void Dispose()
        {
            // The release is locked: the native object is deleted only if owned, then the handle
            // is zeroed so repeated calls do nothing.
            lock (this)
            {
                if (swigCPtr.Handle != System.IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Plate_SampledCurveConstraint(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
            }
        }
        /// <summary>
        /// Both arguments go straight to the native constructor with no check on n here, and this
        /// wrapper owns the new object.
        /// </summary>
        public Plate_SampledCurveConstraint(Plate_SequenceOfPinpointConstraint SOPPC, int n) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_SampledCurveConstraint(Plate_SequenceOfPinpointConstraint.getCPtr(SOPPC), n), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public Plate_LinearXYZConstraint LXYZC()
        {
            // Wrapped as owned, so every call produces a separate wrapper that deletes its native
            // object on Dispose.
            Plate_LinearXYZConstraint tmp = new Plate_LinearXYZConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_SampledCurveConstraint_LXYZC(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmp;
        }

        public Plate_SampledCurveConstraint MakeCopy()
        {
            // An owned duplicate; disposing it leaves this constraint intact.
            Plate_SampledCurveConstraint tmp = new Plate_SampledCurveConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_SampledCurveConstraint_MakeCopy(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmp;
        }

        /// <summary>
        /// AsReference shares this wrapper; AsCopy goes through MakeCopy and throws
        /// NullReferenceException if Ptr is null.
        /// </summary>
        public struct CRef
        {
            public Plate_SampledCurveConstraint Ptr;
            public CRef(Plate_SampledCurveConstraint ptr) { Ptr = ptr; }
            public Plate_SampledCurveConstraint AsReference() { return Ptr; }
            public Plate_SampledCurveConstraint AsCopy() { return Ptr.MakeCopy(); }
        }
    }
}
