/*
 * Read-only view of a native parameter set that controls conversion: two integer limits and
 * fourteen boolean switches. These cover plane, Bezier, revolution, extrusion, offset,
 * cylindrical, conical, toroidal and spherical surfaces, surface segmenting, and 3D and 2D curves
 * with their offset forms. Every getter follows one pattern: it passes the handle, reads one value
 * from the native object, checks for a pending native error, then returns. No setters exist here,
 * so the values are whatever the native object holds. Static members give the type name and type
 * descriptor and perform a down-cast.
 */
namespace OCC.ShapeCustom {
    /// <summary>
    /// Store all conversion parameters one time.
    /// </summary>
    public class ShapeCustom_RestrictionParameters : OCC.Standard.Standard_Transient {
        /// <summary>
        /// Adopts a native pointer, with ownership passed on to Standard_Transient.
        /// </summary>
        public ShapeCustom_RestrictionParameters(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        protected override void disposeUnused() {
        }

        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
 /// <summary>
 /// Creates a native parameter object and owns it. The getters then report that object's values.
 /// </summary>
 public  ShapeCustom_RestrictionParameters() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeCustom_RestrictionParameters(), true) {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public int GMaxDegree() {
            // Returns the integer unchanged from the native object. No range check is made here.
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_GMaxDegree(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int GMaxSeg() {
            // Also an unchecked integer read from the native object.
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_GMaxSeg(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool ConvertPlane() {
            // The first of fourteen boolean getters. Each returns the native flag without caching,
            // so every call goes back to the native object.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_ConvertPlane(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool ConvertBezierSurf() {
            // A pending native error is thrown before the value is returned, so a bool is never
            // returned from a failed call.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_ConvertBezierSurf(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool ConvertRevolutionSurf() {
            // Reads the revolution-surface flag from the native object.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_ConvertRevolutionSurf(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool ConvertExtrusionSurf() {
            // Reads the extrusion-surface flag.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_ConvertExtrusionSurf(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool ConvertOffsetSurf() {
            // Reads the offset-surface flag.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_ConvertOffsetSurf(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool ConvertCylindricalSurf() {
            // Reads the cylindrical-surface flag.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_ConvertCylindricalSurf(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool ConvertConicalSurf() {
            // Reads the conical-surface flag.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_ConvertConicalSurf(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool ConvertToroidalSurf() {
            // Reads the toroidal-surface flag.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_ConvertToroidalSurf(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool ConvertSphericalSurf() {
            // Reads the spherical-surface flag.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_ConvertSphericalSurf(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool SegmentSurfaceMode() {
            // Unlike the surface-type switches above, this one is named as a mode. It is still
            // read the same way from the native object.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_SegmentSurfaceMode(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool ConvertCurve3d() {
            // The 3D-curve flag. The offset-curve flag below is a separate getter.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_ConvertCurve3d(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool ConvertOffsetCurv3d() {
            // Reads the flag for 3D offset curves.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_ConvertOffsetCurv3d(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool ConvertCurve2d() {
            // The 2D-curve flag.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_ConvertCurve2d(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool ConvertOffsetCurv2d() {
            // The last getter. It reads the flag for 2D offset curves.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_ConvertOffsetCurv2d(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public new static string get_type_name() {
            // Hides the base type-name member with new. The string comes directly from the native
            // layer.
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public new static ShapeCustom_RestrictionParameters DownCast(OCC.Standard.Standard_Transient T) {
            // Passes T's handle to the native down-cast and wraps the result as owned.
            ShapeCustom_RestrictionParameters ret = new ShapeCustom_RestrictionParameters(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public new static OCC.Standard.Standard_Type TypeOf() {
            // Each call returns a new owning Standard_Type wrapper.
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
