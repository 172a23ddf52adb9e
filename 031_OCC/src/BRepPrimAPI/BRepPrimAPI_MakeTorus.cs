/*
 * Creates native torus builders from two radii R1 and R2, optionally positioned by a gp_Ax2, with
 * zero to three further angle values. Each of the eight public overloads calls its own numbered
 * native constructor, owns the returned pointer and throws if the native call left an exception
 * pending. The base BRepPrimAPI_MakeOneAxis holds the upcast pointer, while this class keeps the
 * derived one and deletes it in Dispose before the base cleans up. Torus exposes the inner
 * primitive without taking ownership.
 */
namespace OCC.BRepPrimAPI
{
    public class BRepPrimAPI_MakeTorus : BRepPrimAPI_MakeOneAxis
    {
        /// <summary>
        /// Derived-type native pointer used by Torus and Dispose; set to zero once disposed.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// Stores the derived pointer and hands the upcast pointer and ownership flag to the base.
        /// </summary>
        public BRepPrimAPI_MakeTorus(global::System.IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeTorus_SWIGUpcast(cPtr), cMemoryOwn)
        {
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public BRepPrimAPI_MakeTorus(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeTorus_SWIGUpcast(cPtr), cMemoryOwn, Parent)
        {
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null obj maps to a handle around IntPtr.Zero rather than an exception.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(BRepPrimAPI_MakeTorus obj)
        {
            return (obj != null) ? obj.swigCPtr : new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }

        /// <summary>
        /// The finalizer shares Dispose, so an owned native torus builder is freed even without an
        /// explicit call.
        /// </summary>
        ~BRepPrimAPI_MakeTorus() { Dispose(); }

        public override void Dispose()
        {
            // Concurrent Dispose calls run one at a time, so at most one reaches the delete.
            lock (this)
            {
                if ((swigCPtr.Handle != System.IntPtr.Zero) && swigCMemOwn)
                {
                    // Clearing the flag before the delete makes any later Dispose skip it, because
                    // that call finds a zero handle and false ownership.
                    swigCMemOwn = false;
                    SWIG.OCCwrapCSharpPINVOKE.delete_BRepPrimAPI_MakeTorus(swigCPtr);
                }
                // Zeroed whether or not the memory was owned, and before base.Dispose runs.
                swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// R1 and R2 are forwarded unchanged, with no check here; the pending-exception check comes
        /// after the native constructor returns.
        /// </summary>
        public BRepPrimAPI_MakeTorus(double R1, double R2) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeTorus__SWIG_0(R1, R2), true)
        {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepPrimAPI_MakeTorus(double R1, double R2, double angle) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeTorus__SWIG_1(R1, R2, angle), true)
        {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        public BRepPrimAPI_MakeTorus(double R1, double R2, double angle1, double angle2) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeTorus__SWIG_2(R1, R2, angle1, angle2), true)
        {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// The five-double overload passes angle1, angle2 and then angle, in that order, to
        /// __SWIG_3.
        /// </summary>
        public BRepPrimAPI_MakeTorus(double R1, double R2, double angle1, double angle2, double angle) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeTorus__SWIG_3(R1, R2, angle1, angle2, angle), true)
        {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Axes overloads map to __SWIG_4 through __SWIG_7. For example, (Axes, R1, R2, a1, a2)
        /// reaches __SWIG_6 with the axes handle first.
        /// </summary>
        public BRepPrimAPI_MakeTorus(OCC.gp.gp_Ax2 Axes, double R1, double R2) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeTorus__SWIG_4(OCC.gp.gp_Ax2.getCPtr(Axes), R1, R2), true)
        {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepPrimAPI_MakeTorus(OCC.gp.gp_Ax2 Axes, double R1, double R2, double angle) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeTorus__SWIG_5(OCC.gp.gp_Ax2.getCPtr(Axes), R1, R2, angle), true)
        {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        public BRepPrimAPI_MakeTorus(OCC.gp.gp_Ax2 Axes, double R1, double R2, double angle1, double angle2) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeTorus__SWIG_6(OCC.gp.gp_Ax2.getCPtr(Axes), R1, R2, angle1, angle2), true)
        {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepPrimAPI_MakeTorus(OCC.gp.gp_Ax2 Axes, double R1, double R2, double angle1, double angle2, double angle) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeTorus__SWIG_7(OCC.gp.gp_Ax2.getCPtr(Axes), R1, R2, angle1, angle2, angle), true)
        {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// The result wraps the inner native object with cMemoryOwn false and this builder as
        /// parent, so disposing it does not delete that object.
        /// </summary>
        public OCC.BRepPrim.BRepPrim_Torus Torus() { OCC.BRepPrim.BRepPrim_Torus ret = new OCC.BRepPrim.BRepPrim_Torus(SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeTorus_Torus(swigCPtr), false, this); if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

    }
}
