/*
 * Exposes a native surface adaptor to C#. Each method forwards to an entry point in
 * OCCwrapCSharpPINVOKE, passing the native pointer swigCPtr held by the Standard_Transient base.
 * After every native call, the method checks SWIGPendingException.Pending and rethrows whatever
 * the native side recorded, so a result is only returned when no error is pending. Geometry
 * results come back either as a new C# wrapper that owns the returned pointer, or through
 * caller-supplied objects whose pointers are passed in. The queries cover parameter bounds,
 * continuity and intervals, closure and periodicity, evaluation of points and derivatives,
 * resolution, surface type with its analytic accessors, and spline data.
 */
namespace OCC.Adaptor3d {
    public class Adaptor3d_Surface : OCC.Standard.Standard_Transient {
        /// <summary>
        /// Wraps an existing native pointer. cMemoryOwn tells the base wrapper whether this C#
        /// object is responsible for the native object's lifetime. Every factory-style method below
        /// passes true here, so each wrapper it returns owns its pointer.
        /// </summary>
        public Adaptor3d_Surface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        /// <summary>
        /// An empty override, so this class adds no clean-up of its own to whatever the base type
        /// does through this hook.
        /// </summary>
        protected override void disposeUnused() { }
        private void ensureTransientInheritance() {
            // Delegates to the base class's inheritance check, with no extra logic in this class.
            checkTransientInheritance();
        }
      public static string get_type_name() {
        // A static call with no instance pointer, so it reports the name for the type itself
        // rather than for a particular surface.
        string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_get_type_name();
        // The native layer cannot throw across the P/Invoke boundary, so it records a pending
        // exception instead. This check turns that record into a .NET throw before the result is
        // used. If it were removed, a failed call would return whatever default value the stub
        // produced.
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual double FirstUParameter() {
        // The four bound getters return raw doubles from native code without any checking here. A
        // caller that needs the domain should read both the first and the last value for each
        // direction, because nothing in this class enforces an order between them.
        double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_FirstUParameter(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual double LastUParameter() {
        double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_LastUParameter(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual double FirstVParameter() {
        double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_FirstVParameter(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual double LastVParameter() {
        double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_LastVParameter(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual OCC.GeomAbs.GeomAbs_Shape UContinuity() {
        // The native int is cast to GeomAbs_Shape. In C# that cast succeeds even when the int
        // matches no named member, so the result may need to be checked against the members that
        // are defined.
        OCC.GeomAbs.GeomAbs_Shape ret = (OCC.GeomAbs.GeomAbs_Shape)OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_UContinuity(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual OCC.GeomAbs.GeomAbs_Shape VContinuity() {
        OCC.GeomAbs.GeomAbs_Shape ret = (OCC.GeomAbs.GeomAbs_Shape)OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_VContinuity(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual int NbUIntervals(OCC.GeomAbs.GeomAbs_Shape S) {
        // S crosses the boundary as its underlying int value, mirroring how UContinuity converts
        // its result back. Asking with a different S can give a different count.
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_NbUIntervals(swigCPtr, (int)S);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual int NbVIntervals(OCC.GeomAbs.GeomAbs_Shape S) {
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_NbVIntervals(swigCPtr, (int)S);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual void UIntervals(ref OCC.TColStd.TColStd_Array1OfReal T, OCC.GeomAbs.GeomAbs_Shape S) {
        // Only the array's native pointer and S are sent. No length is passed, so whatever the
        // native side writes has to fit the array T as the caller allocated it. The ref variable
        // is never reassigned here, so T still refers to the same wrapper after the call.
        OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_UIntervals(swigCPtr, OCC.TColStd.TColStd_Array1OfReal.getCPtr(T), (int)S);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public virtual void VIntervals(ref OCC.TColStd.TColStd_Array1OfReal T, OCC.GeomAbs.GeomAbs_Shape S) {
        // Same contract as UIntervals, applied to the V direction. T keeps its identity, and the
        // contents live in its native object.
        OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_VIntervals(swigCPtr, OCC.TColStd.TColStd_Array1OfReal.getCPtr(T), (int)S);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public virtual Adaptor3d_Surface UTrim(double First, double Last, double Tol) {
        // Returns a new owning wrapper whose static type is Adaptor3d_Surface, whatever the native
        // object behind it is. First, Last and Tol are forwarded unchanged, with no check here
        // that First is below Last.
        Adaptor3d_Surface ret = new Adaptor3d_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_UTrim(swigCPtr, First, Last, Tol), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual Adaptor3d_Surface VTrim(double First, double Last, double Tol) {
        // The V-direction counterpart of UTrim. The result is a separate wrapper, and the receiver
        // is not replaced by it.
        Adaptor3d_Surface ret = new Adaptor3d_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_VTrim(swigCPtr, First, Last, Tol), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual bool IsUClosed() {
        // The closure and periodicity queries are independent native calls, and this class derives
        // neither from the other.
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_IsUClosed(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual bool IsVClosed() {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_IsVClosed(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual bool IsUPeriodic() {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_IsUPeriodic(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual double UPeriod() {
        // Returns the native value without any guard. Reading it only after IsUPeriodic has
        // returned true keeps the caller within the case where a period is meaningful.
        double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_UPeriod(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual bool IsVPeriodic() {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_IsVPeriodic(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual double VPeriod() {
        // Like UPeriod, this reads the value directly. Pair it with IsVPeriodic, because no check
        // against periodicity happens in this method.
        double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_VPeriod(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual OCC.gp.gp_Pnt Value(double U, double V) {
        // Allocates a fresh owning gp_Pnt on every call. For repeated sampling, D0 instead reuses
        // a point object the caller already holds.
        OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_Value(swigCPtr, U, V), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual void D0(double U, double V, ref OCC.gp.gp_Pnt P) {
        // Passes the pointer of the caller's P rather than creating a new point. P must therefore
        // already refer to a live wrapper, since its native pointer is taken before the call.
        OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_D0(swigCPtr, U, V, OCC.gp.gp_Pnt.getCPtr(P));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public virtual void D1(double U, double V, ref OCC.gp.gp_Pnt P, ref OCC.gp.gp_Vec D1U, ref OCC.gp.gp_Vec D1V) {
        // P, D1U and D1V all travel as pointers of existing objects, and none of the ref variables
        // is reassigned. The caller has to supply three constructed objects in the same order as
        // the native signature.
        OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_D1(swigCPtr, U, V, OCC.gp.gp_Pnt.getCPtr(P), OCC.gp.gp_Vec.getCPtr(D1U), OCC.gp.gp_Vec.getCPtr(D1V));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public virtual void D2(double U, double V, ref OCC.gp.gp_Pnt P, ref OCC.gp.gp_Vec D1U, ref OCC.gp.gp_Vec D1V, ref OCC.gp.gp_Vec D2U, ref OCC.gp.gp_Vec D2V, ref OCC.gp.gp_Vec D2UV) {
        // Extends D1 with three second-order vectors: D2U, D2V and the mixed D2UV. Each of the six
        // objects must be constructed before the call, because its pointer is read here.
        OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_D2(swigCPtr, U, V, OCC.gp.gp_Pnt.getCPtr(P), OCC.gp.gp_Vec.getCPtr(D1U), OCC.gp.gp_Vec.getCPtr(D1V), OCC.gp.gp_Vec.getCPtr(D2U), OCC.gp.gp_Vec.getCPtr(D2V), OCC.gp.gp_Vec.getCPtr(D2UV));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public virtual void D3(double U, double V, ref OCC.gp.gp_Pnt P, ref OCC.gp.gp_Vec D1U, ref OCC.gp.gp_Vec D1V, ref OCC.gp.gp_Vec D2U, ref OCC.gp.gp_Vec D2V, ref OCC.gp.gp_Vec D2UV, ref OCC.gp.gp_Vec D3U, ref OCC.gp.gp_Vec D3V, ref OCC.gp.gp_Vec D3UUV, ref OCC.gp.gp_Vec D3UVV) {
        // Takes twelve output pointers in a fixed positional order: the point, two first
        // derivatives, three second derivatives, then D3U, D3V, D3UUV and D3UVV. Swapping two ref
        // arguments of the same type compiles, but the values end up in the wrong objects.
        OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_D3(swigCPtr, U, V, OCC.gp.gp_Pnt.getCPtr(P), OCC.gp.gp_Vec.getCPtr(D1U), OCC.gp.gp_Vec.getCPtr(D1V), OCC.gp.gp_Vec.getCPtr(D2U), OCC.gp.gp_Vec.getCPtr(D2V), OCC.gp.gp_Vec.getCPtr(D2UV), OCC.gp.gp_Vec.getCPtr(D3U), OCC.gp.gp_Vec.getCPtr(D3V), OCC.gp.gp_Vec.getCPtr(D3UUV), OCC.gp.gp_Vec.getCPtr(D3UVV));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public virtual OCC.gp.gp_Vec DN(double U, double V, int Nu, int Nv) {
        // Returns a single derivative vector for the order pair Nu and Nv, which are passed
        // through unchecked. For example, Nu=1 and Nv=1 requests the mixed first-order term. Any
        // validation of the orders happens on the native side and would surface through the
        // pending-exception check.
        OCC.gp.gp_Vec ret = new OCC.gp.gp_Vec(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_DN(swigCPtr, U, V, Nu, Nv), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual double UResolution(double R3d) {
        // Converts a 3D length R3d into a parameter step along U, as computed by the native code.
        // The U and V results come from separate calls and can differ for the same R3d.
        double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_UResolution(swigCPtr, R3d);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual double VResolution(double R3d) {
        double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_VResolution(swigCPtr, R3d);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual OCC.GeomAbs.GeomAbs_SurfaceType GetSurfaceType() {
        // The enum returned here decides which of the accessors below is meaningful to call.
        // Checking it first keeps calls like Plane or Cylinder within the case that matches the
        // surface.
        OCC.GeomAbs.GeomAbs_SurfaceType ret = (OCC.GeomAbs.GeomAbs_SurfaceType)OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_GetSurfaceType(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual OCC.gp.gp_Pln Plane() {
        // Each analytic accessor returns a new owning wrapper, so every call creates a separate gp
        // object and changes to it do not affect this surface.
        OCC.gp.gp_Pln ret = new OCC.gp.gp_Pln(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_Plane(swigCPtr), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual OCC.gp.gp_Cylinder Cylinder() {
        OCC.gp.gp_Cylinder ret = new OCC.gp.gp_Cylinder(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_Cylinder(swigCPtr), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual OCC.gp.gp_Cone Cone() {
        OCC.gp.gp_Cone ret = new OCC.gp.gp_Cone(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_Cone(swigCPtr), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual OCC.gp.gp_Sphere Sphere() {
        OCC.gp.gp_Sphere ret = new OCC.gp.gp_Sphere(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_Sphere(swigCPtr), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual OCC.gp.gp_Torus Torus() {
        OCC.gp.gp_Torus ret = new OCC.gp.gp_Torus(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_Torus(swigCPtr), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual int UDegree() {
        // The spline queries return plain ints straight from native code. They are intended to be
        // read after GetSurfaceType has reported a spline-type surface.
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_UDegree(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual int NbUPoles() {
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_NbUPoles(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual int VDegree() {
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_VDegree(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual int NbVPoles() {
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_NbVPoles(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual int NbUKnots() {
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_NbUKnots(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual int NbVKnots() {
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_NbVKnots(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual bool IsURational() {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_IsURational(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual bool IsVRational() {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_IsVRational(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual OCC.Geom.Geom_BezierSurface Bezier() {
        // Wraps the returned pointer as a Geom_BezierSurface with ownership set to true. No type
        // check is done on the C# side.
        OCC.Geom.Geom_BezierSurface ret = new OCC.Geom.Geom_BezierSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_Bezier(swigCPtr), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual OCC.Geom.Geom_BSplineSurface BSpline() {
        // The B-spline counterpart of Bezier, built the same way as a new owning wrapper around
        // the native pointer.
        OCC.Geom.Geom_BSplineSurface ret = new OCC.Geom.Geom_BSplineSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_BSpline(swigCPtr), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual OCC.gp.gp_Ax1 AxeOfRevolution() {
        // AxeOfRevolution and Direction each build a new owning wrapper from the native result,
        // with no type check in C#.
        OCC.gp.gp_Ax1 ret = new OCC.gp.gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_AxeOfRevolution(swigCPtr), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual OCC.gp.gp_Dir Direction() {
        OCC.gp.gp_Dir ret = new OCC.gp.gp_Dir(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_Direction(swigCPtr), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual Adaptor3d_Curve BasisCurve() {
        // Wraps the result as the base Adaptor3d_Curve type and gives the new object ownership of
        // the pointer.
        Adaptor3d_Curve ret = new Adaptor3d_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_BasisCurve(swigCPtr), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual Adaptor3d_Surface BasisSurface() {
        // Returns another Adaptor3d_Surface wrapper, distinct from this one even when both refer
        // to related native data.
        Adaptor3d_Surface ret = new Adaptor3d_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_BasisSurface(swigCPtr), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual double OffsetValue() {
        double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_OffsetValue(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public static Adaptor3d_Surface DownCast(OCC.Standard.Standard_Transient T) {
        // Takes the native pointer of T through the base type's getCPtr and wraps whatever comes
        // back as an owning Adaptor3d_Surface. The wrapper is created before the pending-exception
        // check runs.
        Adaptor3d_Surface ret = new Adaptor3d_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public static OCC.Standard.Standard_Type TypeOf() {
        // Static, like get_type_name, so it describes the class itself. The returned Standard_Type
        // wrapper owns its pointer.
        OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Surface_TypeOf(), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    /// <summary>
    /// Creates a native object first and then chains into the pointer constructor with ownership
    /// true. The pending check runs after the base has already stored the pointer.
    /// </summary>
    public Adaptor3d_Surface() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Adaptor3d_Surface(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    }
}
