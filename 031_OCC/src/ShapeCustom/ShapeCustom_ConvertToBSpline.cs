/*
 * Wraps a native modifier that turns surfaces and curves into B-spline form, calling it through
 * P/Invoke with this instance's handle. After every native call, each member checks the shared
 * pending-exception slot and rethrows any error the native side recorded there, so failures
 * surface as managed exceptions at the call site. The parameterless constructor creates and owns a
 * new native object. The four mode setters each pass one boolean to that object and return
 * nothing. The type-name, type-descriptor and down-cast members are static and work without an
 * instance.
 */
namespace OCC.ShapeCustom {
    /// <summary>
    /// Class which describes modifier allowing to convert canonical geometry surfaces/curves into BSpline presentation.
    /// </summary>
    public class ShapeCustom_ConvertToBSpline : ShapeCustom_Modification {
        /// <summary>
        /// Wraps an existing native pointer and passes it with its ownership flag to the base
        /// class. When cMemoryOwn is true, this wrapper is responsible for releasing the native
        /// object.
        /// </summary>
        public ShapeCustom_ConvertToBSpline(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        protected override void disposeUnused() {
        }

        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
 /// <summary>
 /// Creates the native object and claims ownership with true. The pending check runs in the
 /// constructor body, so an error raised during native creation is thrown from the constructor
 /// rather than returning a wrapper.
 /// </summary>
 public  ShapeCustom_ConvertToBSpline() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeCustom_ConvertToBSpline(), true) {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetExtrusionMode(bool extrMode) {
            // Forwards the flag unchanged to the native object, using the handle held by the base
            // class.
            OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ConvertToBSpline_SetExtrusionMode(swigCPtr, extrMode);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetRevolutionMode(bool revolMode) {
            // Same pattern as the extrusion setter: one boolean is sent to the native object, then
            // pending native errors are checked.
            OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ConvertToBSpline_SetRevolutionMode(swigCPtr, revolMode);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetOffsetMode(bool offsetMode) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ConvertToBSpline_SetOffsetMode(swigCPtr, offsetMode);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetPlaneMode(bool planeMode) {
            // Last of the four mode setters. Each setter affects only this instance's native
            // object, not other modifiers.
            OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ConvertToBSpline_SetPlaneMode(swigCPtr, planeMode);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static string get_type_name() {
            // Static, so no native instance is needed. The string is returned as received from the
            // native layer.
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ConvertToBSpline_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static ShapeCustom_ConvertToBSpline DownCast(OCC.Standard.Standard_Transient T) {
            // Passes T's native handle to the native down-cast and wraps whatever pointer comes
            // back as an owned wrapper of this class.
            ShapeCustom_ConvertToBSpline ret = new ShapeCustom_ConvertToBSpline(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ConvertToBSpline_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static OCC.Standard.Standard_Type TypeOf() {
            // Returns a new Standard_Type wrapper on every call, flagged as owning its native
            // pointer.
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ConvertToBSpline_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
