/*
 * Creates native sphere builders from a radius, optionally placed by a gp_Pnt center or a gp_Ax2
 * frame, with zero to three extra angle values. Each of the twelve public overloads maps to its
 * own numbered native constructor, takes ownership of the result and throws if a native exception
 * is pending. The derived pointer is stored here while BRepPrimAPI_MakeOneAxis receives the upcast
 * pointer. Dispose deletes through the derived pointer and then lets the base release its part,
 * and Sphere hands out an unowned wrapper for the inner primitive.
 */
namespace OCC.BRepPrimAPI
{
    public class BRepPrimAPI_MakeSphere : BRepPrimAPI_MakeOneAxis
    {
        /// <summary>
        /// Derived-type native pointer used for every call made by this class; reset to zero once
        /// disposed.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// cMemoryOwn decides whether Dispose will delete the native sphere builder; the upcast
        /// pointer goes to the base.
        /// </summary>
        public BRepPrimAPI_MakeSphere(global::System.IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeSphere_SWIGUpcast(cPtr), cMemoryOwn)
        {
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Parent is passed through to the base; the pointer handling matches the constructor
        /// above.
        /// </summary>
        public BRepPrimAPI_MakeSphere(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeSphere_SWIGUpcast(cPtr), cMemoryOwn, Parent)
        {
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns the stored handle, or a handle around IntPtr.Zero when obj is null.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(BRepPrimAPI_MakeSphere obj)
        {
            return (obj != null) ? obj.swigCPtr : new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }

        /// <summary>
        /// Runs Dispose from the finalizer so an owned native builder is still freed if Dispose was
        /// never called.
        /// </summary>
        ~BRepPrimAPI_MakeSphere() { Dispose(); }

        public override void Dispose()
        {
            // Concurrent Dispose calls on one instance run one after another, so the delete cannot
            // happen twice.
            lock (this)
            {
                if ((swigCPtr.Handle != System.IntPtr.Zero) && swigCMemOwn)
                {
                    // The shared ownership flag is cleared first; a repeated Dispose then sees a
                    // zero handle and false ownership and deletes nothing.
                    swigCMemOwn = false;
                    SWIG.OCCwrapCSharpPINVOKE.delete_BRepPrimAPI_MakeSphere(swigCPtr);
                }
                // After this, the handle is zero whether or not the native object was owned.
                swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                // The finalizer is suppressed because cleanup has already run; base.Dispose then
                // handles the base's state.
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// The radius is passed to native code as is, with no validation here, and the
        /// pending-exception check follows the native call.
        /// </summary>
        public BRepPrimAPI_MakeSphere(double R) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeSphere__SWIG_0(R), true)
        {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Extra doubles select the overload. With R alone and zero to three doubles, the calls map
        /// to __SWIG_0 through __SWIG_3.
        /// </summary>
        public BRepPrimAPI_MakeSphere(double R, double angle) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeSphere__SWIG_1(R, angle), true)
        {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        public BRepPrimAPI_MakeSphere(double R, double angle1, double angle2) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeSphere__SWIG_2(R, angle1, angle2), true)
        {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        public BRepPrimAPI_MakeSphere(double R, double angle1, double angle2, double angle3) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeSphere__SWIG_3(R, angle1, angle2, angle3), true)
        {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Center overloads map to __SWIG_4 through __SWIG_7. For example, (center, 5.0, a1, a2)
        /// reaches __SWIG_6 with the point handle followed by the three doubles.
        /// </summary>
        public BRepPrimAPI_MakeSphere(OCC.gp.gp_Pnt Center, double R) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeSphere__SWIG_4(OCC.gp.gp_Pnt.getCPtr(Center), R), true)
        {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepPrimAPI_MakeSphere(OCC.gp.gp_Pnt Center, double R, double angle) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeSphere__SWIG_5(OCC.gp.gp_Pnt.getCPtr(Center), R, angle), true)
        {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        public BRepPrimAPI_MakeSphere(OCC.gp.gp_Pnt Center, double R, double angle1, double angle2) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeSphere__SWIG_6(OCC.gp.gp_Pnt.getCPtr(Center), R, angle1, angle2), true)
        {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        public BRepPrimAPI_MakeSphere(OCC.gp.gp_Pnt Center, double R, double angle1, double angle2, double angle3) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeSphere__SWIG_7(OCC.gp.gp_Pnt.getCPtr(Center), R, angle1, angle2, angle3), true)
        {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Axis overloads take a gp_Ax2 frame and map to __SWIG_8 through __SWIG_11 in the same
        /// order of extra angles.
        /// </summary>
        public BRepPrimAPI_MakeSphere(OCC.gp.gp_Ax2 Axis, double R) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeSphere__SWIG_8(OCC.gp.gp_Ax2.getCPtr(Axis), R), true)
        {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepPrimAPI_MakeSphere(OCC.gp.gp_Ax2 Axis, double R, double angle) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeSphere__SWIG_9(OCC.gp.gp_Ax2.getCPtr(Axis), R, angle), true)
        {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        public BRepPrimAPI_MakeSphere(OCC.gp.gp_Ax2 Axis, double R, double angle1, double angle2) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeSphere__SWIG_10(OCC.gp.gp_Ax2.getCPtr(Axis), R, angle1, angle2), true)
        {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        public BRepPrimAPI_MakeSphere(OCC.gp.gp_Ax2 Axis, double R, double angle1, double angle2, double angle3) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeSphere__SWIG_11(OCC.gp.gp_Ax2.getCPtr(Axis), R, angle1, angle2, angle3), true)
        {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// The result is built with cMemoryOwn false and this builder as parent, so disposing it
        /// leaves the inner native object in place.
        /// </summary>
        public OCC.BRepPrim.BRepPrim_Sphere Sphere() { OCC.BRepPrim.BRepPrim_Sphere ret = new OCC.BRepPrim.BRepPrim_Sphere(SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeSphere_Sphere(swigCPtr), false, this); if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

    }
}
