/*
 * Gives managed code a handle on a native thermodynamic temperature unit entity, layered on the
 * named-unit wrapper. The constructor hands cPtr to the base unchanged, and the class declares no
 * pointer field or Dispose of its own. The static members return the type name, the type
 * descriptor, or a cast of a generic transient handle. Each of them calls the native layer, then
 * rethrows any pending native exception before returning.
 */
namespace OCC
{
    namespace StepBasic
    {
        public class StepBasic_ThermodynamicTemperatureUnit : OCC.StepBasic.StepBasic_NamedUnit
        {
            public StepBasic_ThermodynamicTemperatureUnit(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
            }

            /// <summary>
            /// The empty body means this class contributes nothing when the base invokes this hook.
            /// </summary>
            protected override void disposeUnused()
            { }

            private void ensureTransientInheritance()
            {
                checkTransientInheritance();
            }

            /// <summary>
            /// Ownership is set to true, so this wrapper is responsible for deleting the native
            /// object it creates.
            /// </summary>
            public StepBasic_ThermodynamicTemperatureUnit() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_ThermodynamicTemperatureUnit(), true)
            { if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

            public static string get_type_name()
            { string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ThermodynamicTemperatureUnit_get_type_name(); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

            public static StepBasic_ThermodynamicTemperatureUnit DownCast(OCC.Standard.Standard_Transient T)
            {
                // The object returned is always a new wrapper owning the native cast result; it is
                // never null, so callers cannot use a null test on it.
                StepBasic_ThermodynamicTemperatureUnit ret = new StepBasic_ThermodynamicTemperatureUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ThermodynamicTemperatureUnit_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret;
            }

            public static OCC.Standard.Standard_Type TypeOf()
            {
                // A fresh owned Standard_Type wrapper is built on every call.
                OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ThermodynamicTemperatureUnit_TypeOf(), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret;
            }

        }
    }
}
