/*
 * Wraps a native bounded-curve entity. In this library it is the managed base of
 * StepGeom_BSplineCurve and adds no data members to StepGeom_Curve. Besides the constructors, it
 * exposes its type name, its type descriptor and a downcast. Each goes to its own interop entry
 * point and then rethrows any exception the native side left pending.
 */
namespace OCC
{
    namespace StepGeom
    {

        public class StepGeom_BoundedCurve : StepGeom_Curve
        {
            /// <summary>
            /// Passes cMemoryOwn to the base unchanged; derived wrappers such as
            /// StepGeom_BSplineCurve pass their own flag through this constructor.
            /// </summary>
            public StepGeom_BoundedCurve(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
            }
            protected override void disposeUnused() { }
        
            private void ensureTransientInheritance()
            {
                this.checkTransientInheritance();
            }
        
            /// <summary>
            /// Creates and adopts a new native bounded curve with ownership true; a native failure
            /// becomes an exception thrown from new.
            /// </summary>
            public StepGeom_BoundedCurve() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_BoundedCurve(), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Hides StepGeom_Curve's static member, so the class named at the call site decides
            /// which native name is returned.
            /// </summary>
            public static new string get_type_name()
            {
                string tmpValue = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BoundedCurve_get_type_name();
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

            public new static OCC.StepGeom.StepGeom_BoundedCurve DownCast(OCC.Standard.Standard_Transient T)
            {
                // The native result is wrapped in a new object with ownership true, so the
                // reference returned is never null in C#.
                StepGeom_BoundedCurve tmpValue = new OCC.StepGeom.StepGeom_BoundedCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BoundedCurve_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

            public new static OCC.Standard.Standard_Type TypeOf()
            {
                // Each call builds a new Standard_Type wrapper around the native descriptor.
                OCC.Standard.Standard_Type tmpValue = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BoundedCurve_TypeOf(), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

        }
    }
}
