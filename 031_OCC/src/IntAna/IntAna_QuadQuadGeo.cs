/*
 * Wraps a native surface-intersection object behind a managed class that holds its pointer and
 * calls into it through the P/Invoke layer. Each constructor overload takes a pair of surfaces
 * (planes, cylinders, spheres, cones or tori) plus tolerances and builds a native object for that
 * pair. Each `Perform` overload runs the same kind of computation again on the existing object.
 * Results are read afterwards through `IsDone`, `TypeInter`, `NbSolutions` and the indexed curve
 * and point accessors, so a computation must come first. After every native call, a pending native
 * exception is rethrown as a managed one, and `swigCMemOwn` decides whether `Dispose` deletes the
 * native object.
 */
namespace OCC.IntAna {
    using System;
    using System.Runtime.InteropServices;
    
    public class IntAna_QuadQuadGeo : IDisposable {
        /// <summary>
        /// Native pointer wrapped in a `HandleRef`, so this wrapper stays reachable until each
        /// P/Invoke call using it returns. It is reset to a zero handle by `Dispose`.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True only while this wrapper must delete the native object itself. `Dispose` clears it
        /// before deleting, so the delete runs at most once.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Strong reference that keeps a parent object alive while this non-owning wrapper uses
        /// memory the parent may hold. It is set only when `cMemoryOwn` is false.
        /// </summary>
        protected object swigParent;
        
        /// <summary>
        /// Adopts an existing native pointer. With `cMemoryOwn` true, this wrapper's `Dispose` or
        /// finalizer deletes that pointer; with false, the pointer is only borrowed.
        /// </summary>
        public IntAna_QuadQuadGeo(IntPtr cPtr, bool cMemoryOwn) {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// When not owning, the parent is stored in `swigParent` so the garbage collector cannot
        /// reclaim it while this wrapper lives. An owning wrapper ignores `Parent`.
        /// </summary>
        public IntAna_QuadQuadGeo(IntPtr cPtr, bool cMemoryOwn, object Parent) {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn)
                this.swigParent = Parent;
        }
        
        /// <summary>
        /// A null wrapper maps to a zero-pointer handle, so passing null surfaces to the native
        /// entry points hands them a null pointer rather than throwing here.
        /// </summary>
        public static HandleRef getCPtr(IntAna_QuadQuadGeo obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Finalizer path. It runs the same release logic as an explicit `Dispose`, on the
        /// finalizer thread.
        /// </summary>
        ~IntAna_QuadQuadGeo() {  Dispose();  }
        
        /// <summary>
        /// Locks on the instance so concurrent `Dispose` calls cannot both see a nonzero handle. A
        /// second call finds a zero handle and only repeats `SuppressFinalize`. Methods called
        /// after disposal pass a zero handle to the native side.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        // Deletes only when owning. A borrowed pointer is left for its real owner
                        // to free.
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_IntAna_QuadQuadGeo(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Prevents the finalizer from running `Dispose` again once the release has already
                // happened.
                GC.SuppressFinalize(this);
            }
        }
        
