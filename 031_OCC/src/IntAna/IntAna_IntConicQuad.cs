/*
 * Wraps a native solver that intersects a line, circle, ellipse, parabola or hyperbola with either
 * a quadric or a plane, forwarding each call to a P/Invoke entry point along with this wrapper's
 * pointer. Each constructor that takes geometry allocates a native object from those inputs, while
 * each Perform overload runs on the existing native object, so one wrapper can serve several
 * intersections in turn. IsDone, IsInQuadric, IsParallel, NbPoints, Point and ParamOnConic read
 * back from that same native object afterwards. A native error recorded during any call is
 * rethrown as a .NET exception right after it, and Dispose frees the native object only when this
 * wrapper owns it.
 */
namespace OCC.IntAna {
    public class IntAna_IntConicQuad : System.IDisposable {
        /// <summary>
        /// Native pointer, with this wrapper as the HandleRef owner, so the wrapper cannot be
        /// collected in the middle of a native call; it is reset to a zero handle on Dispose.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Decides whether Dispose deletes the native object or only forgets the pointer.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Filled only for borrowed pointers, keeping the object that lent the pointer reachable
        /// for as long as this wrapper is.
        /// </summary>
        protected object swigParent;


        public IntAna_IntConicQuad(nint cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public IntAna_IntConicQuad(nint cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn)
                swigParent = Parent;
        }


        /// <summary>
        /// Null becomes a zero handle, which is how a null Line or Quadric argument reaches the
        /// native side as a null pointer.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(IntAna_IntConicQuad obj) => (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;

        /// <summary>
        /// Covers wrappers that were never disposed by running the same release logic.
        /// </summary>
        ~IntAna_IntConicQuad() => Dispose();

