/*
 * Wraps a native boundary-curve entity that adds no data members to the composite curve on surface
 * it derives from. Apart from the constructors, it exposes only its type name, its type descriptor
 * and a downcast. Each of these goes to its own interop entry point and then rethrows any
 * exception the native side left pending.
 */
namespace OCC
{
    namespace StepGeom
    {

        public class StepGeom_BoundaryCurve : StepGeom_CompositeCurveOnSurface
        {
            /// <summary>
            /// Passes cMemoryOwn to the base unchanged; DownCast uses this constructor with true.
            /// </summary>
            public StepGeom_BoundaryCurve(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
            }
            protected override void disposeUnused() { }
        
            private void ensureTransientInheritance()
            {
                this.checkTransientInheritance();
            }
        
            /// <summary>
            /// Creates and adopts a new native instance with ownership true, and throws from new if
            /// the native side left an exception pending.
            /// </summary>
            public StepGeom_BoundaryCurve() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_BoundaryCurve(), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Hides the inherited static member, so the class named at the call site picks which
            /// native type name is returned.
            /// </summary>
            public static new string get_type_name()
            {
                string tmpValue = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BoundaryCurve_get_type_name();
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

            public new static OCC.StepGeom.StepGeom_BoundaryCurve DownCast(OCC.Standard.Standard_Transient T)
            {
                // The result is always wrapped in a new object, so it is never null in C#,
                // whatever the native downcast produced.
                StepGeom_BoundaryCurve tmpValue = new OCC.StepGeom.StepGeom_BoundaryCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BoundaryCurve_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

            public new static OCC.Standard.Standard_Type TypeOf()
            {
                // Each call builds a new Standard_Type wrapper with ownership true.
                OCC.Standard.Standard_Type tmpValue = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BoundaryCurve_TypeOf(), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

        }
    }
}