        /// <summary>
        /// Creates a native object with no surfaces, for use with a later `Perform` call. The
        /// pending-exception check after the chained constructor turns a failure recorded by the
        /// native side into a managed exception. If it throws, the wrapper already owns any nonzero
        /// pointer it holds, so the finalizer still releases it.
        /// </summary>
        public IntAna_QuadQuadGeo() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_QuadQuadGeo__SWIG_0(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Two planes, with an angular tolerance and a distance tolerance passed unchanged to
        /// native code. Its native entry is `_SWIG_1`, while the matching `Perform` uses
        /// `Perform__SWIG_0`. Constructor and `Perform` suffixes are offset by one throughout
        /// because `_SWIG_0` is the empty constructor.
        /// </summary>
        public IntAna_QuadQuadGeo(OCC.gp.gp_Pln P1, OCC.gp.gp_Pln P2, double TolAng, double Tol) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_QuadQuadGeo__SWIG_1(OCC.gp.gp_Pln.getCPtr(P1), OCC.gp.gp_Pln.getCPtr(P2), TolAng, Tol), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Recomputes on this object's existing native instance instead of allocating a new
        /// wrapper. Results should be read only after this returns without throwing.
        /// </summary>
        public void Perform(OCC.gp.gp_Pln P1, OCC.gp.gp_Pln P2, double TolAng, double Tol) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_QuadQuadGeo_Perform__SWIG_0(swigCPtr, OCC.gp.gp_Pln.getCPtr(P1), OCC.gp.gp_Pln.getCPtr(P2), TolAng, Tol);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Plane and cylinder with an extra parameter `H`. The four-argument overload below calls a
        /// separate native entry instead of supplying a value for `H`, so whatever happens without
        /// `H` is decided natively.
        /// </summary>
        public IntAna_QuadQuadGeo(OCC.gp.gp_Pln P, OCC.gp.gp_Cylinder C, double Tolang, double Tol, double H) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_QuadQuadGeo__SWIG_2(OCC.gp.gp_Pln.getCPtr(P), OCC.gp.gp_Cylinder.getCPtr(C), Tolang, Tol, H), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Same pair as above without `H`, routed to native constructor `_SWIG_3`.
        /// </summary>
        public IntAna_QuadQuadGeo(OCC.gp.gp_Pln P, OCC.gp.gp_Cylinder C, double Tolang, double Tol) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_QuadQuadGeo__SWIG_3(OCC.gp.gp_Pln.getCPtr(P), OCC.gp.gp_Cylinder.getCPtr(C), Tolang, Tol), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// `Perform` counterpart of the five-argument plane and cylinder constructor, using
        /// `Perform__SWIG_1`.
        /// </summary>
        public void Perform(OCC.gp.gp_Pln P, OCC.gp.gp_Cylinder C, double Tolang, double Tol, double H) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_QuadQuadGeo_Perform__SWIG_1(swigCPtr, OCC.gp.gp_Pln.getCPtr(P), OCC.gp.gp_Cylinder.getCPtr(C), Tolang, Tol, H);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Plane and cylinder without `H`, mapped to `Perform__SWIG_2`. Removing either overload
        /// changes which native entry a call with four arguments reaches.
        /// </summary>
        public void Perform(OCC.gp.gp_Pln P, OCC.gp.gp_Cylinder C, double Tolang, double Tol) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_QuadQuadGeo_Perform__SWIG_2(swigCPtr, OCC.gp.gp_Pln.getCPtr(P), OCC.gp.gp_Cylinder.getCPtr(C), Tolang, Tol);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Plane and sphere is the only pair here that takes no tolerance arguments at all.
        /// </summary>
        public IntAna_QuadQuadGeo(OCC.gp.gp_Pln P, OCC.gp.gp_Sphere S) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_QuadQuadGeo__SWIG_4(OCC.gp.gp_Pln.getCPtr(P), OCC.gp.gp_Sphere.getCPtr(S)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Reruns the plane and sphere computation on this instance, again with no tolerances.
        /// </summary>
        public void Perform(OCC.gp.gp_Pln P, OCC.gp.gp_Sphere S) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_QuadQuadGeo_Perform__SWIG_3(swigCPtr, OCC.gp.gp_Pln.getCPtr(P), OCC.gp.gp_Sphere.getCPtr(S));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Plane and cone take both an angular tolerance and a distance tolerance, like the plane
        /// pairs above.
        /// </summary>
        public IntAna_QuadQuadGeo(OCC.gp.gp_Pln P, OCC.gp.gp_Cone C, double Tolang, double Tol) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_QuadQuadGeo__SWIG_5(OCC.gp.gp_Pln.getCPtr(P), OCC.gp.gp_Cone.getCPtr(C), Tolang, Tol), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Reruns the plane and cone computation in place through `Perform__SWIG_4`.
        /// </summary>
        public void Perform(OCC.gp.gp_Pln P, OCC.gp.gp_Cone C, double Tolang, double Tol) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_QuadQuadGeo_Perform__SWIG_4(swigCPtr, OCC.gp.gp_Pln.getCPtr(P), OCC.gp.gp_Cone.getCPtr(C), Tolang, Tol);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// From here on, each pair takes a single `Tol`. Surfaces must be passed in the order of an
        /// existing overload: there is a (cylinder, sphere) overload but no (sphere, cylinder) one,
        /// so callers with the reverse order must swap the arguments.
        /// </summary>
        public IntAna_QuadQuadGeo(OCC.gp.gp_Cylinder Cyl1, OCC.gp.gp_Cylinder Cyl2, double Tol) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_QuadQuadGeo__SWIG_6(OCC.gp.gp_Cylinder.getCPtr(Cyl1), OCC.gp.gp_Cylinder.getCPtr(Cyl2), Tol), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Two cylinders, recomputed on the existing native object.
        /// </summary>
        public void Perform(OCC.gp.gp_Cylinder Cyl1, OCC.gp.gp_Cylinder Cyl2, double Tol) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_QuadQuadGeo_Perform__SWIG_5(swigCPtr, OCC.gp.gp_Cylinder.getCPtr(Cyl1), OCC.gp.gp_Cylinder.getCPtr(Cyl2), Tol);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Cylinder first, sphere second, matching the native entry's argument order.
        /// </summary>
        public IntAna_QuadQuadGeo(OCC.gp.gp_Cylinder Cyl, OCC.gp.gp_Sphere Sph, double Tol) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_QuadQuadGeo__SWIG_7(OCC.gp.gp_Cylinder.getCPtr(Cyl), OCC.gp.gp_Sphere.getCPtr(Sph), Tol), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Reruns the cylinder and sphere computation in place.
        /// </summary>
        public void Perform(OCC.gp.gp_Cylinder Cyl, OCC.gp.gp_Sphere Sph, double Tol) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_QuadQuadGeo_Perform__SWIG_6(swigCPtr, OCC.gp.gp_Cylinder.getCPtr(Cyl), OCC.gp.gp_Sphere.getCPtr(Sph), Tol);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Cylinder and cone, cylinder first.
        /// </summary>
        public IntAna_QuadQuadGeo(OCC.gp.gp_Cylinder Cyl, OCC.gp.gp_Cone Con, double Tol) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_QuadQuadGeo__SWIG_8(OCC.gp.gp_Cylinder.getCPtr(Cyl), OCC.gp.gp_Cone.getCPtr(Con), Tol), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// In-place counterpart of the cylinder and cone constructor.
        /// </summary>
        public void Perform(OCC.gp.gp_Cylinder Cyl, OCC.gp.gp_Cone Con, double Tol) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_QuadQuadGeo_Perform__SWIG_7(swigCPtr, OCC.gp.gp_Cylinder.getCPtr(Cyl), OCC.gp.gp_Cone.getCPtr(Con), Tol);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Two spheres with one distance tolerance.
        /// </summary>
        public IntAna_QuadQuadGeo(OCC.gp.gp_Sphere Sph1, OCC.gp.gp_Sphere Sph2, double Tol) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_QuadQuadGeo__SWIG_9(OCC.gp.gp_Sphere.getCPtr(Sph1), OCC.gp.gp_Sphere.getCPtr(Sph2), Tol), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Reruns the two-sphere computation on this instance.
        /// </summary>
        public void Perform(OCC.gp.gp_Sphere Sph1, OCC.gp.gp_Sphere Sph2, double Tol) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_QuadQuadGeo_Perform__SWIG_8(swigCPtr, OCC.gp.gp_Sphere.getCPtr(Sph1), OCC.gp.gp_Sphere.getCPtr(Sph2), Tol);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Sphere and cone, sphere first.
        /// </summary>
        public IntAna_QuadQuadGeo(OCC.gp.gp_Sphere Sph, OCC.gp.gp_Cone Con, double Tol) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_QuadQuadGeo__SWIG_10(OCC.gp.gp_Sphere.getCPtr(Sph), OCC.gp.gp_Cone.getCPtr(Con), Tol), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// In-place counterpart of the sphere and cone constructor.
        /// </summary>
        public void Perform(OCC.gp.gp_Sphere Sph, OCC.gp.gp_Cone Con, double Tol) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_QuadQuadGeo_Perform__SWIG_9(swigCPtr, OCC.gp.gp_Sphere.getCPtr(Sph), OCC.gp.gp_Cone.getCPtr(Con), Tol);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Two cones with one tolerance.
        /// </summary>
        public IntAna_QuadQuadGeo(OCC.gp.gp_Cone Con1, OCC.gp.gp_Cone Con2, double Tol) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_QuadQuadGeo__SWIG_11(OCC.gp.gp_Cone.getCPtr(Con1), OCC.gp.gp_Cone.getCPtr(Con2), Tol), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Reruns the two-cone computation on this instance.
        /// </summary>
        public void Perform(OCC.gp.gp_Cone Con1, OCC.gp.gp_Cone Con2, double Tol) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_QuadQuadGeo_Perform__SWIG_10(swigCPtr, OCC.gp.gp_Cone.getCPtr(Con1), OCC.gp.gp_Cone.getCPtr(Con2), Tol);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Plane and torus. Each torus pair has the torus as the second argument.
        /// </summary>
        public IntAna_QuadQuadGeo(OCC.gp.gp_Pln Pln, OCC.gp.gp_Torus Tor, double Tol) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_QuadQuadGeo__SWIG_12(OCC.gp.gp_Pln.getCPtr(Pln), OCC.gp.gp_Torus.getCPtr(Tor), Tol), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// In-place counterpart of the plane and torus constructor.
        /// </summary>
        public void Perform(OCC.gp.gp_Pln Pln, OCC.gp.gp_Torus Tor, double Tol) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_QuadQuadGeo_Perform__SWIG_11(swigCPtr, OCC.gp.gp_Pln.getCPtr(Pln), OCC.gp.gp_Torus.getCPtr(Tor), Tol);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Cylinder and torus.
        /// </summary>
        public IntAna_QuadQuadGeo(OCC.gp.gp_Cylinder Cyl, OCC.gp.gp_Torus Tor, double Tol) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_QuadQuadGeo__SWIG_13(OCC.gp.gp_Cylinder.getCPtr(Cyl), OCC.gp.gp_Torus.getCPtr(Tor), Tol), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// In-place counterpart of the cylinder and torus constructor.
        /// </summary>
        public void Perform(OCC.gp.gp_Cylinder Cyl, OCC.gp.gp_Torus Tor, double Tol) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_QuadQuadGeo_Perform__SWIG_12(swigCPtr, OCC.gp.gp_Cylinder.getCPtr(Cyl), OCC.gp.gp_Torus.getCPtr(Tor), Tol);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Cone and torus.
        /// </summary>
        public IntAna_QuadQuadGeo(OCC.gp.gp_Cone Con, OCC.gp.gp_Torus Tor, double Tol) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_QuadQuadGeo__SWIG_14(OCC.gp.gp_Cone.getCPtr(Con), OCC.gp.gp_Torus.getCPtr(Tor), Tol), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// In-place counterpart of the cone and torus constructor.
        /// </summary>
        public void Perform(OCC.gp.gp_Cone Con, OCC.gp.gp_Torus Tor, double Tol) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_QuadQuadGeo_Perform__SWIG_13(swigCPtr, OCC.gp.gp_Cone.getCPtr(Con), OCC.gp.gp_Torus.getCPtr(Tor), Tol);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Sphere and torus.
        /// </summary>
        public IntAna_QuadQuadGeo(OCC.gp.gp_Sphere Sph, OCC.gp.gp_Torus Tor, double Tol) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_QuadQuadGeo__SWIG_15(OCC.gp.gp_Sphere.getCPtr(Sph), OCC.gp.gp_Torus.getCPtr(Tor), Tol), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// In-place counterpart of the sphere and torus constructor.
        /// </summary>
        public void Perform(OCC.gp.gp_Sphere Sph, OCC.gp.gp_Torus Tor, double Tol) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_QuadQuadGeo_Perform__SWIG_14(swigCPtr, OCC.gp.gp_Sphere.getCPtr(Sph), OCC.gp.gp_Torus.getCPtr(Tor), Tol);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Two tori. This is the last constructor overload, with native suffix `_SWIG_16`.
        /// </summary>
        public IntAna_QuadQuadGeo(OCC.gp.gp_Torus Tor1, OCC.gp.gp_Torus Tor2, double Tol) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_QuadQuadGeo__SWIG_16(OCC.gp.gp_Torus.getCPtr(Tor1), OCC.gp.gp_Torus.getCPtr(Tor2), Tol), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Two tori, recomputed in place through `Perform__SWIG_15`.
        /// </summary>
        public void Perform(OCC.gp.gp_Torus Tor1, OCC.gp.gp_Torus Tor2, double Tol) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_QuadQuadGeo_Perform__SWIG_15(swigCPtr, OCC.gp.gp_Torus.getCPtr(Tor1), OCC.gp.gp_Torus.getCPtr(Tor2), Tol);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Reports the native completion flag. Check it before relying on the type, the count or
        /// any indexed result.
        /// </summary>
        public bool IsDone() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_QuadQuadGeo_IsDone(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// The native side returns a plain `int`, which is cast to `IntAna_ResultType`. A C# enum
        /// cast does not validate, so a value with no named member passes through unchanged.
        /// </summary>
        public IntAna_ResultType TypeInter() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_QuadQuadGeo_TypeInter(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return (IntAna_ResultType)ret;
        }
        
        /// <summary>
        /// Count of solutions from the native object. The `Num` arguments of the accessors below
        /// refer to these solutions.
        /// </summary>
        public int NbSolutions() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_QuadQuadGeo_NbSolutions(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// `Num` is passed unchecked to native code. The returned `gp_Pnt` is built as an owner of
        /// the pointer it receives and keeps no reference to this object, so each call yields a
        /// separate wrapper that frees its own pointer.
        /// </summary>
        public OCC.gp.gp_Pnt Point(int Num) {
            OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_QuadQuadGeo_Point(swigCPtr, Num), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Same ownership pattern as `Point`, for a line result selected by `Num`.
        /// </summary>
        public OCC.gp.gp_Lin Line(int Num) {
            OCC.gp.gp_Lin ret = new OCC.gp.gp_Lin(OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_QuadQuadGeo_Line(swigCPtr, Num), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Circle result by `Num`, wrapped as an owning `gp_Circ`.
        /// </summary>
        public OCC.gp.gp_Circ Circle(int Num) {
            OCC.gp.gp_Circ ret = new OCC.gp.gp_Circ(OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_QuadQuadGeo_Circle(swigCPtr, Num), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Ellipse result by `Num`, wrapped as an owning `gp_Elips`.
        /// </summary>
        public OCC.gp.gp_Elips Ellipse(int Num) {
            OCC.gp.gp_Elips ret = new OCC.gp.gp_Elips(OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_QuadQuadGeo_Ellipse(swigCPtr, Num), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Parabola result by `Num`, wrapped as an owning `gp_Parab`.
        /// </summary>
        public OCC.gp.gp_Parab Parabola(int Num) {
            OCC.gp.gp_Parab ret = new OCC.gp.gp_Parab(OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_QuadQuadGeo_Parabola(swigCPtr, Num), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Hyperbola result by `Num`, wrapped as an owning `gp_Hypr`.
        /// </summary>
        public OCC.gp.gp_Hypr Hyperbola(int Num) {
            OCC.gp.gp_Hypr ret = new OCC.gp.gp_Hypr(OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_QuadQuadGeo_Hyperbola(swigCPtr, Num), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Boolean flag read straight from the native object after a computation.
        /// </summary>
        public bool HasCommonGen() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_QuadQuadGeo_HasCommonGen(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Returns a native point as a new owning `gp_Pnt`, independent of this wrapper's lifetime.
        /// </summary>
        public OCC.gp.gp_Pnt PChar() {
            OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_QuadQuadGeo_PChar(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Wraps the pointer returned by the native copy routine in a new owning wrapper. Disposing
        /// the copy and disposing this object therefore release different pointers. `CRef.AsCopy`
        /// relies on this.
        /// </summary>
        public IntAna_QuadQuadGeo MakeCopy() {
            IntAna_QuadQuadGeo ret = new IntAna_QuadQuadGeo(OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_QuadQuadGeo_MakeCopy(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Small value holder that lets a caller choose between sharing this wrapper and getting an
        /// independent copy. A default `CRef` has a null `Ptr`, so `AsCopy` on it throws
        /// `NullReferenceException`, while `AsReference` returns null.
        /// </summary>
        public struct CRef
        {
            public IntAna_QuadQuadGeo Ptr;
        
            public CRef(IntAna_QuadQuadGeo ptr) => Ptr = ptr;
            /// <summary>
            /// Returns the same wrapper, so disposing the result also disposes the object held in
            /// `Ptr`.
            /// </summary>
            public IntAna_QuadQuadGeo AsReference() => Ptr;
            /// <summary>
            /// Goes through `MakeCopy`, so the caller receives a separately owned native object.
            /// </summary>
            public IntAna_QuadQuadGeo AsCopy() => Ptr.MakeCopy();
        }    
    }
}
