/*
 * Wraps a native modifier for converting surfaces into revolution form, reached through P/Invoke.
 * It has no settings of its own: a parameterless constructor creates and owns the native object,
 * and three static members give the type name, the type descriptor and a down-cast from a
 * Standard_Transient. After each native call, a pending native error is rethrown as a managed
 * exception.
 */
namespace OCC.ShapeCustom {
    /// <summary>
    /// Class which describes modifier allowing to convert trimmed canonical geometry surfaces into revolution surfaces.
    /// </summary>
    public class ShapeCustom_ConvertToRevolution : ShapeCustom_Modification {
        /// <summary>
        /// Adopts an existing native pointer. cMemoryOwn tells the base class whether this wrapper
        /// owns that pointer.
        /// </summary>
        public ShapeCustom_ConvertToRevolution(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        protected override void disposeUnused() {
        }

        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
 /// <summary>
 /// The true argument makes the new wrapper own the native object it has just created.
 /// </summary>
 public  ShapeCustom_ConvertToRevolution() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeCustom_ConvertToRevolution(), true) {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ConvertToRevolution_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static ShapeCustom_ConvertToRevolution DownCast(OCC.Standard.Standard_Transient T) {
            // The native down-cast receives T's handle, and the returned pointer is wrapped with
            // ownership set to true.
            ShapeCustom_ConvertToRevolution ret = new ShapeCustom_ConvertToRevolution(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ConvertToRevolution_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static OCC.Standard.Standard_Type TypeOf() {
            // Each call yields a fresh Standard_Type wrapper that owns its pointer.
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ConvertToRevolution_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
