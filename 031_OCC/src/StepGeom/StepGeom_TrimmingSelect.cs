/*
 * Wraps a native STEP select value used as a trimming entry, which can be read as a Cartesian
 * point or as a parameter value. Unlike the entity wrappers beside it, it keeps its own typed
 * native handle next to the upcast pointer passed to its StepData_SelectType base. It also
 * releases native memory itself in Dispose. Each accessor forwards to OCCwrapCSharpPINVOKE and
 * rethrows any native exception left pending.
 */
namespace OCC.StepGeom
{
    public class StepGeom_TrimmingSelect : OCC.StepData.StepData_SelectType
    {
        /// <summary>
        /// Native pointer as this exact type. The base class receives the upcast form, and every
        /// call in this class uses this one.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// The base gets the pointer converted by the upcast call while this class stores the
        /// original. Each level then passes the form its own native functions expect.
        /// </summary>
        public StepGeom_TrimmingSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmingSelect_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Same as the two-argument constructor, but also hands Parent on to the base.
        /// </summary>
        public StepGeom_TrimmingSelect(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmingSelect_SWIGUpcast(cPtr), cMemoryOwn, Parent)
        {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepGeom_TrimmingSelect obj)
        {
            // A null wrapper maps to a zero handle, so the native side receives a null pointer
            // instead of the managed code throwing.
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~StepGeom_TrimmingSelect()
        {
            Dispose();
        }

        public override void Dispose()
        {
            // The lock keeps a finalizer and an explicit Dispose from running this block at the
            // same time. The ownership flag is cleared before the delete and the handle is zeroed,
            // so a repeated call only reaches base.Dispose.
            lock(this)
            {
                if (swigCPtr.Handle != global::System.IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepGeom_TrimmingSelect(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // After an explicit call, this stops the finalizer from running Dispose a second
                // time.
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public StepGeom_TrimmingSelect() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_TrimmingSelect(), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public OCC.StepGeom.StepGeom_CartesianPoint CartesianPoint()
        {
        OCC.StepGeom.StepGeom_CartesianPoint ret = new OCC.StepGeom.StepGeom_CartesianPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmingSelect_CartesianPoint(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetParameterValue(double aParameterValue)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmingSelect_SetParameterValue(swigCPtr, aParameterValue);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public double ParameterValue()
        {
        double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmingSelect_ParameterValue(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
