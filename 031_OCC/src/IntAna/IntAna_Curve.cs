/*
 * Wraps a native curve object behind a pointer held in a HandleRef and forwards each operation to
 * a P/Invoke entry point that takes that pointer first. After every native call the wrapper checks
 * a pending-exception slot and rethrows it, so a native error surfaces as a .NET exception at the
 * call that caused it. The Set methods and the queries all act on the same native object, so a
 * query sees whatever state earlier calls on this wrapper left there. Dispose, called directly or
 * from the finalizer, deletes the native object only when this wrapper owns it.
 */
namespace OCC.IntAna {
    public class IntAna_Curve : System.IDisposable {
        /// <summary>
        /// Holds this wrapper as the HandleRef owner, so the wrapper stays reachable for the length
        /// of any native call that receives it; after Dispose it becomes a zero handle.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object; for a borrowed pointer Dispose
        /// only drops the handle.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Set only for borrowed pointers: the reference keeps the lending object reachable, and so
        /// not finalized, while this wrapper still uses its pointer.
        /// </summary>
        protected object swigParent;


        public IntAna_Curve(nint cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public IntAna_Curve(nint cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn)
                swigParent = Parent;
        }


        /// <summary>
        /// A null wrapper maps to a zero handle, so the native call receives a null pointer rather
        /// than this method throwing.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(IntAna_Curve obj) => (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;

        ~IntAna_Curve() => Dispose();

        /// <summary>
        /// Repeat calls are harmless: once the handle is zero, deletion is skipped.
        /// </summary>
        public virtual void Dispose() {
            lock (this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Ownership is cleared before the delete call, so a re-entrant call on the
                        // same thread finds nothing to delete.
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_IntAna_Curve(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                // Runs even when the handle was already zero, so a disposed wrapper is not
                // finalized later.
                System.GC.SuppressFinalize(this);
            }
        }
        /// <summary>
        /// Takes ownership of a newly allocated native curve; if a pending native exception is then
        /// thrown, the half-built wrapper still owns the pointer and its finalizer can release it.
        /// </summary>
        public IntAna_Curve() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_Curve(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The cylinder goes in only by its native pointer and is not stored on this wrapper; the
        /// coefficients, tolerance, domain bounds and two flags go by value.
        /// </summary>
        public void SetCylinderQuadValues(OCC.gp.gp_Cylinder Cylinder, double Qxx, double Qyy, double Qzz, double Qxy, double Qxz, double Qyz, double Qx, double Qy, double Qz, double Q1, double Tol, double DomInf, double DomSup, bool TwoZForATheta, bool ZIsPositive) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_Curve_SetCylinderQuadValues(swigCPtr, OCC.gp.gp_Cylinder.getCPtr(Cylinder), Qxx, Qyy, Qzz, Qxy, Qxz, Qyz, Qx, Qy, Qz, Q1, Tol, DomInf, DomSup, TwoZForATheta, ZIsPositive);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetConeQuadValues(OCC.gp.gp_Cone Cone, double Qxx, double Qyy, double Qzz, double Qxy, double Qxz, double Qyz, double Qx, double Qy, double Qz, double Q1, double Tol, double DomInf, double DomSup, bool TwoZForATheta, bool ZIsPositive) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_Curve_SetConeQuadValues(swigCPtr, OCC.gp.gp_Cone.getCPtr(Cone), Qxx, Qyy, Qzz, Qxy, Qxz, Qyz, Qx, Qy, Qz, Q1, Tol, DomInf, DomSup, TwoZForATheta, ZIsPositive);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool IsOpen() {
          bool __ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_Curve_IsOpen(swigCPtr);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return __ret;
        }

        /// <summary>
        /// The native side writes the bounds into the two ref arguments; their values on entry are
        /// passed in as well.
        /// </summary>
        public void Domain(ref double theFirst, ref double theLast) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_Curve_Domain(swigCPtr, ref theFirst, ref theLast);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool IsConstant() {
          bool __ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_Curve_IsConstant(swigCPtr);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return __ret;
        }

        public bool IsFirstOpen() {
          bool __ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_Curve_IsFirstOpen(swigCPtr);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return __ret;
        }

        public bool IsLastOpen() {
          bool __ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_Curve_IsLastOpen(swigCPtr);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return __ret;
        }

        /// <summary>
        /// Each call wraps a newly returned native point with ownership, so every result needs its
        /// own Dispose or finalization.
        /// </summary>
        public OCC.gp.gp_Pnt Value(double Theta) {
          OCC.gp.gp_Pnt __ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_Curve_Value(swigCPtr, Theta), true);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return __ret;
        }

        /// <summary>
        /// P and V must already wrap live native objects: only their pointers are passed, the
        /// native side writes into them, and the ref variables themselves are never reassigned
        /// here.
        /// </summary>
        public bool D1u(double Theta, ref OCC.gp.gp_Pnt P, ref OCC.gp.gp_Vec V) {
          bool __ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_Curve_D1u(swigCPtr, Theta, OCC.gp.gp_Pnt.getCPtr(P), OCC.gp.gp_Vec.getCPtr(V));
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return __ret;
        }

        /// <summary>
        /// Results land in the native list behind theParams; the ref is never reassigned, so the
        /// caller's own list object holds them afterwards.
        /// </summary>
        public void FindParameter(OCC.gp.gp_Pnt P, ref OCC.TColStd.TColStd_ListOfReal theParams) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_Curve_FindParameter(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P), OCC.TColStd.TColStd_ListOfReal.getCPtr(theParams));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetIsFirstOpen(bool Flag) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_Curve_SetIsFirstOpen(swigCPtr, Flag);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetIsLastOpen(bool Flag) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_Curve_SetIsLastOpen(swigCPtr, Flag);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetDomain(double theFirst, double theLast) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_Curve_SetDomain(swigCPtr, theFirst, theLast);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The new wrapper owns an independent native object, unlike CRef.AsReference, which hands
        /// back this same wrapper.
        /// </summary>
        public IntAna_Curve MakeCopy() {
          IntAna_Curve __ret = new IntAna_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_Curve_MakeCopy(swigCPtr), true);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return __ret;
        }

        /// <summary>
        /// Lets a caller choose between sharing the wrapped object and taking a copy; with a null
        /// Ptr, AsReference returns null while AsCopy throws NullReferenceException.
        /// </summary>
        public struct CRef {
            public IntAna_Curve Ptr;
            public CRef(IntAna_Curve ptr) => Ptr = ptr;

            public IntAna_Curve AsReference() => Ptr;

            public IntAna_Curve AsCopy() => Ptr.MakeCopy();
        }
  
    }

}