        /// <summary>
        /// The lock serializes release against concurrent Dispose calls; a second call sees the
        /// zero handle and does nothing.
        /// </summary>
        public virtual void Dispose() {
            lock (this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Clearing ownership before the delete call keeps the native object from
                        // being deleted twice if Dispose re-enters.
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_IntAna_IntConicQuad(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                // Reached even when the handle was already zero, so a disposed wrapper never
                // reaches the finalizer.
                System.GC.SuppressFinalize(this);
            }
        }
        /// <summary>
        /// Takes no geometry; the only way to hand inputs to this native object afterwards is a
        /// Perform call on the wrapper.
        /// </summary>
        public IntAna_IntConicQuad() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_IntConicQuad__SWIG_0(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Overload resolution on the static argument types chooses among the numbered native
        /// constructors; line and quadric go in only by pointer, and neither wrapper is stored
        /// here.
        /// </summary>
        public IntAna_IntConicQuad(OCC.gp.gp_Lin L, IntAna_Quadric Q) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_IntConicQuad__SWIG_1(OCC.gp.gp_Lin.getCPtr(L), IntAna_Quadric.getCPtr(Q)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Runs on this wrapper's existing native object rather than allocating a new one, so the
        /// result queries that follow read that same object.
        /// </summary>
        public void Perform(OCC.gp.gp_Lin L, IntAna_Quadric Q) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntConicQuad_Perform__SWIG_0(swigCPtr, OCC.gp.gp_Lin.getCPtr(L), IntAna_Quadric.getCPtr(Q));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Circle, ellipse, parabola and hyperbola against a quadric follow the same pattern as the
        /// line form: a constructor that allocates and owns a new native object, paired with a
        /// Perform overload that reuses the current one.
        /// </summary>
        public IntAna_IntConicQuad(OCC.gp.gp_Circ C, IntAna_Quadric Q) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_IntConicQuad__SWIG_2(OCC.gp.gp_Circ.getCPtr(C), IntAna_Quadric.getCPtr(Q)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Perform(OCC.gp.gp_Circ C, IntAna_Quadric Q) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntConicQuad_Perform__SWIG_1(swigCPtr, OCC.gp.gp_Circ.getCPtr(C), IntAna_Quadric.getCPtr(Q));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public IntAna_IntConicQuad(OCC.gp.gp_Elips E, IntAna_Quadric Q) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_IntConicQuad__SWIG_3(OCC.gp.gp_Elips.getCPtr(E), IntAna_Quadric.getCPtr(Q)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Perform(OCC.gp.gp_Elips E, IntAna_Quadric Q) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntConicQuad_Perform__SWIG_2(swigCPtr, OCC.gp.gp_Elips.getCPtr(E), IntAna_Quadric.getCPtr(Q));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public IntAna_IntConicQuad(OCC.gp.gp_Parab P, IntAna_Quadric Q) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_IntConicQuad__SWIG_4(OCC.gp.gp_Parab.getCPtr(P), IntAna_Quadric.getCPtr(Q)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Perform(OCC.gp.gp_Parab P, IntAna_Quadric Q) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntConicQuad_Perform__SWIG_3(swigCPtr, OCC.gp.gp_Parab.getCPtr(P), IntAna_Quadric.getCPtr(Q));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public IntAna_IntConicQuad(OCC.gp.gp_Hypr H, IntAna_Quadric Q) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_IntConicQuad__SWIG_5(OCC.gp.gp_Hypr.getCPtr(H), IntAna_Quadric.getCPtr(Q)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Perform(OCC.gp.gp_Hypr H, IntAna_Quadric Q) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntConicQuad_Perform__SWIG_4(swigCPtr, OCC.gp.gp_Hypr.getCPtr(H), IntAna_Quadric.getCPtr(Q));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The five-, four- and three-argument line/plane forms call separate native entry points,
        /// so any value used for an omitted Tol or Len is settled on the native side, not in this
        /// wrapper.
        /// </summary>
        public IntAna_IntConicQuad(OCC.gp.gp_Lin L, OCC.gp.gp_Pln P, double Tolang, double Tol, double Len) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_IntConicQuad__SWIG_6(OCC.gp.gp_Lin.getCPtr(L), OCC.gp.gp_Pln.getCPtr(P), Tolang, Tol, Len), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public IntAna_IntConicQuad(OCC.gp.gp_Lin L, OCC.gp.gp_Pln P, double Tolang, double Tol) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_IntConicQuad__SWIG_7(OCC.gp.gp_Lin.getCPtr(L), OCC.gp.gp_Pln.getCPtr(P), Tolang, Tol), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public IntAna_IntConicQuad(OCC.gp.gp_Lin L, OCC.gp.gp_Pln P, double Tolang) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_IntConicQuad__SWIG_8(OCC.gp.gp_Lin.getCPtr(L), OCC.gp.gp_Pln.getCPtr(P), Tolang), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Same three arities as the line/plane constructors, but each applies to the native object
        /// this wrapper already holds.
        /// </summary>
        public void Perform(OCC.gp.gp_Lin L, OCC.gp.gp_Pln P, double Tolang, double Tol, double Len) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntConicQuad_Perform__SWIG_5(swigCPtr, OCC.gp.gp_Lin.getCPtr(L), OCC.gp.gp_Pln.getCPtr(P), Tolang, Tol, Len);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Perform(OCC.gp.gp_Lin L, OCC.gp.gp_Pln P, double Tolang, double Tol) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntConicQuad_Perform__SWIG_6(swigCPtr, OCC.gp.gp_Lin.getCPtr(L), OCC.gp.gp_Pln.getCPtr(P), Tolang, Tol);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Perform(OCC.gp.gp_Lin L, OCC.gp.gp_Pln P, double Tolang) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntConicQuad_Perform__SWIG_7(swigCPtr, OCC.gp.gp_Lin.getCPtr(L), OCC.gp.gp_Pln.getCPtr(P), Tolang);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The circle/plane form takes both angular and distance tolerances but no length, and it
        /// has only this one arity.
        /// </summary>
        public IntAna_IntConicQuad(OCC.gp.gp_Circ C, OCC.gp.gp_Pln P, double Tolang, double Tol) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_IntConicQuad__SWIG_9(OCC.gp.gp_Circ.getCPtr(C), OCC.gp.gp_Pln.getCPtr(P), Tolang, Tol), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Perform(OCC.gp.gp_Circ C, OCC.gp.gp_Pln P, double Tolang, double Tol) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntConicQuad_Perform__SWIG_8(swigCPtr, OCC.gp.gp_Circ.getCPtr(C), OCC.gp.gp_Pln.getCPtr(P), Tolang, Tol);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The ellipse/plane form mirrors the circle form: angular and distance tolerance only.
        /// </summary>
        public IntAna_IntConicQuad(OCC.gp.gp_Elips E, OCC.gp.gp_Pln P, double Tolang, double Tol) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_IntConicQuad__SWIG_10(OCC.gp.gp_Elips.getCPtr(E), OCC.gp.gp_Pln.getCPtr(P), Tolang, Tol), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Perform(OCC.gp.gp_Elips E, OCC.gp.gp_Pln P, double Tolang, double Tol) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntConicQuad_Perform__SWIG_9(swigCPtr, OCC.gp.gp_Elips.getCPtr(E), OCC.gp.gp_Pln.getCPtr(P), Tolang, Tol);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Parabola and hyperbola against a plane take only the angular tolerance.
        /// </summary>
        public IntAna_IntConicQuad(OCC.gp.gp_Parab Pb, OCC.gp.gp_Pln P, double Tolang) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_IntConicQuad__SWIG_11(OCC.gp.gp_Parab.getCPtr(Pb), OCC.gp.gp_Pln.getCPtr(P), Tolang), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Perform(OCC.gp.gp_Parab Pb, OCC.gp.gp_Pln P, double Tolang) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntConicQuad_Perform__SWIG_10(swigCPtr, OCC.gp.gp_Parab.getCPtr(Pb), OCC.gp.gp_Pln.getCPtr(P), Tolang);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public IntAna_IntConicQuad(OCC.gp.gp_Hypr H, OCC.gp.gp_Pln P, double Tolang) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_IntConicQuad__SWIG_12(OCC.gp.gp_Hypr.getCPtr(H), OCC.gp.gp_Pln.getCPtr(P), Tolang), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Perform(OCC.gp.gp_Hypr H, OCC.gp.gp_Pln P, double Tolang) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntConicQuad_Perform__SWIG_11(swigCPtr, OCC.gp.gp_Hypr.getCPtr(H), OCC.gp.gp_Pln.getCPtr(P), Tolang);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The wrapper does no checking of its own: NbPoints, Point, ParamOnConic and the other
        /// queries forward whatever this flag reports, so callers test it before reading results.
        /// </summary>
        public bool IsDone() {
          bool __ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntConicQuad_IsDone(swigCPtr);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return __ret;
        }

        public bool IsInQuadric() {
          bool __ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntConicQuad_IsInQuadric(swigCPtr);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return __ret;
        }

        public bool IsParallel() {
          bool __ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntConicQuad_IsParallel(swigCPtr);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return __ret;
        }

        /// <summary>
        /// The value is read fresh from native state on each call, so it reflects the most recent
        /// constructor or Perform on this object.
        /// </summary>
        public int NbPoints() {
          int __ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntConicQuad_NbPoints(swigCPtr);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return __ret;
        }

        /// <summary>
        /// N is forwarded unchecked; any range rule for it is applied natively, and a violation
        /// reported there comes back through the pending-exception check. Each call returns a newly
        /// owned point wrapper.
        /// </summary>
        public OCC.gp.gp_Pnt Point(int N) {
          OCC.gp.gp_Pnt __ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntConicQuad_Point(swigCPtr, N), true);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return __ret;
        }

        /// <summary>
        /// Uses the same index N as Point, likewise passed through without any range check here.
        /// </summary>
        public double ParamOnConic(int N) {
          double __ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntConicQuad_ParamOnConic(swigCPtr, N);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return __ret;
        }

        /// <summary>
        /// Copies the native solver into an independent native object that the new wrapper owns, so
        /// disposing either wrapper leaves the other usable.
        /// </summary>
        public IntAna_IntConicQuad MakeCopy() {
          IntAna_IntConicQuad __ret = new IntAna_IntConicQuad(OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntConicQuad_MakeCopy(swigCPtr), true);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return __ret;
        }

        /// <summary>
        /// AsReference shares this wrapper and its native object, while AsCopy goes through
        /// MakeCopy; a null Ptr makes AsCopy throw NullReferenceException.
        /// </summary>
        public struct CRef {
            public IntAna_IntConicQuad Ptr;
            public CRef(IntAna_IntConicQuad ptr) => Ptr = ptr;

            public IntAna_IntConicQuad AsReference() => Ptr;

            public IntAna_IntConicQuad AsCopy() => Ptr.MakeCopy();
        }
  
    }

}
