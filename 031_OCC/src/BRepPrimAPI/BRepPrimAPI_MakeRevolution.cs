/*
 * Wraps a native revolution builder. Each public constructor passes a Geom_Curve handle,
 * optionally a gp_Ax2 and up to three doubles, to a matching native constructor. It then takes
 * ownership of the returned pointer and rethrows any error the native side left pending. The
 * pointer constructors give BRepPrimAPI_MakeOneAxis an upcast pointer but keep the original one
 * here, and Dispose deletes through that original before handing off to the base.
 */
namespace OCC.BRepPrimAPI
{
    public class BRepPrimAPI_MakeRevolution : BRepPrimAPI_MakeOneAxis
    {
        /// <summary>
        /// Native pointer as this derived type; the base holds the upcast form of the same object,
        /// and this one is zeroed by Dispose.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// Wraps an existing native pointer; with cMemoryOwn true, Dispose deletes the native
        /// object, and with false it is left alone.
        /// </summary>
        public BRepPrimAPI_MakeRevolution(global::System.IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeRevolution_SWIGUpcast(cPtr), cMemoryOwn)
        {
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Parent is forwarded unchanged to the base constructor; otherwise identical to the
        /// two-argument form.
        /// </summary>
        public BRepPrimAPI_MakeRevolution(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeRevolution_SWIGUpcast(cPtr), cMemoryOwn, Parent)
        {
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null argument yields a HandleRef holding IntPtr.Zero, so a native call receives a null
        /// pointer instead of this method throwing.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(BRepPrimAPI_MakeRevolution obj)
        {
            return (obj != null) ? obj.swigCPtr : new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }

        /// <summary>
        /// The finalizer reuses Dispose, so an owned builder that was never disposed is still
        /// deleted when collected.
        /// </summary>
        ~BRepPrimAPI_MakeRevolution() { Dispose(); }

        public override void Dispose()
        {
            // Locking on the instance serializes concurrent Dispose calls, so only one of them can
            // reach the delete.
            lock (this)
            {
                if ((swigCPtr.Handle != System.IntPtr.Zero) && swigCMemOwn)
                {
                    // The inherited ownership flag is cleared before the delete, so a second
                    // Dispose, which also finds a zero handle, skips it.
                    swigCMemOwn = false;
                    SWIG.OCCwrapCSharpPINVOKE.delete_BRepPrimAPI_MakeRevolution(swigCPtr);
                }
                // Zeroed even when the memory was never owned, so later calls through this wrapper
                // pass a null pointer.
                swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Each public constructor runs the native constructor first and chains to the owning
        /// pointer constructor; a native failure is only thrown after that wrapper exists.
        /// </summary>
        public BRepPrimAPI_MakeRevolution(OCC.Geom.Geom_Curve Meridian) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeRevolution__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(Meridian)), true)
        {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The doubles reach the native side unchanged; C# performs no range check on VMin, VMax or
        /// angle.
        /// </summary>
        public BRepPrimAPI_MakeRevolution(OCC.Geom.Geom_Curve Meridian, double angle) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeRevolution__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(Meridian), angle), true)
        {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        public BRepPrimAPI_MakeRevolution(OCC.Geom.Geom_Curve Meridian, double VMin, double VMax) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeRevolution__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(Meridian), VMin, VMax), true)
        {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        public BRepPrimAPI_MakeRevolution(OCC.Geom.Geom_Curve Meridian, double VMin, double VMax, double angle) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeRevolution__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(Meridian), VMin, VMax, angle), true)
        {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Overloads with Axes pass the axes handle before the meridian handle, matching the native
        /// argument order.
        /// </summary>
        public BRepPrimAPI_MakeRevolution(OCC.gp.gp_Ax2 Axes, OCC.Geom.Geom_Curve Meridian) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeRevolution__SWIG_4(OCC.gp.gp_Ax2.getCPtr(Axes), OCC.Standard.Standard_Transient.getCPtr(Meridian)), true)
        {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepPrimAPI_MakeRevolution(OCC.gp.gp_Ax2 Axes, OCC.Geom.Geom_Curve Meridian, double angle) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeRevolution__SWIG_5(OCC.gp.gp_Ax2.getCPtr(Axes), OCC.Standard.Standard_Transient.getCPtr(Meridian), angle), true)
        {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        public BRepPrimAPI_MakeRevolution(OCC.gp.gp_Ax2 Axes, OCC.Geom.Geom_Curve Meridian, double VMin, double VMax) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeRevolution__SWIG_6(OCC.gp.gp_Ax2.getCPtr(Axes), OCC.Standard.Standard_Transient.getCPtr(Meridian), VMin, VMax), true)
        {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        public BRepPrimAPI_MakeRevolution(OCC.gp.gp_Ax2 Axes, OCC.Geom.Geom_Curve Meridian, double VMin, double VMax, double angle) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeRevolution__SWIG_7(OCC.gp.gp_Ax2.getCPtr(Axes), OCC.Standard.Standard_Transient.getCPtr(Meridian), VMin, VMax, angle), true)
        {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// The result wraps the inner native object with cMemoryOwn false and this builder as
        /// parent, so disposing the result never deletes that object.
        /// </summary>
        public OCC.BRepPrim.BRepPrim_Revolution Revolution() { OCC.BRepPrim.BRepPrim_Revolution ret = new OCC.BRepPrim.BRepPrim_Revolution(SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeRevolution_Revolution(swigCPtr), false, this); if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

    }
}
